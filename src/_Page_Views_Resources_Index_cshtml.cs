/*
 * Renders the resource management page as a Razor view. It sets the shared layout, then writes the
 * stylesheets, a tab bar with a keyword search box, and a layui data table whose columns map to
 * resource fields. After that come a hidden add/edit form with an application picker tree, and the
 * scripts. Output follows the exact order of the Write calls in Execute, so markup order equals
 * call order. Only the Domain and Keyword values from ViewBag vary between requests; no resource
 * rows are written here.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    
    #line 2 "..\..\Views\Resources\Index.cshtml"
    using Model;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Resources\Index.cshtml"
    using BLL.OAuth2;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Resources\Index.cshtml"
    using BLL.Base;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Resources\Index.cshtml"
    using BLL.Seting;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Resources\Index.cshtml"
    using Common;
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page_Views_Resources_Index_cshtml
    /// </summary>
    public class _Page_Views_Resources_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_Resources_Index_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax. The cast throws
        /// InvalidCastException if the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Called by the Razor runtime to produce the page body. Each WriteLiteral appends fixed
        /// text, and each WriteAttribute appends an attribute built from literal and dynamic parts.
        /// </summary>
        public override void Execute()
        {

#line 1 "..\..\Views\Resources\Index.cshtml"
    // Only the layout path is stored here. The runtime renders _Layout.cshtml around this output
    // after Execute returns.
    Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
WriteLiteral("\r\n<link");

WriteLiteral(" href=\"/assets/global/plugins/font-awesome/css/font-awesome.min.css\"");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

WriteLiteral(" />\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteAttribute("href", Tuple.Create(" href=\"", 188), Tuple.Create("\"", 229)
            , Tuple.Create(Tuple.Create("", 195), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 195), false)
            , Tuple.Create(Tuple.Create("", 210), Tuple.Create("/Content/common.css", 210), true)
);

WriteLiteral(" />\r\n<link");

WriteLiteral(" rel=\"stylesheet\"");

// Same Domain-prefixed pattern as the stylesheet link above. This tag is closed with ">" rather
// than "/>".
WriteAttribute("href", Tuple.Create(" href=\"", 257), Tuple.Create("\"", 305)
            , Tuple.Create(Tuple.Create("", 264), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 264), false)
            , Tuple.Create(Tuple.Create("", 279), Tuple.Create("/Src/static/css/system.css", 279), true)
);

// Hides overflow in the layui table wrapper so the table does not spill outside its card.
WriteLiteral(">\r\n<style>\r\n    .layui-table-view {\r\n        overflow: hidden;\r\n    }\r\n</style" +
">\r\n<div");

WriteLiteral(" class=\"layui-tab page-bar\"");

WriteLiteral(" id=\"layuiTab\"");

WriteLiteral(">\r\n    <ul");

WriteLiteral(" class=\"layui-tab-title\"");

WriteLiteral("></ul>\r\n    <blockquote");

WriteLiteral(" class=\"layui-elem-quote news_search toolList\"");

WriteLiteral(" id=\"menus\"");

WriteLiteral("></blockquote>\r\n    <div");

// The search panel is absolutely positioned at the top right with z-index 1000, so it sits over
// the tab bar instead of pushing content down.
WriteLiteral(" style=\"position:  absolute;float:  right;top: 0px;width:  40%;right: 60px;z-index:" +
" 1000;\"");

WriteLiteral(">\r\n        <form");

WriteLiteral(" class=\"form-inline pull-right\"");

WriteLiteral(" style=\"position: relative;\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"input-group input-medium\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" id=\"keyword\"");

WriteLiteral(" type=\"text\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" placeholder=\"资源标识\"");

// The search box is filled from ViewBag.Keyword, so the last search term stays visible after the
// page reloads. A null Keyword leaves the value attribute out.
WriteAttribute("value", Tuple.Create(" value=\"", 877), Tuple.Create("\"", 901)
            , Tuple.Create(Tuple.Create("", 885), Tuple.Create<System.Object, System.Int32>(ViewBag.Keyword
, 885), false)
);

WriteLiteral(" style=\"position:  relative;left: 45px;width: 201px;\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"input-group-btn\"");

WriteLiteral(" style=\"position: relative; left: 45px;\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-success\"");

// type="button" keeps a click from submitting the surrounding form. The id searchs is the element
// a script can bind the search action to.
WriteLiteral(" id=\"searchs\"");

WriteLiteral(" style=\"height: 34px;\"");

WriteLiteral(">\r\n                        <i");

WriteLiteral(" class=\"fa fa-search\"");

WriteLiteral("></i>\r\n                    </button>\r\n                </span>\r\n            </div>" +
"\r\n        </form>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"layui-card\"");

WriteLiteral(">\r\n\r\n        <table");

WriteLiteral(" class=\"layui-table\"");

// The height 'full-80' sizes the table to the viewport height minus 80 pixels. Paging is on with
// 20 rows per page, and page sizes from 20 to 100 can be chosen. 'mainList' is the table's layui
// instance id, and lay-filter "list" is the name used for its events.
WriteLiteral("\r\n               lay-data=\"{height: \'full-80\', page:true,limit: 20,limits:[20, 40," +
" 60, 80, 100], id:\'mainList\'}\"");

WriteLiteral("\r\n               lay-filter=\"list\"");

WriteLiteral(" lay-size=\"sm\"");

WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th");

// The first column is a checkbox fixed in place, so rows stay selectable while the other columns
// scroll horizontally.
WriteLiteral(" lay-data=\"{checkbox:true, fixed: true}\"");

WriteLiteral("></th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'Id\', width:200}\"");

WriteLiteral(">资源标识</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'Name\', width:150}\"");

WriteLiteral(">名称</th>\r\n                    <th");

// The Disable column is not printed raw. It is drawn by the templet '#Disable', which refers to
// the script template written further down.
WriteLiteral(" lay-data=\"{field:\'Disable\', width:100, templet:\'#Disable\'}\"");

WriteLiteral(">是否可用</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'SortNo\', width:100}\"");

WriteLiteral(">排序</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'Description\', width:200}\"");

WriteLiteral(">描述</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'AppName\', width:150}\"");

WriteLiteral(">所属应用</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'TypeName\', width:150}\"");

WriteLiteral(">分类名称</th>\r\n                </tr>\r\n            </thead>\r\n        </table>" +
"\r\n\r\n        <script");

WriteLiteral(" type=\"text/html\"");

WriteLiteral(" id=\"Disable\"");

// Template logic runs in the browser for each row. A truthy d.Disable shows the plain red "已禁用"
// badge; false, null or 0 shows the green "正常" badge.
WriteLiteral(">\r\n            {{# if(d.Disable){ }}\r\n            <span class=\"layui-badge\">已禁用</" +
"span>\r\n            {{# } else{}}\r\n            <span class=\"layui-badge layui-bg-green" +
"\">正常</span>\r\n            {{# } }}\r\n        </script>\r\n\r\n    </div>\r\n\r\n    <!--添加" +
"/编辑窗口-->\r\n    <div");

// Panel holding the add/edit form. It is written hidden and shows only once something changes its
// display style.
WriteLiteral(" id=\"divEdit\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <form");

WriteLiteral(" class=\"layui-form layui-form-pane\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formEdit\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">资源标识</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Id\"");

WriteLiteral(" v-model=\"Id\"");

WriteLiteral(" required");

// Both the HTML required attribute and layui's lay-verify="required" reject an empty identifier.
WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"资源标识\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

// The id differs from the name. The form posts this field as Id, while anything selecting it by id
// must use IsEdit.
WriteLiteral("  id=\"IsEdit\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <div");
WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">名称</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteLiteral(" v-model=\"Name\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"名称\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

// Like the identifier, the name field is required by both the browser and layui verification.
WriteLiteral(" id=\"resourceName\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <div");
WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">描述</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Description\"");

WriteLiteral(" v-model=\"Description\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"描述\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

// The description is required too, so the form cannot be submitted with it left blank.
WriteLiteral(" id=\"resourceDes\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n            <div");
WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">所属应用</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n\r\n                    <input");

// AppName is the visible text box and AppId the hidden input for the application's id; both are
// posted. Choosing a node in the zTree below fills both. Typing in AppName alone does not change AppId.
WriteLiteral(" id=\"AppName\"");

WriteLiteral(" name=\"AppName\"");

WriteLiteral(" v-model=\"AppName\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" placeholder=\"所属应用\"");

WriteLiteral("/>\r\n                    <input");

WriteLiteral(" id=\"AppId\"");

WriteLiteral(" name=\"AppId\"");

WriteLiteral(" v-model=\"AppId\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n                    <div");

// Hidden container for the application tree. The ul with class ztree and id org is where the tree
// markup is built.
WriteLiteral(" id=\"menuContent\"");

WriteLiteral(" class=\"menuContent\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" id=\"org\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n                    </div>\r\n\r\n                </div>\r\n            </div>" +
"\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item layui-form-i-last\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" class=\"layui-btn layui-btn-primary resetAll\"");

WriteLiteral(">重置</button>\r\n                    <button");

WriteLiteral(" class=\"layui-btn tj-blue\"");

// lay-submit makes layui's form module verify every lay-verify field first. Only then does it
// raise the submit event filtered by the name formSubmit.
WriteLiteral(" lay-submit");

WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">提交</button>\r\n                </div>\r\n            </div>\r\n        </form>" +
"\r\n    </div>\r\n\r\n</div>\r\n\r\n<script");

// layui.js is loaded before Resources.js, because that script uses the layui global it defines.
WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/layui/layui.js\"");

WriteLiteral("></script>\r\n<script");

// Only public.js is prefixed with ViewBag.Domain. layui.js and Resources.js use root-relative
// paths and load from the current host.
WriteAttribute("src", Tuple.Create(" src=\"", 4913), Tuple.Create("\"", 4958)
            , Tuple.Create(Tuple.Create("", 4919), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 4919), false)
            , Tuple.Create(Tuple.Create("", 4934), Tuple.Create("/Src/static/js/public.js", 4934), true)
);

WriteLiteral("></script>  \r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/userJs/Resources.js\"");

// The closing newlines end the body output. The layout then renders around everything written
// above.
WriteLiteral("></script>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
