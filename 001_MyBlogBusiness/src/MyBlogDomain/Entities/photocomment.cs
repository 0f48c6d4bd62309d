/*
 * Holds one photo comment; PhotoCommentDAL.Add writes all six properties, FromIP included, as
 * insert parameters.
 */
using System;

namespace MyBlogDomain.Entities {
	public class photocomment {
		public string ID { get; set; }
		public string PhotoID { get; set; }
		public string Context { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public string FromIP { get; set; }
	}
}
