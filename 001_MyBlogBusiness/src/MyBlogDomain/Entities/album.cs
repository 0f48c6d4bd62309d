/*
 * Holds one album row; Dapper fills the properties whose names match columns.
 */
using System;

namespace MyBlogDomain.Entities {
	public class album {
		public string ID { get; set; }
		public string Name { get; set; }
		public DateTime CreateTime { get; set; }
	}
}
