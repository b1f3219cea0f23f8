/*
 * Plain data holder for a title, description, URL and integer internal id. Every property only
 * reads or writes its own backing field.
 */
namespace Hub.Models {
	public class ShareContent {
		private string _title;
		private string _description;
		private string _url;
		private int _internalId;
		public string Title { get { return _title; } set { _title = value; } }
		public string Description { get { return _description; } set { _description = value; } }
		public string Url { get { return _url; } set { _url = value; } }
		public int InternalId { get { return _internalId; } set { _internalId = value; } }
	}
}
