/*
 * Serves the public pages and records sign-ups: SignUp shows the form, and Add saves the posted
 * row through the context and then returns to SignUp.
 */
using System.Web;
using System.Web.Mvc;
using Departments.Models;

namespace Departments.Controllers
{
    public class MainController : Controller
    {
        // GET: Main

        MyDatabase1Entities db = new MyDatabase1Entities();
        public ActionResult CrouselDivs()
        {
            return View();
        }
        public ActionResult AboutUs()
        {
            return View();
        }
        public ActionResult Appointment()
        {
            return View();
        }
        public ActionResult SignIn()
        {
            return View();
        }
        public ActionResult SignUp()
        {
            return View();
        }

        /// <summary>
        /// Model binding fills SUTb from request values by property name.
        /// </summary>
        public ActionResult Add(SignUpTable SUTb)
        {
            db.SignUpTables.Add(SUTb);
            // If SaveChanges throws, the exception propagates and the redirect is not reached.
            db.SaveChanges();
            return RedirectToAction("SignUp");
        }
    }
}
