using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Library.Web.ViewModels;

// File org: Areas -> Folder: Admin
// Component: ViewModel
// Package: Library.Web.Areas.Admin.ViewModels
// Import : Library.Web.ViewModels

namespace Library.Web.Areas.Admin.ViewModels
{
    #region Constructor Methods
    /// <summary>
    /// Create class AddBookViewModel
    /// </summary>
    /// <param name="SaveBook">Action for Saving Book </param>
    #endregion

    public class AddBookViewModel : BaseViewModel
    {
        #region Model Properties
        /// <summary>
        /// Models.Book is resolved against the namespaces in scope, so it names the same Book type
        /// the public catalogue uses.
        /// </summary>
        public Models.Book Book { get; set; }
        #endregion

        #region Actions
        /// <summary>
        /// The body is empty, so calling this stores nothing and the Repository inherited from the
        /// base is never used here.
        /// </summary>
        public void SaveBook()
        {
            #region Service Logic

            #endregion
        }
        #endregion

    }
}
