/*
 * Registers the Mobile area so that URLs beginning with Mobile/ reach its controllers.
 */
using System.Web.Mvc;

namespace DrameRex.Areas.Mobile
{
    public class MobileAreaRegistration : AreaRegistration 
    {
        /// <summary>
        /// 注册访问地址的路由
        /// </summary>
        public override string AreaName 
        {
            get 
            {
                return "Mobile";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // A bare Mobile/ request goes to M_Article.Index, and Mobile/M_PhotoAlbum/ShowAlbum/3
            // gives id 3 to ShowAlbum.
            context.MapRoute(
                "Mobile_default",
                "Mobile/{controller}/{action}/{id}",
                new { controller = "M_Article", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
