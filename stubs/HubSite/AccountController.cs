// Stands in for Orchard's sign-in (its Users module): a form that checks the account held in
// Web.config's forms credentials and signs the user in with a forms cookie.
using System.Web.Mvc;
using System.Web.Security;

namespace HubSite
{
    public class AccountController : Controller
    {
        public ActionResult LogOn()
        {
            return View();
        }

        [HttpPost]
        public ActionResult LogOn(string userName, string password)
        {
            if (!FormsAuthentication.Authenticate(userName, password))
                return View();
            FormsAuthentication.SetAuthCookie(userName, false);
            return Redirect(FormsAuthentication.GetRedirectUrl(userName, false));
        }
    }
}
