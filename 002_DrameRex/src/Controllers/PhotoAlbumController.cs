using System;
using System.Web;
using System.Web.Mvc;

namespace DrameRex.Controllers
{
    public class PhotoAlbumController : Controller
    {
        // GET: /PhotoAlbum/

        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 展示相册
        /// </summary>
        /// <returns></returns>
        public ActionResult ShowAlbum(string id)
        {
            return null;
        }

    }
}
