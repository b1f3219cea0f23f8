/*
 * Share record passed to IHubService by the controller, holding an id, title, description and
 * picture URL behind plain read/write properties.
 */
namespace Hub.Models {
	public class ShareContentPartRecord {
		private int _id;
		private string _title;
		private string _description;
		private string _pictureUrl;
		/// <summary>
		/// Stays 0 on records built by SaveMapping, which sets only the three text fields.
		/// </summary>
		public virtual int Id { get { return _id; } set { _id = value; } }
		public virtual string Title { get { return _title; } set { _title = value; } }
		public virtual string Description { get { return _description; } set { _description = value; } }
		public virtual string PictureUrl { get { return _pictureUrl; } set { _pictureUrl = value; } }
	}
}
