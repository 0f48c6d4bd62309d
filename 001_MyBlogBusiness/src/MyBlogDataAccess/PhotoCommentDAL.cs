/*
 * Inserts one photo comment on its own connection, binding pc's six properties by name and
 * returning rows inserted.
 */
using Dapper;
using MyBlogDataAccess.Dapper;
using MyBlogDomain.Entities;

namespace MyBlogDataAccess {
	public class PhotoCommentDAL {
		public int Add(photocomment pc) {
			using(var conn=DapperConnection.GetConnection()) {
				return conn.Execute("insert into photocomment (ID,PhotoID,Context,Creator,CreateTime,FromIP) values (@ID,@PhotoID,@Context,@Creator,@CreateTime,@FromIP)", pc);
			}
		}
	}
}
