/*
 * Two action filters that stamp audit fields on action arguments before the action runs. For each
 * bound argument, reflection looks for public properties with the exact names Creator and
 * CreateTime, or Modifyer and ModifyTime. It sets them from Session["user"] and the server clock.
 * Arguments whose types lack these properties, such as a plain string id, pass through unchanged,
 * so the filters can be placed on any action or controller.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace DrameRex.Controllers
{
    /// <summary>
    /// 公共注入-创建人和创建时间 
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class CreatorAndTimeAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Calling base first means this code edits the values that model binding has already
            // put into ActionParameters, and the action then receives the edited values.
            base.OnActionExecuting(filterContext);
            //1、获取当前Action的参数列表 
            if (filterContext.ActionParameters != null && filterContext.ActionParameters.Count > 0)
            {
                //2、循环所有参数
                foreach (var parameterKey in filterContext.ActionParameters.Keys)
                {
                    //4、通过反射获取 
                    var parameterValue = filterContext.ActionParameters[parameterKey];
                    #region 通过反射判断是否包含"Creator", "CreateTime"属性，并设置对应值,不同的人改这里
                    Type type = parameterValue.GetType();

                    System.Reflection.PropertyInfo creatorProperty = type.GetProperty("Creator");
                    if (creatorProperty != null)
                    {
                        // If the session holds no value named user, this writes null, so the
                        // creator stays empty unless an earlier request such as ArticleInfo stored
                        // one.
                        creatorProperty.SetValue(parameterValue, filterContext.HttpContext.Session["user"], null);
                    }

                    System.Reflection.PropertyInfo createTimeProperty = type.GetProperty("CreateTime");
                    if (createTimeProperty != null)
                    {
                        // DateTime.Now gives server local time, not UTC.
                        createTimeProperty.SetValue(parameterValue, System.DateTime.Now, null);
                    }
                    #endregion
                }
            }      
        }

    }

    /// <summary>
    /// 公共注入-更新人和更新时间
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class ModifyAndTimeAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);
            //1、获取当前Action的参数列表 
            if (filterContext.ActionParameters != null && filterContext.ActionParameters.Count > 0)
            {
                //2、循环所有参数
                foreach (var parameterKey in filterContext.ActionParameters.Keys)
                {
                    //4、通过反射获取 
                    var parameterValue = filterContext.ActionParameters[parameterKey];
                    #region 通过反射判断是否包含"Modifyer", "ModifyTime",不同的人改这里
                    Type type = parameterValue.GetType();

                    System.Reflection.PropertyInfo modifyerProperty = type.GetProperty("Modifyer");
                    if (modifyerProperty != null)
                    {
                        // The value comes from the same session entry as Creator; this filter
                        // differs only in the property names it looks for.
                        modifyerProperty.SetValue(parameterValue, filterContext.HttpContext.Session["user"], null);
                    }

                    System.Reflection.PropertyInfo modifyTimeProperty = type.GetProperty("ModifyTime");
                    if (modifyTimeProperty != null)
                    {
                        modifyTimeProperty.SetValue(parameterValue, System.DateTime.Now, null);
                    }
                    #endregion
                }
            }
        }

    }
}
