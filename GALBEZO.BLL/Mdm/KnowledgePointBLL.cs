/*
 * Fetches one level of the knowledge-point tree for a course through KnowledgePointDAL, given a
 * depth and a parent id, and returns the first table or null.
 */
using System.Data;

namespace GALBEZO.BLL.Mdm
{
    /// <summary>
	/// KnowledgePoint业务逻辑
	/// </summary>
	public class KnowledgePointBLL
    {
        private readonly GALBEZO.DAL.Mdm.KnowledgePointDAL dal = new GALBEZO.DAL.Mdm.KnowledgePointDAL();

        /// <summary>
        /// 获取知识点树
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="depth"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public DataTable GetKnowledgePoint(int courseId, int depth, int parentId)
        {
            // No filter text is built here; the DAL receives courseId, depth and parentId as
            // values.
            DataSet ds = dal.GetKnowledgePoint(courseId, depth, parentId);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }
    }
}
