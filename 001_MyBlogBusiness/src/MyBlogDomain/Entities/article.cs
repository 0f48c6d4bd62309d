/*
 * Holds one article row; UpdateContext rewrites only Context.
 */
namespace MyBlogDomain.Entities {
	public class article {
		public string ID { get; set; }
		public string Title { get; set; }
		public string Context { get; set; }
	}
}
