/*
 * Supplies two MVC routes for the Hub area. The fixed path Hub/Publish/ goes to the Publish
 * controller's Index action, and Hub/{id} goes to the Share controller's Index action.
 */
namespace Hub {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Routing;
    using global::Orchard.Mvc.Routes;

    public class Routes : IRouteProvider {
        /// <summary>
        /// Orchard calls this method; it copies every descriptor from the overload below into the
        /// given collection.
        /// </summary>
        public void GetRoutes(ICollection<RouteDescriptor> routes) {
            foreach (var routeDescriptor in GetRoutes())
                routes.Add(routeDescriptor);
        }

        public IEnumerable<RouteDescriptor> GetRoutes() {
            // The {id} segment has no constraint, so a request to Hub/Publish also fits the second
            // pattern. A bare Hub URL gets the default id 0, which reaches the Share controller as
            // a non-null id and triggers a lookup.
            return new[] {
                new RouteDescriptor {
                    // Each route's area data token ties it to this module's controllers.
                    Route = new Route(
                        "Hub/Publish/",
                        new RouteValueDictionary {
                            {"area", "Hub"},
                            {"controller", "Publish"},
                            {"action", "Index"}
                        },
                        new RouteValueDictionary(),
                        new RouteValueDictionary {
                            {"area", "Hub"}
                        },
                        new MvcRouteHandler())
                },
                new RouteDescriptor {
                    Route = new Route(
                        "Hub/{id}",
                        new RouteValueDictionary {
                            {"area", "Hub"},
                            {"controller", "Share"},
                            {"action", "Index"},
                            {"id",0 }
                        },
                        new RouteValueDictionary (),
                        new RouteValueDictionary {
                            {"area", "Hub"}
                        },
                        new MvcRouteHandler())
                }
            };
        }
    }
}
