/*
 * Configures how Web API formats JSON and maps routes.
 */
namespace Seminario
{
    using System.Net.Http.Headers;
    using System.Web.Http;
    using Newtonsoft.Json;

    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Lets requests whose Accept header lists text/html, such as those from browsers,
            // receive JSON.
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
            config.Formatters.JsonFormatter.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
            // Each object gets an $id and each repeat becomes a $ref, so cyclic graphs serialize
            // without endless loops.
            config.Formatters.JsonFormatter.SerializerSettings.PreserveReferencesHandling = PreserveReferencesHandling.Objects;

            // Web API routes
            config.MapHttpAttributeRoutes();

            // Attribute routes are mapped first; after them, api/x/5 selects controller x with id
            // 5, and the id may be left out.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
