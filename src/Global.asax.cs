/*
 * Registers one MVC route when the application starts, so a bare request goes to the Shopping
 * controller's Index action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Mvc_Examples
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Missing URL segments take these defaults, so "/" maps to Shopping/Index and "/Cart"
            // to controller Cart, action Index.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Shopping", action = "Index" });
        }
    }
}
