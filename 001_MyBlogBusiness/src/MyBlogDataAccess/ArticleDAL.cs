/*
 * Reads articles and rewrites an article's Context, each call on its own connection that is
 * disposed before returning.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MyBlogDataAccess.Dapper;
using MyBlogDomain.Entities;

namespace MyBlogDataAccess {
	public class ArticleDAL {
		public List<article> GetList() {
			using(var conn=DapperConnection.GetConnection()) {
				return conn.Query<article>("select * from article order by ID").ToList();
			}
		}
		public article GetArticleByID(string id) {
			using(var conn=DapperConnection.GetConnection()) {
				// Null when no article has this ID.
				return conn.QueryFirstOrDefault<article>("select * from article where ID=@id", new { id });
			}
		}
		public int UpdateContext(string context,string id) {
			using(var conn=DapperConnection.GetConnection()) {
				// Returns the number of rows changed, so 0 means no article has this ID.
				return conn.Execute("update article set Context=@context where ID=@id", new { context, id });
			}
		}
	}
}
