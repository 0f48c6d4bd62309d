/*
 * Registers the Admin area so that URLs beginning with Admin/ reach its controllers, with article
 * management as the default page.
 */
using System.Web.Mvc;

namespace DrameRex.Areas.Admin
{
    public class AdminAreaRegistration : AreaRegistration 
    {
        /// <summary>
        /// 注册访问地址的路由
        /// </summary>
        public override string AreaName 
        {
            get 
            {
                return "Admin";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // With these defaults a bare Admin/ request resolves to ArticleManage.Index, and
            // Admin/ArticleManage/EditArticle/5 passes 5 as id.
            context.MapRoute(
                "Admin_default",
                "Admin/{controller}/{action}/{id}",
                new { action = "Index", controller = "ArticleManage", id = UrlParameter.Optional }
            );
        }
    }
}
