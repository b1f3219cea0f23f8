using System.Web.Mvc;

namespace Library.Web.Controllers
{
    /// <summary>
    /// Base of the library's controllers
    /// </summary>
    public class BaseController : Controller
    {
    }
}
