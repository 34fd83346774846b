/*
 * Renders client pages. Each action returns the view named after itself, passes no model and reads
 * no request data, so each action needs a view file of the same name.
 */
using System.Web;
using System.Web.Mvc;

namespace Departments.Controllers
{
    public class ClientController : Controller
    {
        // GET: Client
        public ActionResult DashBoard()
        {
            return View();
        }
        public ActionResult PRegForm()
        {
            return View();
        }
        public ActionResult PAppForm()
        {
            return View();
        }
        public ActionResult PList()
        {
            return View();
        }
        public ActionResult ProfileP()
        {
            return View();
        }
        public ActionResult DocForm()
        {
            return View();
        }

    }
}
