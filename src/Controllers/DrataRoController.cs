/*
 * Serves tnuser records: Index shows the page, GetData returns all rows as JSON under "data", and
 * AddOrEdit shows a form and inserts posted records.
 */
namespace DrataRo.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using DrataRo.Models;

    public class DrataRoController : Controller
    {
        // GET: DrataRo
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult GetData()
        {
            using (TDBModel2 dc = new TDBModel2())
            {
                // ToList loads the rows now, because the JsonResult is serialized only after this
                // using block has disposed the context.
                var emp = dc.tnusers.ToList();
                return Json(new { data = emp }, JsonRequestBehavior.AllowGet);
            }
        }

        //add
        [HttpGet]
        public ActionResult AddOrEdit(int id = 0)
        {
            // An id of 0 means a new record, so the form gets an empty tnuser.
            if (id == 0)
            {
                return View(new tnuser());
            }
            else
            {

                using (TDBModel2 dc = new TDBModel2())
                {
                    // FirstOrDefault yields null when no row matches.
                    return View(dc.tnusers.Where(x => x.u_id == id).FirstOrDefault());
                }
            }
        }


        [HttpPost]
        public ActionResult AddOrEdit(tnuser emp)
        {
            using (TDBModel2 dc = new TDBModel2())
            {
                // Only a u_id of 0 is inserted; any other value saves nothing and returns the
                // Index view.
                if (emp.u_id == 0)
                {
                    dc.tnusers.Add(emp);
                    dc.SaveChanges();
                    return Json(new { success = true, message = "Saved Successfully" }, JsonRequestBehavior.AllowGet);
                }
                return Index();
            }
        }

    }
}
