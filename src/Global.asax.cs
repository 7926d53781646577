/*
 * Starts the MVC application by registering areas, adding a HandleErrorAttribute filter for every
 * action and mapping the default controller/action/id route.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcApplication2 {
	public class MvcApplication : System.Web.HttpApplication {
		const string ClassName = "MvcApplication";

		public static void RegisterGlobalFilters(GlobalFilterCollection filters) {
			filters.Add(new HandleErrorAttribute());
		}

		public static void RegisterRoutes(RouteCollection routes) {
			// Keeps .axd handler requests out of MVC routing.
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

			// Controllers for this route are looked up first in the listed namespace.
			routes.MapRoute(
				"Default",
				"{controller}/{action}/{id}",
				new { controller = "Home", action = "Index", id = UrlParameter.Optional },
				new[] { "Evtanix.WebUI.Controllers" });
		}

		protected void Application_Start() {
			AreaRegistration.RegisterAllAreas();

			RegisterGlobalFilters(GlobalFilters.Filters);
			RegisterRoutes(RouteTable.Routes);

		}

	}
}
