/*
 * Mobile versions of the home page and the article detail page. Both read through one HomeManage
 * instance and render the same model types as the desktop HomeController.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MyBlogDomain.Entities;
using MyBlogBusiness.Models;
using MyBlogBusiness.BlogBussiness;

namespace DrameRex.Areas.Mobile.Controllers
{
    public class M_ArticleController : Controller
    {
        /// <summary>
        /// 初始化BLL Service对象
        /// </summary>
        HomeManage _homeManage = new HomeManage();

        /// <summary>
        /// 初始化页面方法 
        /// </summary>
        /// <returns>视图页</returns>
        public ActionResult Index()
        {
            //关于返回有文章列表的数据结构信息和标题，已经封装在HomeModel中
            HomeModel hm = new HomeModel();
            hm.ArticleList = _homeManage.GetAllArticleList();
            hm.HeadPictureList = _homeManage.GetAllHomeHeadPictureList();
            hm.HeadTitle = "Manage vehicles and equipment with ease.";
            return View(hm);
        }

        /// <summary>
        /// 查看文章详细信息
        /// </summary>
        /// <returns></returns>
        public ActionResult ArticleInfo(string id)
        {
            // A fixed user name is stored in the session before rendering. A comment posted
            // afterwards through an action marked CreatorAndTime can then receive this value as
            // its Creator.
            Session["user"] = "demo user session name"; //模拟session登录用户
            ArticleInfo ari = _homeManage.GetArticleInfoByID(id);
            return View(ari);
        }
    }
}
