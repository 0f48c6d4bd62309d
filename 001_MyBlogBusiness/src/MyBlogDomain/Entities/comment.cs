/*
 * Holds one article comment; CommentDAL.Add writes all five properties as insert parameters.
 */
using System;

namespace MyBlogDomain.Entities {
	public class comment {
		public string ID { get; set; }
		public string ArticleID { get; set; }
		public string Context { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
	}
}
