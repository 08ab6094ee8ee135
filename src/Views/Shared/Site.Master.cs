using System;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

namespace MvcApplication3.Views.Shared
{
    public partial class Site : ViewMasterPage
    {
        /// <summary>
        /// Pages that use this master share this Ajax options instance; Page_Load points updates at
        /// the element with id "page".
        /// </summary>
        public AjaxOptions options = new AjaxOptions();
        protected void Page_Load(object sender, EventArgs e)
        {
            options.UpdateTargetId = "page";
        }
    }
}
