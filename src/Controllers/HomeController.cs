/*
 * Shows the home page with a welcome text passed in ViewBag.Message, and the about page with no
 * model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace CreditManagement.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
