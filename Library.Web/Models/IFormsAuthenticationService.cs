/*
 * Declares a contract for signing a user name in, optionally persistently, and signing out.
 */
using System.Web;

namespace Library.Web.Models
{
    /// <summary>
    /// IFormsAuthenticationService interface definition
    /// </summary>
    public interface IFormsAuthenticationService
    {
        void SignIn(string userName, bool createPersistentCookie);

        void SignOut();
    }
}
