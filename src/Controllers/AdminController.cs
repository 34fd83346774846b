/*
 * Serves the admin pages. Every action except SignUpTable renders its same-named view with no
 * model. SignUpTable loads every row of the sign-up table from the controller's context and passes
 * it to its view.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Departments.Models;

namespace Departments.Controllers
{
    public class AdminController : Controller
    {
        /// <summary>
        /// A new context is created with each controller instance, and only SignUpTable uses it.
        /// </summary>
        MyDatabase1Entities db = new MyDatabase1Entities();
        public ActionResult ARegTable()
        {
            return View();
        }
        public ActionResult ARegFormTable()
        {
            return View();
        }
        public ActionResult AdminDash()
        {
            return View();
        }

        public ActionResult AAppFormTable()
        {
            return View();
        }
        public ActionResult AAppTable()
        {
            return View();
        }
        public ActionResult ADocForm()
        {
            return View();
        }

        public ActionResult ADocFormTable()
        {
            return View();
        }
        public ActionResult ProTable()
        {
            return View();
        }
        public ActionResult ProForm()
        {
            return View();
        }

        public ActionResult SignUpTable()
        {
            
            // ToList runs the query here, so the view receives loaded rows rather than a deferred
            // query; an empty table gives an empty list.
            return View(db.SignUpTables.ToList());
        }
    }
}
