/*
 * Exposes the resource page and its JSON endpoints: the page itself with domain and keyword, paged
 * rows with a total, saving a posted resource, and the application list.
 */
using System.Web.Mvc;
using BLL.OAuth2;
using BLL.Seting;
using Common;
using Model;

namespace Web.Controllers
{
    public class ResourcesController : Controller
    {
        private readonly ResourcesBll resourcesBll = new ResourcesBll();

        public ActionResult Index(string keyword)
        {
            ViewBag.Domain = AppSeting.Domain;
            ViewBag.Keyword = keyword;
            return View();
        }

        /// <summary>
        /// Page and limit default to 1 and 20 when the query omits them.
        /// </summary>
        public JsonResult List(string keyword, int page = 1, int limit = 20)
        {
            int count;
            var rows = resourcesBll.GetPage(keyword, page, limit, out count);
            // AllowGet is needed because MVC refuses JSON answers to GET requests by default.
            return Json(new Result { count = count, data = rows }, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public JsonResult Save(Resources resource)
        {
            resourcesBll.Save(resource);
            return Json(new Result { msg = "保存成功" });
        }

        public JsonResult Apps()
        {
            return Json(new Result { data = new AppsBll().GetAll() }, JsonRequestBehavior.AllowGet);
        }
    }
}
