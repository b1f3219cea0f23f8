using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Library.Web.ViewModels;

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
        /// Stores the book through the Repository inherited from the base; a book with no image
        /// gets an empty cover address.
        /// </summary>
        public void SaveBook()
        {
            #region Service Logic

            Repository.Add(new Library.DAL.Model.Book
            {
                Title = Book.Title,
                CoverUrl = Book.ImageUrl ?? "",
                AddDate = DateTime.Now
            });
            Repository.Save();

            #endregion
        }
        #endregion

    }
}
