using System.Web.Mvc;

namespace MvcApplication3.Views.Account
{
    public partial class Register : ViewPage
    {
    }
}
