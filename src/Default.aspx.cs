/*
 * Passes a request for this page to MVC: it rewrites the path to the application root, then lets
 * MvcHttpHandler route and process it.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication3 {
    public partial class _Default : System.Web.UI.Page {
        public void Page_Load(object sender, EventArgs e)
        {
            HttpContext.Current.RewritePath( Request.ApplicationPath);
            IHttpHandler handler = new MvcHttpHandler();
            handler.ProcessRequest(HttpContext.Current);
        }
    }
}
