namespace MvcApplication3.Views.Home
{
    public partial class About : System.Web.Mvc.ViewPage
    {
    }
}
