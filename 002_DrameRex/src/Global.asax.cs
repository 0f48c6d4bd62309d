/*
 * Starts the application by registering areas, a global error filter and the default route, in
 * that order.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DrameRex
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handler resources out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
        }

        protected void Application_Start()
        {
            // Areas are registered before the default route so that Admin/... and Mobile/... URLs
            // match their area routes first. Otherwise Admin/ArticleManage/Index would be read as
            // controller Admin with action ArticleManage.
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
