/*
 * Public blog pages: a home page that combines the article list, header pictures and a fixed
 * title, two article detail views, and a JSON endpoint for adding an article comment. HomeManage
 * does all data access. A comment gets its author and time from the CreatorAndTime filter, which
 * reads the session value that ArticleInfo writes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MyBlogDomain.Entities;
using MyBlogBusiness.Models;
using MyBlogBusiness.BlogBussiness;

namespace DrameRex.Controllers
{
    public class HomeController : Controller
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
            HomeModel hm = new HomeModel();
            hm.ArticleList = _homeManage.GetAllArticleList();
            hm.HeadPictureList = _homeManage.GetAllHomeHeadPictureList();
            hm.HeadTitle = "Manage vehicles and equipment with ease.";
            return View(hm);
        }

        /// <summary>
        /// 请求文章详细信息
        /// </summary>
        /// <returns></returns>
        public ActionResult RequestArticleInfo(string id)
        {
            // Unlike ArticleInfo, this action leaves the session unchanged. A comment posted after
            // visiting only this page gets whatever Creator the session holds, which may be null.
            ArticleInfo ari = _homeManage.GetArticleInfoByID(id);
            return View(ari);
        }

        /// <summary>
        /// 查看文章详细信息
        /// </summary>
        /// <returns></returns>
        public ActionResult ArticleInfo(string id)
        {
            Session["user"] = "demo user session name"; //模拟session登录用户
            ArticleInfo ari = _homeManage.GetArticleInfoByID(id);
            return View(ari);
        }

        #region 添加评论

        /// <summary>
        /// 添加评论
        /// </summary>
        /// <param name="c">评论实体信息</param>
        /// <returns></returns>
        [CreatorAndTime]
        [HttpPost]
        public JsonResult AddArticleComment(comment c)
        {
            try
            {
                // A failure reported by the manager and a thrown exception both return succ =
                // false; in the exception case msg carries the exception text.
                if (_homeManage.AddArticleComment(c))
                {
                    return Json(new { succ = true });
                }
                return Json(new { succ = false, msg = "添加评论失败！" });
            }
            catch (Exception e)
            {
                return Json(new { succ = false, msg = e.Message });
            }
        }

        #endregion
    }
}
