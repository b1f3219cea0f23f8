using System.Collections.Generic;

// File org: Models folder 
// Component: CheckboxList, CheckboxListItem    
// Package: Library.Web.Models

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
