// Example host that stands in for the Orchard CMS, doing its part for the Hub module and no more:
// it runs the migration, builds the resource manifests (with Orchard's own jQuery), adds the
// module's routes and Orchard's module route, creates the controllers with HubService over the
// in-memory repository, builds ShareHandler for each request and finds the views in the module.
// Its AccountController stands in for Orchard's sign-in.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Hub;
using Hub.Handlers;
using Hub.Models;
using Hub.Services;
using Orchard.Data;
using Orchard.Data.Migration.Schema;
using Orchard.Mvc.Routes;
using Orchard.UI.Resources;

namespace HubSite
{
    public class HubApplication : HttpApplication
    {
        private static Repository<ShareContentPartRecord> _repository;

        protected void Application_Start()
        {
            var migrations = new Migrations { SchemaBuilder = new SchemaBuilder() };
            migrations.Create();
            _repository = new Repository<ShareContentPartRecord>(migrations.SchemaBuilder);

            var builder = new ResourceManifestBuilder { BasePath = "/Modules/Hub/" };
            new Hub.ResourceManifest().BuildManifests(builder);
            builder.BasePath = null;
            builder.Add().DefineScript("jQuery").SetUrl("/javascript/jquery/jquery.min.js");

            var routes = new List<RouteDescriptor>();
            new Routes().GetRoutes(routes);
            foreach (var route in routes)
                RouteTable.Routes.Add(route.Route);
            RouteTable.Routes.Add(new Route("Hub/{controller}/{action}/{id}",
                new RouteValueDictionary { { "area", "Hub" }, { "action", "Index" }, { "id", UrlParameter.Optional } },
                new RouteValueDictionary(), new RouteValueDictionary { { "area", "Hub" } }, new MvcRouteHandler()));
            RouteTable.Routes.MapRoute("LogOn", "Users/Account/LogOn", new { controller = "Account", action = "LogOn" });

            var modules = new[] { "~/Modules/{2}/Views/{1}/{0}.cshtml" };
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new RazorViewEngine { AreaViewLocationFormats = modules, AreaPartialViewLocationFormats = modules });
            ControllerBuilder.Current.SetControllerFactory(new HubControllerFactory());
        }

        protected void Application_BeginRequest()
        {
            new ShareHandler(_repository);
        }

        private class HubControllerFactory : DefaultControllerFactory
        {
            protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
            {
                if (controllerType == null || controllerType == typeof(AccountController))
                    return base.GetControllerInstance(requestContext, controllerType);
                return (IController)Activator.CreateInstance(controllerType, new HubService(_repository));
            }
        }
    }
}
