/*
 * Contract for running SQL against a database: plain queries, parameterized queries, parameterized
 * commands that report success, and single-value lookups.
 */
using System.Collections.Generic;
using System.Data;

namespace GALBEZO.DAL
{
    public interface IDBUtil
    {
        DataSet GetDataSet(string sql);

        bool ExecuteSql<T>(string sql, List<T> para);

        DataSet SafeGetDataSet<T>(string sql, List<T> para);

        object ExecuteScalar<T>(string v, List<T> values);
    }
}
