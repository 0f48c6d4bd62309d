/*
 * Loads all v_homeheadpicture rows, in whatever order the database gives, since the query has no
 * order by.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using MyBlogDataAccess.Dapper;
using MyBlogDomain.Entities;

namespace MyBlogDataAccess {
	public class V_HomeHeadPictureDAL {
		public List<v_homeheadpicture> GetList() {
			using(var conn=DapperConnection.GetConnection()) {
				return conn.Query<v_homeheadpicture>("select * from v_homeheadpicture").ToList();
			}
		}
	}
}
