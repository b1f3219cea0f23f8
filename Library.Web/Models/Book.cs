using System;
using Library.Web.Infrastructure;

namespace Library.Web.Models
{
    /// <summary>
    /// Book as the catalogue pages show it, with a page of its comments
    /// </summary>
    public class Book
    {
        public int BookId { get; set; }
        public string Title { get; set; }
        public Boolean IsLoaned { get; set; }
        public string Authors { get; set; }
        public string ImageUrl { get; set; }
        public BookStatus BookStatus { get; set; }
        public PagedList<BookComment> BookComments { get; set; }
    }
}
