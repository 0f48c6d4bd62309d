/*
 * Holds one row read from v_homeheadpicture: an ID and a Url.
 */
namespace MyBlogDomain.Entities {
	public class v_homeheadpicture {
		public string ID { get; set; }
		public string Url { get; set; }
	}
}
