/*
 * Pairs one article with a comment list, as filled by HomeManage.GetArticleInfoByID, through plain
 * get/set properties.
 */
using MyBlogDomain.Entities;
using System.Collections.Generic;

namespace MyBlogBusiness.Models {
    public class ArticleInfo {
		private article _article;
		public article Article {
			get { return _article; }
			set { _article=value; }
		}

		private List<comment> _commentList;
		public List<comment> CommentList {
			get { return _commentList; }
			set { _commentList=value; }
		}
	}
}
