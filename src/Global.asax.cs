/*
 * Runs once at application start: it registers the Web API configuration and the global filters,
 * then maps a default route so that a bare URL goes to Main's CrouselDivs action.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace Departments
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Main", action = "CrouselDivs", id = UrlParameter.Optional });
        }
    }
}
