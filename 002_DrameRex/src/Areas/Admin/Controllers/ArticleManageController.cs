/*
 * Admin actions for managing articles: listing them, loading one for editing, saving new content
 * and storing uploaded images. Each action hands its data work to the one AdminManage instance the
 * controller creates. The update action reports its outcome as JSON rather than a view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using MyBlogBusiness.BlogBussiness;
using MyBlogDomain.Entities;

namespace DrameRex.Areas.Admin.Controllers
{
    public class ArticleManageController : Controller
    {
        /// <summary>
        /// 初始化BLL Service对象
        /// </summary>
        AdminManage _adminManage = new AdminManage();

        /// <summary>
        /// 初始化页面方法 
        /// </summary>
        /// <returns>视图页</returns>
        public ActionResult Index()
        {
            List<article> articleList = _adminManage.GetArticleList();
            return View(articleList);
        }

        /// <summary>
        /// 编辑文章
        /// </summary>
        [HttpPost]
        public ActionResult EditArticle(string id)
        {
            // The action accepts only POST, so the edit view opens from a form or script post that
            // carries the article id.
            article article = _adminManage.GetArticleByID(id);
            return View(article);
        }

        /// <summary>
        /// 更新文章
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public JsonResult UpdateArticle(string articleContext, string articleID)
        {
            try
            {
                // A false return and a thrown exception both produce succ = false; in the
                // exception case the client receives the exception text in msg.
                if (_adminManage.UpdateArticle(articleContext, articleID))
                {
                    return Json(new { succ = true, msg = "ok" });
                }
                return Json(new { succ = false, msg = "更新失败，请重试" });
            }
            catch (Exception e)
            {
                return Json(new { succ = false, msg = e.Message });
            }
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        [HttpPost]
        public string UpLoadImage()
        {
            string folder = Server.MapPath("~/Upload/");
            // The folder is created first so that SaveAs succeeds on a fresh deployment;
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(folder);
            foreach (string name in Request.Files)
            {
                HttpPostedFileBase file = Request.Files[name];
                // Path.GetFileName keeps only the name part of the client-supplied path, so every
                // file in the request lands directly in Upload.
                file.SaveAs(Path.Combine(folder, Path.GetFileName(file.FileName)));
            }
            return "ok";
        }

    }
}
