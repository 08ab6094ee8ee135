namespace MvcApplication3.Views.Shared
{
    public partial class Site
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
