/*
 * Declares a membership contract: a minimum password length, user-name and password validation,
 * account creation that reports a MembershipCreateStatus, and a password change that returns a
 * bool.
 */
using System.Web;
using System.Web.Security;

namespace Library.Web.Models
{
    /// <summary>
    /// IMembershipService interface definition
    /// </summary>
    public interface IMembershipService
    {
        #region Properties Definition
        int MinPasswordLength { get; }
        #endregion

        // Validation
        bool ValidateUser(string userName, string password);

        MembershipCreateStatus CreateUser(string userName, string password, string email);

        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }
}
