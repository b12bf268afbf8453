/*
 * Returns TextBookVersion rows ordered by ordinal, filtered by a caller-supplied SQL fragment that
 * may also test a joined table aliased b.
 */
using System.Data;
using System.Data.OleDb;
using GALBEZO.Tool;

namespace GALBEZO.DAL.Mdm
{
    public class TextBookVersionDAL
    {
        IDBUtil dbu = new AccessDBUtil(new AccessConnection(string.Format(ConstantData.MAINCONNECTIONSTRING, eNet.Access.Get())));


        /// <summary>
        /// 获取课本版本
        /// </summary>
        /// <returns></returns>
        public DataSet GetBookVersion(string whereStr)
        {
            // Here b is TextbookVersionFamilies joined on familyId. Only a columns are returned,
            // and the fragment must begin with and or be empty.
            string strSql = @"SELECT a.id ,a.name,a.courseId,a.familyId,a.ordinal,a.year,a.inUse  FROM TextBookVersion a left join TextbookVersionFamilies b on a.familyId=b.id  where 1=1 " + whereStr + " order by a.ordinal";

            return dbu.GetDataSet(strSql);
        }

        /// <summary>
        /// 通过TextBook表获取课本版本
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public DataSet GetBookVersionByBookId(string whereStr)
        {
            // Here b is TextBook joined on versionid, so a version appears once per matching
            // textbook, and once with null b columns when it has none. Filter on b to select by
            // book.
            string strSql = @"SELECT a.id ,a.name,a.courseId,a.familyId,a.ordinal,a.year,a.inUse  FROM 
TextBookVersion a left join TextBook  b on a.id=b.versionid 
where 1=1 " + whereStr + " order by a.ordinal";

            return dbu.GetDataSet(strSql);
        }
    }
}
