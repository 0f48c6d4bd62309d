/*
 * Checks the admin pages against the running site and its stored articles a1 and a2: the listing,
 * the edit form, text updates and image upload.
 */
using System;
using System.Net.Http;
using System.Text;
using Xunit;

namespace DrameRex.Tests {
	public class AdminTests {
		[Fact]
		public void ListShowsTitlesWithEditForms() {
			var page=new Site().Get("/Admin");
			Assert.Contains("<form action=\"/Admin/ArticleManage/EditArticle\" method=\"post\">Hello, blog",page);
			Assert.Contains("Second article",page);
		}

		[Fact]
		public void EditArticleShowsText() {
			Assert.Contains(">The first article of this blog.</textarea>",new Site().Post("/Admin/ArticleManage/EditArticle","id","a1"));
		}

		[Fact]
		public void UpdateArticleChangesText() {
			var site=new Site();
			// A Guid keeps the text unique, so finding it on the article page proves this run's
			// update took effect.
			var text="text "+Guid.NewGuid();
			Assert.Equal("{\"succ\":true,\"msg\":\"ok\"}",site.Post("/Admin/ArticleManage/UpdateArticle","articleContext",text,"articleID","a2"));
			Assert.Contains(text,site.Get("/Home/ArticleInfo/a2"));
			// An unknown ID must be reported as a failure rather than a success.
			Assert.StartsWith("{\"succ\":false,",site.Post("/Admin/ArticleManage/UpdateArticle","articleContext",text,"articleID","none"));
		}

		[Fact]
		public void UploadedImageIsServed() {
			var site=new Site();
			var name=Guid.NewGuid()+".txt";
			var content=new MultipartFormDataContent();
			// The file's bytes are its own name, so the body fetched back from /Upload can be
			// compared with that name.
			content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes(name)),"image",name);
			Assert.Equal("ok",site.Send("/Admin/ArticleManage/UpLoadImage",content));
			Assert.Equal(name,site.Get("/Upload/"+name));
		}
	}
}
