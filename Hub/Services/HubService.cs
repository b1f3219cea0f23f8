/*
 * Implements the hub service over one repository of share records. It reads records all at once or
 * by id, and creates, updates or deletes them.
 */
using System.Linq;
using JetBrains.Annotations;
using Orchard.Data;
using Hub.Models;
using System.Collections.Generic;

namespace Hub.Services
{
    [UsedImplicitly]
    public class HubService : IHubService
    {
        private readonly IRepository<ShareContentPartRecord> _shareContentRepository;
        
        public HubService(IRepository<ShareContentPartRecord> shareContentRepository)
        {
            _shareContentRepository = shareContentRepository;
        }

        public IEnumerable<ShareContentPartRecord> RetriveAll() {
            // ToList runs the query here, so callers get every record, ordered by descending Id.
            return _shareContentRepository.Table.OrderByDescending(i => i.Id).ToList();
        }

        public ShareContentPartRecord RetriveMapping(int id) {
            // Returns null when no record has this id.
            return _shareContentRepository.Fetch(c => c.Id == id).FirstOrDefault();
        }
      
        public void PublishContent(ShareContentPartRecord content) {

            if (content != null)
            {
                // A record is created only when no stored record has the same picture URL. A null
                // argument or a duplicate URL is ignored without any error.
                var result = _shareContentRepository.Fetch(c => c.PictureUrl.Equals(content.PictureUrl)).FirstOrDefault();
                if (result == null) _shareContentRepository.Create(content);
            }
        }

        public void UpdateContent(ShareContentPartRecord content)
        {
            _shareContentRepository.Update(content);
        }

        public void DeleteContent(ShareContentPartRecord content) {
            _shareContentRepository.Delete(content);
        }
    }
}
