/*
 * Holds one photo row, tied to its album through AlbumID.
 */
namespace MyBlogDomain.Entities {
	public class albumphoto {
		public string ID { get; set; }
		public string AlbumID { get; set; }
		public string Url { get; set; }
	}
}
