/*
 * Adds an HtmlHelper method that returns raw markup for a submit input styled as an underlined
 * green link, with the given text as its value.
 */
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
namespace MvcApplication3
{
	public static class MyExtension
	{
        public static string SubmitButton(this HtmlHelper helper, string text)
        {
            return
                string.Format(
                    "<input type=\"submit\" value=\"{0}\" style = \"border:0;background:transparent none;text-decoration:underline; cursor: pointer;color: #208600;font-size: 11px;text-decoration: underline;padding: 0px;\" />",
                    text);
        }
    }
}
