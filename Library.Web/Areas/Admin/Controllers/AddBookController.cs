using System;
using System.Web.Mvc;
using Library.Web.Areas.Admin.ViewModels;
using Library.Web.Controllers;

namespace Library.Web.Areas.Admin.Controllers
{
    /// <summary>
    /// Admin form that adds a book to the catalogue
    /// </summary>
    public class AddBookController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(AddBookViewModel viewModel)
        {
            // The catalogue stores no book without a title: the form is shown again.
            if (String.IsNullOrEmpty(viewModel.Book.Title))
                return View(viewModel);

            viewModel.SaveBook();

            return RedirectToAction("Index");
        }
    }
}
