/*
 * Mobile photo album pages that show a list of albums with photos, a single album and a single
 * photo, plus a JSON endpoint for posting a photo comment. All reads and the comment insert go
 * through one PhotoAlbumManage instance. Comment posting depends on the CreatorAndTime filter
 * running before the action to stamp the bound entity.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using MyBlogBusiness.BlogBussiness;
using MyBlogBusiness.Models;
using MyBlogDomain.Entities;
using DrameRex.Controllers;

namespace DrameRex.Areas.Mobile.Controllers
{
    public class M_PhotoAlbumController : Controller
    {
        /// <summary>
        /// 初始化BLL Service对象
        /// </summary>
        PhotoAlbumManage _photoAlbumManage = new PhotoAlbumManage();

        /// <summary>
        /// 初始化页面方法 
        /// </summary>
        /// <returns>视图页</returns>
        public ActionResult Index()
        {
            List<AlbumPhoto> albumPhotoList = _photoAlbumManage.GetAlbumListWhichHasPhoto();
            return View(albumPhotoList);
        }

        /// <summary>
        /// 展示相册
        /// </summary>
        /// <returns></returns>
        public ActionResult ShowAlbum(string id)
        {
            AlbumPhoto ap = _photoAlbumManage.GetAlbumPhotoByID(id);
            return View(ap);
        }

        /// <summary>
        /// 展示照片
        /// </summary>
        /// <returns></returns>
        public ActionResult ShowPhoto(string id)
        {
            ShowPhoto sp = _photoAlbumManage.GetShowPhoto(id);
            return View(sp);
        }

        #region 添加评论

        /// <summary>
        /// 添加评论
        /// </summary>
        /// <param name="pc">评论实体信息</param>
        /// <returns></returns>
        [HttpPost]
        [CreatorAndTime]
        public JsonResult AddPhotoComment(photocomment pc)
        {
            try
            {
                // By this point the filter has already filled Creator and CreateTime from the
                // session and the clock, if the entity has those properties. The action adds only
                // the client address.
                pc.FromIP = Request.UserHostAddress;

                if (_photoAlbumManage.AddPhotoComment(pc))
                {
                    // The success reply has no msg field, so clients should test succ alone.
                    return Json(new { succ = true, });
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
