/*
 * Renders the contact page's default view, with no model, for the Index action.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Library.Web.Controllers
{
    public class ContactController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
