/*
 * Declares the share record operations for reading, publishing, updating and deleting. Because it
 * derives from IDependency, Orchard can inject an implementation such as HubService.
 */
namespace Hub.Services {
    using System.Collections.Generic;
    using Models;
    using Orchard;

    public interface IHubService : IDependency
    {
        IEnumerable<ShareContentPartRecord> RetriveAll();
        ShareContentPartRecord RetriveMapping(int id);
        void PublishContent (ShareContentPartRecord content);
        void UpdateContent(ShareContentPartRecord content);
        void DeleteContent(ShareContentPartRecord content);
    }
}
