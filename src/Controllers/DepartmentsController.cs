/*
 * Renders one page per hospital department. Every action returns the view named after itself, with
 * no model.
 */
using System.Web;
using System.Web.Mvc;

namespace Departments.Controllers
{
    public class DepartmentsController : Controller
    {
        // GET: Departments
        public ActionResult EmergencyRoom()
        {
            return View();
        }
        /// <summary>
        /// This action is separate from EmergencyRoom, so it resolves its own view.
        /// </summary>
        public ActionResult ERoom()
        {
            return View();
            
        }
        public ActionResult Pediatrics()
        {
            return View();
        }
        public ActionResult LaboratoryBloodBank()
        {
            return View();
        }
        /// <summary>
        /// The view is looked up by this exact action name, so renaming the action also means
        /// renaming its view.
        /// </summary>
        public ActionResult Dentisry()
        {
            return View();
        }
        public ActionResult Surgery()
        {
            return View();
        }
        public ActionResult Cardiology()
        {
            return View();
        }

    }
}
