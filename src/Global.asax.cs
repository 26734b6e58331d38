/*
 * Sets up the MVC application at start. It registers areas, then adds a filter that handles errors
 * on every action, then sets the routes. The one route maps a URL such as /Student/Edit/1001 to
 * controller, action and id, and an empty path goes to Home's Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace CreditManagement
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd resources skip routing and go to their own handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
