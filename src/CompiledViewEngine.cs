/*
 * Resolves MVC views to page classes compiled into this assembly instead of files on disk. It acts
 * both as the MVC view engine and as the Web Pages virtual path factory. FindView builds a virtual
 * path from the controller and view name, and PageType turns that path into a type name.
 * CompiledView later creates that type through CreateInstance and runs it with the view context.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Web
{
    /// <summary>
    /// Finds the views compiled into this assembly (no .cshtml ships): ~/Views/X/Y.cshtml is the type ASP._Page_Views_X_Y_cshtml.
    /// </summary>
    public class CompiledViewEngine : IViewEngine, IVirtualPathFactory
    {
        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            // The controller's folder is tried before Shared: controller Resources with view Index
            // gives ~/Views/Resources/Index.cshtml first.
            var paths = new[]
            {
                "~/Views/" + controllerContext.RouteData.GetRequiredString("controller") + "/" + viewName + ".cshtml",
                "~/Views/Shared/" + viewName + ".cshtml"
            };
            foreach (var path in paths)
            {
                if (Exists(path))
                {
                    return new ViewEngineResult(new CompiledView(path, this), this);
                }
            }
            // When neither path exists, the searched paths go back to MVC for its view-not-found
            // error.
            return new ViewEngineResult(paths);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            // Partials use the same search with no master.
            return FindView(controllerContext, partialViewName, null, useCache);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        public bool Exists(string virtualPath)
        {
            return PageType(virtualPath) != null;
        }

        public object CreateInstance(string virtualPath)
        {
            var page = (WebPageExecutingBase)Activator.CreateInstance(PageType(virtualPath));
            // Gives the page its own path so anything it resolves by path, such as its layout, has
            // a base.
            page.VirtualPath = virtualPath;
            return page;
        }

        private static Type PageType(string virtualPath)
        {
            // For example, ~/Views/Shared/_Layout.cshtml trims to Views/Shared/_Layout.cshtml and
            // becomes ASP._Page_Views_Shared__Layout_cshtml. GetType returns null when no such
            // type exists, which Exists reports as false.
            return typeof(CompiledViewEngine).Assembly.GetType("ASP._Page_" + virtualPath.TrimStart('~', '/').Replace('/', '_').Replace('.', '_'));
        }

        private class CompiledView : IView
        {
            private readonly string path;
            private readonly CompiledViewEngine engine;

            public CompiledView(string path, CompiledViewEngine engine)
            {
                this.path = path;
                this.engine = engine;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)engine.CreateInstance(path);
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // Helpers are built from ViewContext and ViewData, so they must be set first.
                page.InitHelpers();
                // Runs the page and then any layout it names, writing to the supplied writer.
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
