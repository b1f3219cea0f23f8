// Stands in for Orchard's resource manifests: styles and scripts defined by name, with their
// address and dependencies, which a view requires by name, dependencies first.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.WebPages;

namespace Orchard.UI.Resources
{
    public interface IResourceManifestProvider
    {
        void BuildManifests(ResourceManifestBuilder builder);
    }

    public class ResourceManifestBuilder
    {
        /// <summary>Every manifest added, which views require resources from.</summary>
        public static readonly List<ResourceManifest> Manifests = new List<ResourceManifest>();

        /// <summary>The module folder's address, which relative addresses are taken from.</summary>
        public string BasePath { get; set; }

        public ResourceManifest Add()
        {
            var manifest = new ResourceManifest { BasePath = BasePath };
            Manifests.Add(manifest);
            return manifest;
        }
    }

    /// <summary>A page's styles or scripts: a required resource's tag is written into the page after
    /// the tags of its dependencies, each resource once a page.</summary>
    public class ResourceRegister
    {
        private readonly WebPageBase _page;
        private readonly string _type;
        private readonly List<ResourceDefinition> _written = new List<ResourceDefinition>();

        public ResourceRegister(WebPageBase page, string type)
        {
            _page = page;
            _type = type;
        }

        public void Require(string name)
        {
            var resource = ResourceManifestBuilder.Manifests.SelectMany(m => m.Resources).First(r => r.Type == _type && r.Name == name);
            if (_written.Contains(resource))
                return;
            foreach (var dependency in resource.Dependencies)
                Require(dependency);
            _written.Add(resource);
            var url = WebUtility.HtmlEncode(resource.Url);
            _page.WriteLiteral(_type == "script"
                ? "<script type=\"text/javascript\" src=\"" + url + "\"></script>\n"
                : "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + url + "\" />\n");
        }
    }

    public class ResourceManifest
    {
        public readonly List<ResourceDefinition> Resources = new List<ResourceDefinition>();
        public string BasePath { get; set; }

        public ResourceDefinition DefineStyle(string name)
        {
            return Define("stylesheet", name, "Styles/");
        }

        public ResourceDefinition DefineScript(string name)
        {
            return Define("script", name, "Scripts/");
        }

        private ResourceDefinition Define(string type, string name, string folder)
        {
            var resource = new ResourceDefinition { Type = type, Name = name, BasePath = BasePath + folder };
            Resources.Add(resource);
            return resource;
        }
    }

    public class ResourceDefinition
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string BasePath { get; set; }
        public string Url { get; private set; }
        public string[] Dependencies { get; private set; }

        public ResourceDefinition()
        {
            Dependencies = new string[0];
        }

        /// <summary>An address starting with "/" stands as it is; others are taken from the module's folder.</summary>
        public ResourceDefinition SetUrl(string url)
        {
            Url = url.StartsWith("/") ? url : BasePath + url;
            return this;
        }

        public ResourceDefinition SetDependencies(params string[] dependencies)
        {
            Dependencies = dependencies;
            return this;
        }
    }
}
