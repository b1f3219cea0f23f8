using System.Web.Mvc;

// File org: controllers folder 
// Component: BaseController
// Package: Library.Web.Controllers

namespace Library.Web.Controllers
{
    /// <summary>
    /// Base of the library's controllers
    /// </summary>
    public class BaseController : Controller
    {
    }
}
