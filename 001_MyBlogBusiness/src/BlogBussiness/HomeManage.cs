/*
 * Reads articles, header-picture rows and comments through three data-access objects created with
 * each instance, and stores new comments.
 */
using MyBlogDataAccess;
using MyBlogDomain.Entities;
using System;
using System.Collections.Generic;

namespace MyBlogBusiness.BlogBussiness {
	public class HomeManage {
		ArticleDAL _articleDal=new ArticleDAL();
		V_HomeHeadPictureDAL _v_homeheadpictureDal=new V_HomeHeadPictureDAL();
		CommentDAL _commentDal=new CommentDAL();

        public List<article> GetAllArticleList() {
			return _articleDal.GetList();
        }
		public List<v_homeheadpicture> GetAllHomeHeadPictureList() {
			return _v_homeheadpictureDal.GetList();
        }
		public Models.ArticleInfo GetArticleInfoByID(string id) {
			// Built from two separate lookups by the same id: the article, then its comment list.
			return new Models.ArticleInfo {
				Article=_articleDal.GetArticleByID(id),
				CommentList=_commentDal.GetListForArticleID(id)
			};
        }
		public bool AddArticleComment(comment c) {
			// Replaces any caller-supplied ID with a fresh GUID string before saving.
			c.ID=Guid.NewGuid().ToString();
			if(_commentDal.Add(c)>0) {
				return true;
			} else {
				return false;
			}
        }
    }
}
