using System;

namespace Library.Web.Models
{
    /// <summary>
    /// Loan state of a book
    /// </summary>
    public class BookStatus
    {
        public Boolean IsLoaned { get; set; }
        public DateTime LoanDate { get; set; }
        public string LoanedBy { get; set; }
    }
}
