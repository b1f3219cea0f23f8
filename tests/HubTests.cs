using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Hub;
using Hub.Controllers;
using Hub.Models;
using Hub.Services;
using Orchard.Data;
using Orchard.Data.Migration.Schema;
using Orchard.Mvc.Routes;
using Orchard.UI.Resources;
using Xunit;

namespace BackEnd.Tests
{
    public class HubTests
    {
        private readonly Repository<ShareContentPartRecord> _repository;
        private readonly PublishController _publish;

        /// <summary>
        /// Joins the module as the example site does: the migration's table, the repository over
        /// it and the controller over HubService.
        /// </summary>
        public HubTests()
        {
            var migrations = new Migrations { SchemaBuilder = new SchemaBuilder() };
            Assert.Equal(2, migrations.Create());
            _repository = new Repository<ShareContentPartRecord>(migrations.SchemaBuilder);
            _publish = new PublishController(new HubService(_repository));
        }

        [Fact]
        public void SaveMappingStoresOnceForAPictureAddress()
        {
            Assert.Equal("true", ((ContentResult)_publish.SaveMapping("http://x/a.png", "A", "first")).Content);
            _publish.SaveMapping("http://x/a.png", "B", "second");

            var stored = _repository.Table.Single();
            Assert.Equal(1, stored.Id);
            Assert.Equal("A", stored.Title);
        }

        [Fact]
        public void ViewAllListsNewestFirst()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");
            _publish.SaveMapping("http://x/b.png", "B", "");

            var all = (IEnumerable<ShareContentPartRecord>)((ViewResult)_publish.ViewAll()).Model;
            Assert.Equal(new[] { "B", "A" }, all.Select(m => m.Title));
        }

        [Fact]
        public void EditMappingUpdatesOrShowsTheFormAgain()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");
            Assert.Equal("A", ((ShareContentPartRecord)((ViewResult)_publish.EditMapping(1)).Model).Title);

            var redirect = (RedirectToRouteResult)_publish.EditMapping(new ShareContentPartRecord { Id = 1, Title = "B", PictureUrl = "http://x/a.png" });
            Assert.Equal("ViewAll", redirect.RouteValues["action"]);
            Assert.Equal("B", _repository.Table.Single().Title);

            _publish.ModelState.AddModelError("Id", "invalid");
            Assert.IsType<ViewResult>(_publish.EditMapping(new ShareContentPartRecord { Id = 1, Title = "C" }));
            Assert.Equal("B", _repository.Table.Single().Title);
        }

        [Fact]
        public void DeleteMappingRemovesTheEntry()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");

            Assert.Equal("ViewAll", ((RedirectToRouteResult)_publish.DeleteMapping(1)).RouteValues["action"]);
            Assert.Empty(_repository.Table);
        }

        [Fact]
        public void SharePageShowsAStoredEntryOnly()
        {
            _publish.SaveMapping("http://x/a.png", "A", "about a");
            var share = new ShareController(new HubService(_repository));

            share.Index(1);
            Assert.Equal("A", share.ViewBag.Title);
            Assert.Equal("about a", share.ViewBag.Description);
            Assert.Equal("http://x/a.png", share.ViewBag.PictureUrl);

            var unknown = new ShareController(new HubService(_repository));
            Assert.IsType<ViewResult>(unknown.Index(7));
            Assert.Null(unknown.ViewBag.Title);
        }

        [Fact]
        public void RoutesSendPublishToPublishAndAnIdToShare()
        {
            var descriptors = new List<RouteDescriptor>();
            new Routes().GetRoutes(descriptors);
            var routes = new RouteCollection { RouteExistingFiles = true };
            foreach (var descriptor in descriptors)
                routes.Add(descriptor.Route);

            Assert.Equal("Publish", routes.GetRouteData(new Context("~/Hub/Publish")).Values["controller"]);
            var share = routes.GetRouteData(new Context("~/Hub/7"));
            Assert.Equal("Share", share.Values["controller"]);
            Assert.Equal("7", share.Values["id"]);
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase _request;
            public Context(string path) { _request = new PathRequest(path); }
            public override HttpRequestBase Request { get { return _request; } }
        }

        private class PathRequest : HttpRequestBase
        {
            private readonly string _path;
            public PathRequest(string path) { _path = path; }
            public override string AppRelativeCurrentExecutionFilePath { get { return _path; } }
            public override string PathInfo { get { return ""; } }
        }

        [Fact]
        public void RequiringHubJSLoadsItsDependenciesFirst()
        {
            var builder = new ResourceManifestBuilder { BasePath = "/Modules/Hub/" };
            new Hub.ResourceManifest().BuildManifests(builder);
            builder.BasePath = null;
            builder.Add().DefineScript("jQuery").SetUrl("/javascript/jquery/jquery.min.js");

            Assert.Equal(new[] { "/javascript/jquery/jquery.min.js", "/Modules/Hub/Scripts/jquery.pwi-min.js", "/Modules/Hub/Scripts/hub-publish.js" },
                ResourceManifestBuilder.Require("script", "HubJS").Select(r => r.Url));
            Assert.Equal("/Modules/Hub/Styles/hub.css", ResourceManifestBuilder.Require("stylesheet", "HubCSS").Single().Url);
        }
    }
}
