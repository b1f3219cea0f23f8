/*
 * A content handler whose constructor flushes the share record repository each time the handler is
 * built.
 */
namespace Hub.Handlers {
    using global::Orchard.ContentManagement.Handlers;
    using global::Orchard.Data;
    using Models;
   
    public class ShareHandler : ContentHandler {
        public ShareHandler(IRepository<ShareContentPartRecord> repository) {
            repository.Flush();
        }
    }
}    
