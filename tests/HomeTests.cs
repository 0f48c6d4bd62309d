/*
 * Checks that the home page shows the site's heading text and links to the stored articles.
 */
using Xunit;

namespace DrameRex.Tests {
	public class HomeTests {
		[Fact]
		public void HomePageShowsTitleAndArticles() {
			var page=new Site().Get("/");
			Assert.Contains("Manage vehicles and equipment with ease.",page);
			Assert.Contains("<a href=\"/Home/ArticleInfo/a1\">Hello, blog</a>",page);
			Assert.Contains("Second article",page);
		}
	}
}
