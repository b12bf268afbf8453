/*
 * Carries one page of items together with its page number, page size and total count.
 */
using System.Collections.Generic;
namespace GALBEZO.Model.MDM
{
    public class PageResult<T>
    {
        public int currentPage {get;set;}
        public List<T> items {get;set;}

        public int pageSize {get;set;}

        public int totalSize {get;set;}
    }
}
