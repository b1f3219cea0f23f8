using System;

namespace Library.Web.Models
{
    /// <summary>
    /// Comment on a book, shown on the book details page
    /// </summary>
    public class BookComment
    {
        public int BookId { get; set; }
        public DateTime CreateDate { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
