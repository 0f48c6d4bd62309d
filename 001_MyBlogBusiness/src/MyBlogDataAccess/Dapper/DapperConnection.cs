using System.Configuration;
using System.Data;
using MySqlConnector;

namespace MyBlogDataAccess.Dapper {
	public static class DapperConnection {
		/// <summary>
		/// A new, unopened connection to the database named by the "MyBlog" connection string.
		/// </summary>
		public static IDbConnection GetConnection() {
			return new MySqlConnection(ConfigurationManager.ConnectionStrings["MyBlog"].ConnectionString);
		}
	}
}
