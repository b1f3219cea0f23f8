// Stands in for Orchard's route providers: the routes that a module adds to the host's route table.
using System.Collections.Generic;
using System.Web.Routing;

namespace Orchard.Mvc.Routes
{
    public interface IRouteProvider
    {
        void GetRoutes(ICollection<RouteDescriptor> routes);
    }

    public class RouteDescriptor
    {
        public RouteBase Route { get; set; }
    }
}
