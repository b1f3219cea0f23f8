using System;
using System.Web;
using System.Web.Mvc;
using Library.Web.ViewModels;
using Library.Web.Models;
using Library.Web.Controllers;

namespace Library.Web.Controllers
{
    /// <summary>
    /// Books controller handling normal user actions
    /// </summary>
    public class BooksController : BaseController
    {
        public ActionResult Index(int? page)
        {
            #region Method Logic

            BookViewModel model = new BookViewModel();
            // A missing page query value falls back to the first page.
            model.GetBookPage(page ?? 1);

            return View(model);

            #endregion
        }

        /// <summary>
        /// The posted model is built by the default constructor before binding, so Books holds
        /// the sample array and the bound search fields narrow it.
        /// </summary>
        [HttpPost]
        public ActionResult Index(int? page, BookViewModel viewModel)
        {
            #region Method Logic

            viewModel.GetBookPage(page ?? 1);

            return View(viewModel);

            #endregion
        }

        public ActionResult Details(int id, int? page)
        {
            #region Method Logic

            BookViewModel model = new BookViewModel();
            // An id with no matching book gets a not-found result.
            Book book = model.GetBookById(id, page ?? 1);
            if (book == null)
                return HttpNotFound();

            return View(book);

            #endregion
        }

        [HttpPost]
        public ActionResult Details(Book book)
        {
            #region Method Logic

            if (ModelState.IsValid)
            {
                // A valid post redirects without a page value, so Details starts again on comment
                // page 1.
                return RedirectToAction("Details", new { id = book.BookId });
            }
            else
            {
                BookViewModel model = new BookViewModel();
                // CurrentPage + 1 is passed on, which implies CurrentPage counts from zero while
                // the page argument counts from one; for example CurrentPage 2 reloads page 3.
                book = model.GetBookById(book.BookId, book.BookComments != null ? book.BookComments.CurrentPage + 1 : 1);
                if (book == null)
                    return HttpNotFound();
                return View(book);
            }

            #endregion
        }
    }
}
