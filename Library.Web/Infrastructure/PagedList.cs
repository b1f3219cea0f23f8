/*
 * Splits a query into pages of five items. The non-generic base holds the counts that views can
 * read, and the generic constructor fills them from one count query, then loads only the requested
 * page into Result. Callers pass a one-based page index, but CurrentPage is stored zero-based.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Library.Web.Infrastructure
{
    public class PagedList
    {
        private int m_TotalCount;
        private int m_TotalPages;
        private int m_CurrentPage;

        public PagedList()
        { }

        public int TotalCount
        {
            get { return m_TotalCount; }
            protected set { m_TotalCount = value; }
        }

        public int TotalPages
        {
            get { return m_TotalPages; }
            protected set { m_TotalPages = value; }
        }

        public int CurrentPage
        {
            get { return m_CurrentPage; }
            set { m_CurrentPage = value; }
        }
    }

    public class PagedList<T> : PagedList
    {
        public const int PageSize = 5;
        
        private IEnumerable<T> m_Result;

        public IEnumerable<T> Result
        {
            get { return m_Result; }
            private set { m_Result = value; }
        }

        public PagedList()
        { }

        public PagedList(IQueryable<T> entities, int pageIndex)
        {
            if (entities == null)
            {
                throw new ArgumentNullException();
            }

            // Page 1, page 0 and negative values all map to the first page (zero-based 0), and 3
            // becomes 2.
            if (pageIndex > 1)
            {
                pageIndex--;
            }
            else
            {
                pageIndex = 0;
            }

            TotalCount = entities.Count();
            // Rounds up so that a partial page still counts, so 12 items give 3 pages.
            TotalPages = (int)Math.Ceiling(TotalCount / (double)PageSize);
            CurrentPage = pageIndex;

            // ToList runs the page query at once, so Result holds at most five items, and a page
            // past the end yields an empty list.
            Result = entities.Skip(CurrentPage * PageSize).Take(PageSize).ToList();
        }
    }
}
