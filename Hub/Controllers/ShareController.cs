/*
 * Renders the themed share page. It looks up a stored share record by the route id and puts the
 * record's title, description and picture URL in the ViewBag.
 */
namespace Hub.Controllers {
    using System.Web.Mvc;
    using global::Orchard.Themes;
    using Services;

    [Themed]
    public class ShareController : Controller {
        private readonly IHubService _hubService;

        public ShareController(IHubService hubService) {
            _hubService = hubService;
        }

        public ActionResult Index(int? id) {
            if (id != null) {
                var content = _hubService.RetriveMapping((int)id);
                // With no id, or no matching record, the view still renders, but with none of
                // these values set.
                if (content != null) {
                    ViewBag.Title = content.Title;
                    ViewBag.Description = content.Description;
                    ViewBag.PictureUrl = content.PictureUrl;
                }
            }
            return View();
        }
    }
}
