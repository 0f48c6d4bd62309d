/*
 * Reads albums, one photo and a photo's comments; each method takes its own connection from
 * DapperConnection and disposes it on return, so calls share no state.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MyBlogDataAccess.Dapper;
using MyBlogDomain.Entities;

namespace MyBlogDataAccess {
	public class AlbumDAL {
		public List<album> GetList() {
			using(var conn=DapperConnection.GetConnection()) {
				return conn.Query<album>("select * from album order by CreateTime").ToList();
			}
		}
		public albumphoto GetAlbumPhoto(string photoId) {
			using(var conn=DapperConnection.GetConnection()) {
				// Null when no photo has this ID.
				return conn.QueryFirstOrDefault<albumphoto>("select * from albumphoto where ID=@photoId", new { photoId });
			}
		}
		public List<photocomment> GetAlbumPhotoComments(string photoId) {
			using(var conn=DapperConnection.GetConnection()) {
				// Oldest first; an empty list if the photo has no comments.
				return conn.Query<photocomment>("select * from photocomment where PhotoID=@photoId order by CreateTime", new { photoId }).ToList();
			}
		}
	}
}
