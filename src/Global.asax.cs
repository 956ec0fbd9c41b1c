namespace Seminario
{
    using System.Web.Http;
    using System.Web.Mvc;

    /// <summary>
    /// The site's start: registers the Web API routes and the global filters.
    /// </summary>
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
        }
    }
}
