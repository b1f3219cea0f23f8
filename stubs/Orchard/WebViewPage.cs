// Stands in for Orchard's Razor view base class: a view requires its styles and scripts by name
// through Style and Script.
using Orchard.UI.Resources;

namespace Orchard.Mvc.ViewEngines.Razor
{
    public abstract class WebViewPage<TModel> : System.Web.Mvc.WebViewPage<TModel>
    {
        public ResourceRegister Style { get; private set; }
        public ResourceRegister Script { get; private set; }

        protected WebViewPage()
        {
            Style = new ResourceRegister(this, "stylesheet");
            Script = new ResourceRegister(this, "script");
        }
    }
}
