using System.Collections.Generic;

namespace Library.Web.Models
{
    /// <summary>
    /// Check boxes of the book search form, one item a category
    /// </summary>
    public class CheckboxList : List<CheckboxListItem>
    {
    }

    public class CheckboxListItem
    {
        public string Desciption { get; set; }
    }
}
