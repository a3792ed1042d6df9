/*
 * At startup, maps the default route to Resources/Index and puts the compiled view engine first.
 * It also registers that engine as the virtual path factory, so compiled pages resolve by path.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using Web;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Resources", action = "Index", id = UrlParameter.Optional });
            var engine = new CompiledViewEngine();
            ViewEngines.Engines.Insert(0, engine);
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
