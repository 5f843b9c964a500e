/*
 * At application start, registers one default route that maps URL segments to controller, action
 * and an optional id, so an empty path reaches the DrataRo controller's Index action.
 */
namespace DrataRo
{
    using System.Web.Mvc;
    using System.Web.Routing;

    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "DrataRo", action = "Index", id = UrlParameter.Optional });
        }
    }
}
