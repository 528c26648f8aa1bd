/*
 * Registers a single Web API route at startup, so the URL picks both controller and action, and
 * the id segment may be left off.
 */
using System.Web.Http;

namespace KendoCascade
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(config => config.Routes.MapHttpRoute(
                "DefaultApi", "api/{controller}/{action}/{id}", new { id = RouteParameter.Optional }));
        }
    }
}
