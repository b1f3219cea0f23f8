/*
 * Starts the site in a fixed order. It registers every area first, then the default route, whose
 * bare URL falls to Books/Index. Last it tells StructureMap's ObjectFactory to hand out a
 * Repository wherever an IRepository is asked for. Tests call RegisterDependencies on its own to
 * get the same binding.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Library.DAL;
using Library.DAL.Interfaces;
using StructureMap;

namespace Library.Web
{
    /// <summary>
    /// Start of the site: areas, routes and the IRepository that BaseViewModel asks ObjectFactory for
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handler resources out of MVC route matching.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Books", action = "Index", id = UrlParameter.Optional });
        }

        public static void RegisterDependencies()
        {
            // Any ObjectFactory.GetInstance of IRepository made before this line has no binding to
            // build from.
            ObjectFactory.Initialize(x => x.For<IRepository>().Use<Repository>());
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
            RegisterDependencies();
        }
    }
}
