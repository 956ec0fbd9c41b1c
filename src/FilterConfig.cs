/*
 * Registers MVC's HandleErrorAttribute for all MVC actions, so unhandled action exceptions go
 * through its error handling.
 */
namespace Seminario
{
    using System.Web.Mvc;

    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
