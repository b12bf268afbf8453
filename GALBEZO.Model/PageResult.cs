/*
 * Offers two shapes of one page of results: the plain one wraps a DataTable from a local query,
 * and the generic one wraps a typed list from the server. Both carry the same page index, size,
 * row count and page count.
 */
using System.Collections.Generic;
using System.Data;

namespace GALBEZO.Model
{
    /// <summary>
    /// 本地库分页查询结果：一页的数据与页码信息
    /// </summary>
    public class PageResult
    {
        /// <summary>
        /// 当前页的数据，无数据时为 null
        /// </summary>
        public DataTable PageData { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int RowCount { get; set; }
        /// <summary>
        /// Stored as given; nothing here computes it from RowCount and PageSize, so whoever fills
        /// the object keeps them consistent.
        /// </summary>
        public int PageCount { get; set; }
    }

    /// <summary>
    /// 服务端返回的分页结果（JSON）
    /// </summary>
    public class PageResult<T>
    {
        public List<T> PageData { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int RowCount { get; set; }
        public int PageCount { get; set; }
    }
}
