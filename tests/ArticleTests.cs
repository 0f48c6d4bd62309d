/*
 * Checks article pages, desktop and mobile, and comment posting against the running site's
 * articles a1 and a2 and their stored comments.
 */
using System;
using Xunit;

namespace DrameRex.Tests {
	public class ArticleTests {
		[Fact]
		public void ArticlePageShowsArticleAndComments() {
			var page=new Site().Get("/Home/ArticleInfo/a1");
			Assert.Contains("The first article of this blog.",page);
			Assert.Contains("Nice first post.",page);
			Assert.Contains("action=\"/Home/AddArticleComment\"",page);
		}

		[Fact]
		public void RequestArticleInfoShowsArticleAndComments() {
			var page=new Site().Get("/Home/RequestArticleInfo/a1");
			Assert.Contains("Hello, blog",page);
			Assert.Contains("Looking forward to more.",page);
		}

		[Fact]
		public void UnknownArticleSaysSo() {
			Assert.Contains("No such article.",new Site().Get("/Home/ArticleInfo/none"));
		}

		[Fact]
		public void CommentIsStoredWithSessionUser() {
			var site=new Site();
			var text="comment "+Guid.NewGuid();
			// Loading a page first lets the client's cookie container pick up the site's session
			// before posting.
			site.Get("/Home/ArticleInfo/a2");
			Assert.Equal("{\"succ\":true}",site.Post("/Home/AddArticleComment","ArticleID","a2","Context",text));
			var page=site.Get("/Home/ArticleInfo/a2");
			// Cut the page just before the new comment; the last <p> before it must show the
			// session user as creator. If the text is missing, IndexOf gives -1 and Substring
			// throws.
			page=page.Substring(0,page.IndexOf(text));
			Assert.Contains("<b>demo user session name</b>",page.Substring(page.LastIndexOf("<p>")));
		}

		[Fact]
		public void EmptyCommentIsRefused() {
			Assert.StartsWith("{\"succ\":false,\"msg\":",new Site().Post("/Home/AddArticleComment","ArticleID","a2","Context",""));
		}

		[Fact]
		public void MobilePagesShowArticle() {
			var site=new Site();
			Assert.Contains("<a href=\"/Mobile/M_Article/ArticleInfo/a1\">Hello, blog</a>",site.Get("/Mobile/"));
			Assert.Contains("Nice first post.",site.Get("/Mobile/M_Article/ArticleInfo/a1"));
		}
	}
}
