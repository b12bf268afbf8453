/*
 * Builds a stage-and-subject filter and reads MIVEVOClass categories through the Middle DAL,
 * returning the first table or null. The subject id is normalized by ToIdList, while the stage id,
 * already an int, is written in directly.
 */
using System.Data;
using System.Globalization;

namespace GALBEZO.BLL.Middle
{
    /// <summary>
	/// MIVEVOClass业务逻辑
	/// </summary>
	public class MIVEVOClassBLL
    {
        /// <summary>
        /// Wraps the Middle MIVEVOClassDAL.
        /// </summary>
        private readonly GALBEZO.DAL.Middle.MIVEVOClassDAL dal = new GALBEZO.DAL.Middle.MIVEVOClassDAL();

        /// <summary>
        /// 规范化以逗号分隔的编号列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string ToIdList(string ids)
        {
            // Empty parts from a stray comma fail long.Parse, as does any non-numeric text.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 我的典型教案分类
        /// </summary>
        /// <returns></returns>
        public DataTable GetMIVEVOClass(int stageID, string subjectID)
        {
            // Rows with StageID 0 are matched alongside the requested stage, so stageID 3 and
            // subjectID "7" give " and (StageID=3 or StageID=0) and SubjectID=7". subjectID must
            // be one whole number, because it follows '='.
            string whereStr = string.Format(" and (StageID={0} or StageID=0) and SubjectID={1}", stageID, ToIdList(subjectID));
            DataSet ds = dal.GetMIVEVOClass(whereStr);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }


    }
}
