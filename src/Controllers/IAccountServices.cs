/*
 * Declares forms-authentication sign-in cookie and sign-out operations.
 */
namespace MvcApplication3.Controllers
{
    public interface IFormsAuthentication
    {
        void SetAuthCookie(string userName, bool createPersistentCookie);
        void SignOut();
    }   
}
