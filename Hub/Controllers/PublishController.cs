/*
 * Serves themed pages, only to signed-in users, for managing share records through IHubService:
 * listing them, editing or creating one from a bound form, adding one from three posted strings,
 * and deleting by id. Edit and delete end by redirecting to the ViewAll list.
 */
using System.Web.Mvc;
using Hub.Models;
using Hub.Services;
using Orchard.Themes;

namespace Hub.Controllers {
	[Themed]
	[Authorize]
	public class PublishController : Controller {
		private readonly IHubService _hubService;
		public PublishController(IHubService hubService) {
			_hubService = hubService;
		}

		[HttpGet]
		public ActionResult Index() {
			return View();
		}

		[HttpGet]
		public ActionResult EditMapping(int? id) {
			// With no id the view receives no model, so it renders an empty form.
			if (id != null) {
				var record = _hubService.RetriveMapping(id.Value);
				return View(record);
			} else {
				return View();
			}
		}

		[HttpPost]
		public ActionResult EditMapping(ShareContentPartRecord mapping) {
			if (ModelState.IsValid) {
				_hubService.UpdateContent(mapping);
				return RedirectToAction("ViewAll");
			} else {
				return View();
			}
		}

		[HttpPost]
		public ActionResult SaveMapping(string pictureUrl, string t, string d) {
			_hubService.PublishContent(new ShareContentPartRecord {
				Title = t,
				Description = d,
				PictureUrl = pictureUrl
			});
			// Answers with the literal text "true" rather than a view or a redirect.
			return Content("true");
		}

		[HttpGet]
		public ActionResult DeleteMapping(int? id) {
			if (id != null) {
				var record = _hubService.RetriveMapping(id.Value);
				// An id that matches no record is ignored, and both branches redirect to ViewAll
				// alike.
				if (record != null)
					_hubService.DeleteContent(record);
				return RedirectToAction("ViewAll");
			} else {
				return RedirectToAction("ViewAll");
			}
		}

		[HttpGet]
		public ActionResult ViewAll() {
			var mappings = _hubService.RetriveAll();
			return View(mappings);
		}
	}
}
