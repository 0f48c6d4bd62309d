/*
 * Bundles an article list, a header-picture list and a title string as plain get/set properties
 * with no validation; any left unset stay null.
 */
using MyBlogDomain.Entities;
using System.Collections.Generic;

namespace MyBlogBusiness.Models {
	public class HomeModel {
		private List<article> _articleList;
		public List<article> ArticleList {
			get { return _articleList; }
			set { _articleList=value; }
		}

		private List<v_homeheadpicture> _headPictureList;
		public List<v_homeheadpicture> HeadPictureList {
			get { return _headPictureList; }
			set { _headPictureList=value; }
		}

		private string _headTitle;
		public string HeadTitle {
			get { return _headTitle; }
			set { _headTitle=value; }
		}
	}
}
