// Stands in for Orchard: the marker types that the Hub module's classes declare or derive from.
using System;

namespace Orchard
{
    /// <summary>Marks a service that the host creates and hands to its callers.</summary>
    public interface IDependency
    {
    }
}

namespace Orchard.Themes
{
    /// <summary>Marks a controller whose pages the host shows in its theme.</summary>
    public class ThemedAttribute : Attribute
    {
    }
}

namespace Orchard.ContentManagement.Handlers
{
    /// <summary>Base of the handlers that the host builds for each request.</summary>
    public abstract class ContentHandler
    {
    }
}
