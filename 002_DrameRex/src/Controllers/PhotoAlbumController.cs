/*
 * Desktop photo album pages that show the albums with photos and a single album. Both are read
 * through PhotoAlbumManage and passed straight to their views.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MyBlogBusiness.BlogBussiness;

namespace DrameRex.Controllers
{
    public class PhotoAlbumController : Controller
    {
        PhotoAlbumManage _photoAlbumManage = new PhotoAlbumManage();

        // GET: /PhotoAlbum/

        public ActionResult Index()
        {
            return View(_photoAlbumManage.GetAlbumListWhichHasPhoto());
        }

        /// <summary>
        /// 展示相册
        /// </summary>
        /// <returns></returns>
        public ActionResult ShowAlbum(string id)
        {
            // The id comes from the last route segment or from the query string.
            return View(_photoAlbumManage.GetAlbumPhotoByID(id));
        }

    }
}
