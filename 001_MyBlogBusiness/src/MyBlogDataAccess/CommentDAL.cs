/*
 * Lists and inserts article comments, each call on its own connection that is disposed on return.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MyBlogDataAccess.Dapper;
using MyBlogDomain.Entities;

namespace MyBlogDataAccess {
	public class CommentDAL {
		public List<comment> GetListForArticleID(string articleId) {
			using(var conn=DapperConnection.GetConnection()) {
				return conn.Query<comment>("select * from comment where ArticleID=@articleId order by CreateTime", new { articleId }).ToList();
			}
		}
		public int Add(comment c) {
			using(var conn=DapperConnection.GetConnection()) {
				// Parameters are read from c's properties by name, so all five must be set;
				// returns the number of rows inserted.
				return conn.Execute("insert into comment (ID,ArticleID,Context,Creator,CreateTime) values (@ID,@ArticleID,@Context,@Creator,@CreateTime)", c);
			}
		}
	}
}
