/*
 * Checks album and photo pages, mobile and desktop, and photo comment posting against the running
 * site's stored albums al1 and al2 and photos p1 to p3.
 */
using System;
using Xunit;

namespace DrameRex.Tests {
	public class PhotoAlbumTests {
		[Fact]
		public void MobileAlbumListShowsEveryAlbum() {
			var page=new Site().Get("/Mobile/M_PhotoAlbum");
			Assert.Contains("<a href=\"/Mobile/M_PhotoAlbum/ShowAlbum/al1\">Holiday</a>",page);
			Assert.Contains("Family",page);
			Assert.Contains("Empty album",page);
		}

		[Fact]
		public void MobileShowAlbumShowsPhotos() {
			var site=new Site();
			Assert.Contains("href=\"/Mobile/M_PhotoAlbum/ShowPhoto/p2\"",site.Get("/Mobile/M_PhotoAlbum/ShowAlbum/al1"));
			// An unknown album ID must give a page saying so, not an error status, since Get
			// throws on any non-success status.
			Assert.Contains("No such album.",site.Get("/Mobile/M_PhotoAlbum/ShowAlbum/none"));
		}

		[Fact]
		public void ShowPhotoShowsComments() {
			Assert.Contains("Lovely view.",new Site().Get("/Mobile/M_PhotoAlbum/ShowPhoto/p1"));
		}

		[Fact]
		public void PhotoCommentIsStoredWithCreator() {
			var site=new Site();
			var text="photo comment "+Guid.NewGuid();
			// A page load first, so the client holds the site's session cookie when it posts the
			// comment.
			site.Get("/Mobile/M_Article/ArticleInfo/a1");
			Assert.Equal("{\"succ\":true}",site.Post("/Mobile/M_PhotoAlbum/AddPhotoComment","PhotoID","p3","Context",text));
			var page=site.Get("/Mobile/M_PhotoAlbum/ShowPhoto/p3");
			// Keep the page up to the new comment; the last <p> before it must show the session
			// user as creator.
			page=page.Substring(0,page.IndexOf(text));
			Assert.Contains("<b>demo user session name</b>",page.Substring(page.LastIndexOf("<p>")));
		}

		[Fact]
		public void DesktopAlbumPagesShowAlbumsAndPhotos() {
			var site=new Site();
			Assert.Contains("<a href=\"/PhotoAlbum/ShowAlbum/al2\">Family</a>",site.Get("/PhotoAlbum"));
			Assert.Contains("<img src=\"/Content/photo.png\"",site.Get("/PhotoAlbum/ShowAlbum/al2"));
		}
	}
}
