/*
 * Declares the module's stylesheets and scripts under names that views can require. The
 * dependencies make jQuery load before PwiJS, and PwiJS load before HubJS.
 */
namespace Hub {
    using Orchard.UI.Resources;

    public class ResourceManifest : IResourceManifestProvider {

        public void BuildManifests(ResourceManifestBuilder builder) {
            var manifest = builder.Add();
            manifest.DefineStyle("HubCSS").SetUrl("hub.css");
            manifest.DefineStyle("PWI").SetUrl("pwi.css");
            manifest.DefineScript("PwiJS").SetUrl("jquery.pwi-min.js").SetDependencies("jQuery");
            manifest.DefineScript("HubJS").SetUrl("hub-publish.js").SetDependencies("PwiJS");
        }
    }
}
