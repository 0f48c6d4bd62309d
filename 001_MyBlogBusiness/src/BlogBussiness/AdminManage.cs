/*
 * Forwards admin article listing, lookup and content edits to one ArticleDAL instance.
 */
using MyBlogDataAccess;
using MyBlogDomain.Entities;
using System.Collections.Generic;

namespace MyBlogBusiness.BlogBussiness {
	public class AdminManage{
		ArticleDAL _articleDal=new ArticleDAL();

		public List<article> GetArticleList(){
			return _articleDal.GetList();
		}
		public article GetArticleByID(string id) {
			return _articleDal.GetArticleByID(id);
		}

		public bool UpdateArticle(string context,string id) {
			// Succeeds only when the data layer reports more than zero affected rows.
			return _articleDal.UpdateContext(context, id) > 0;
		}
	}
}
