/*
 * Compiled form of the shared layout. It writes the page head with the stylesheets and scripts the
 * pages depend on, then the body of the requested view, then closes the document.
 */
namespace ASP
{
    /// <summary>
    /// Page_Views_Shared__Layout_cshtml: ~/Views/Shared/_Layout.cshtml in compiled form.
    /// </summary>
    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <meta charset=\"utf-8\" />\r\n" +
"    <link href=\"/assets/global/plugins/bootstrap/dist/css/bootstrap.min.css\" rel=\"stylesheet\" />\r\n" +
"    <link href=\"/Src/layui/css/layui.css\" rel=\"stylesheet\" />\r\n" +
"    <link href=\"/assets/global/plugins/@ztree/ztree_v3/css/zTreeStyle/zTreeStyle.css\" rel=\"stylesheet\" />\r\n" +
"    <script src=\"/assets/global/plugins/jquery/dist/jquery.min.js\"></script>\r\n" +
"    <script src=\"/assets/global/plugins/@ztree/ztree_v3/js/jquery.ztree.core.min.js\"></script>\r\n" +
"    <script src=\"/assets/global/plugins/vue/dist/vue.min.js\"></script>\r\n</head>\r\n<body>\r\n");

// RenderBody inserts the already rendered output of the view that named this layout.
Write(RenderBody());

WriteLiteral("\r\n</body>\r\n</html>\r\n");
        }
    }
}
