/*
 * Tests the Hub module wired the way a site would wire it. The constructor runs the migration into
 * a fresh SchemaBuilder and builds an in-memory repository over the recorded table. It then puts
 * PublishController on a HubService over that repository, so each test starts empty. Controller
 * actions are called directly, except where filters or routing must run. Those go through a
 * hand-built HttpContextBase made of the nested Context, PathRequest and StatusResponse classes.
 * The last test renders a Razor page to check the order in which required styles and scripts are
 * written.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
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
            // The test expects Create to return 2.
            Assert.Equal(2, migrations.Create());
            // The repository is built from the table the migration recorded, so its Id column
            // comes from that migration.
            _repository = new Repository<ShareContentPartRecord>(migrations.SchemaBuilder);
            _publish = new PublishController(new HubService(_repository));
        }

        [Fact]
        public void SaveMappingStoresOnceForAPictureAddress()
        {
            // A first save of a picture address answers with the text "true".
            Assert.Equal("true", ((ContentResult)_publish.SaveMapping("http://x/a.png", "A", "first")).Content);
            // A second save with the same address adds no row and keeps the first title.
            _publish.SaveMapping("http://x/a.png", "B", "second");

            var stored = _repository.Table.Single();
            // The first stored row gets Id 1.
            Assert.Equal(1, stored.Id);
            Assert.Equal("A", stored.Title);

            // An entry edited to no picture address matches no address, as NULL in SQL.
            _publish.EditMapping(new ShareContentPartRecord { Id = 1, Title = "A" });
            // Once entry 1 has no address, a different address saves as a new row, giving titles A
            // then B.
            Assert.Equal("true", ((ContentResult)_publish.SaveMapping("http://x/b.png", "B", "")).Content);
            Assert.Equal(new[] { "A", "B" }, _repository.Table.Select(m => m.Title));
        }

        [Fact]
        public void ViewAllListsNewestFirst()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");
            _publish.SaveMapping("http://x/b.png", "B", "");

            // ViewAll puts the newest entry first: B was saved after A, so it is listed first.
            var all = (IEnumerable<ShareContentPartRecord>)((ViewResult)_publish.ViewAll()).Model;
            Assert.Equal(new[] { "B", "A" }, all.Select(m => m.Title));
        }

        [Fact]
        public void EditMappingUpdatesOrShowsTheFormAgain()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");
            // The GET overload fills the form with the stored record.
            Assert.Equal("A", ((ShareContentPartRecord)((ViewResult)_publish.EditMapping(1)).Model).Title);

            // A valid post updates the record and redirects to ViewAll.
            var redirect = (RedirectToRouteResult)_publish.EditMapping(new ShareContentPartRecord { Id = 1, Title = "B", PictureUrl = "http://x/a.png" });
            Assert.Equal("ViewAll", redirect.RouteValues["action"]);
            Assert.Equal("B", _repository.Table.Single().Title);

            // A model error makes the post show the form again and leaves the stored title as B.
            _publish.ModelState.AddModelError("Id", "invalid");
            Assert.IsType<ViewResult>(_publish.EditMapping(new ShareContentPartRecord { Id = 1, Title = "C" }));
            Assert.Equal("B", _repository.Table.Single().Title);
        }

        [Fact]
        public void DeleteMappingRemovesTheEntry()
        {
            _publish.SaveMapping("http://x/a.png", "A", "");

            // An anonymous visitor is refused before the action runs.
            var anonymous = new Context("~/Hub/Publish/DeleteMapping/1");
            // Going through ActionInvoker runs the action's filters, which a direct method call
            // would skip. The context's user is never authenticated.
            _publish.ActionInvoker.InvokeAction(new ControllerContext(anonymous, new RouteData(), _publish), "DeleteMapping");
            // The request is answered with 401 and the entry is still there.
            Assert.Equal(401, anonymous.Response.StatusCode);
            Assert.Single(_repository.Table);

            // Calling the method directly skips filters, so the delete runs and redirects to
            // ViewAll.
            Assert.Equal("ViewAll", ((RedirectToRouteResult)_publish.DeleteMapping(1)).RouteValues["action"]);
            Assert.Empty(_repository.Table);
        }

        [Fact]
        public void SharePageShowsAStoredEntryOnly()
        {
            _publish.SaveMapping("http://x/a.png", "A", "about a");
            var share = new ShareController(new HubService(_repository));

            // The share page copies the stored title, description and picture address into
            // ViewBag.
            share.Index(1);
            Assert.Equal("A", share.ViewBag.Title);
            Assert.Equal("about a", share.ViewBag.Description);
            Assert.Equal("http://x/a.png", share.ViewBag.PictureUrl);

            var unknown = new ShareController(new HubService(_repository));
            // An id with no entry still gets a view, but nothing is put in ViewBag.
            Assert.IsType<ViewResult>(unknown.Index(7));
            Assert.Null(unknown.ViewBag.Title);
        }

        [Fact]
        public void RoutesSendPublishToPublishAndAnIdToShare()
        {
            var descriptors = new List<RouteDescriptor>();
            new Routes().GetRoutes(descriptors);
            // RouteExistingFiles set to true stops routing from checking the file system, which
            // this fake context could not answer.
            var routes = new RouteCollection { RouteExistingFiles = true };
            foreach (var descriptor in descriptors)
                routes.Add(descriptor.Route);

            Assert.Equal("Publish", routes.GetRouteData(new Context("~/Hub/Publish")).Values["controller"]);
            var share = routes.GetRouteData(new Context("~/Hub/7"));
            Assert.Equal("Share", share.Values["controller"]);
            // Route values taken from a URL are strings, so the id comes back as "7", not 7.
            Assert.Equal("7", share.Values["id"]);
        }

        /// <summary>
        /// Overrides only the members that routing, action filters and the resource manager use
        /// here. Any other HttpContextBase member keeps the base behaviour, which throws
        /// NotImplementedException.
        /// </summary>
        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase _request;
            private readonly IDictionary _items = new Hashtable();
            private readonly HttpResponseBase _response = new StatusResponse();
            public Context(string path) { _request = new PathRequest(path); }
            public override HttpRequestBase Request { get { return _request; } }
            public override HttpResponseBase Response { get { return _response; } }
            public override IDictionary Items { get { return _items; } }
            /// <summary>
            /// A fresh principal with an empty name on each read: GenericIdentity reports it as not
            /// authenticated, and it has no roles.
            /// </summary>
            public override IPrincipal User { get { return new GenericPrincipal(new GenericIdentity(""), null); } }
        }

        /// <summary>
        /// Holds the status code and description an authorization filter writes, so the test can
        /// read the 401 back.
        /// </summary>
        private class StatusResponse : HttpResponseBase
        {
            public override int StatusCode { get; set; }
            public override string StatusDescription { get; set; }
        }

        private class PathRequest : HttpRequestBase
        {
            private readonly string _path;
            public PathRequest(string path) { _path = path; }
            /// <summary>
            /// Route matching reads this path together with PathInfo, which is always empty here.
            /// </summary>
            public override string AppRelativeCurrentExecutionFilePath { get { return _path; } }
            public override string PathInfo { get { return ""; } }
            public override bool IsLocal { get { return false; } }
            public override string HttpMethod { get { return "GET"; } }
        }

        [Fact]
        public void RequiredResourcesComeAfterTheirDependenciesOnceAPage()
        {
            // The module's manifest is built under its base path, so its relative URLs resolve
            // below /Modules/Hub/.
            var builder = new ResourceManifestBuilder { BasePath = "/Modules/Hub/" };
            new Hub.ResourceManifest().BuildManifests(builder);
            // The base path is cleared before jQuery is defined, so its URL stays as written.
            builder.BasePath = null;
            builder.Add().DefineScript("jQuery").SetUrl("/javascript/jquery/jquery.min.js");

            var context = new Context("~/Hub/Publish");
            var page = new RequiringPage { ViewContext = new ViewContext { HttpContext = context } };
            var output = new StringWriter();
            page.ExecutePageHierarchy(new WebPageContext(context, null, null), output, null);
            // The stylesheet comes first, then jQuery, then the pwi script, although the page
            // never requires it itself, and the Hub script last. jQuery appears once even though
            // it is required both directly and as a dependency.
            Assert.Equal("<link rel=\"stylesheet\" type=\"text/css\" href=\"/Modules/Hub/Styles/pwi.css\" />\n" +
                "<script type=\"text/javascript\" src=\"/javascript/jquery/jquery.min.js\"></script>\n" +
                "<script type=\"text/javascript\" src=\"/Modules/Hub/Scripts/jquery.pwi-min.js\"></script>\n" +
                "<script type=\"text/javascript\" src=\"/Modules/Hub/Scripts/hub-publish.js\"></script>\n", output.ToString());
        }

        private class RequiringPage : Orchard.Mvc.ViewEngines.Razor.WebViewPage<object>
        {
            public override void Execute()
            {
                // The requirements are made in an order different from the output, so the test
                // checks ordering by dependency, not by call order.
                Style.Require("PWI");
                Script.Require("HubJS");
                Script.Require("jQuery");
            }
        }
    }
}
