/*
 * Lists roles and creates or edits them through a single form. The GET form action turns a missing
 * id into 0, which means a new role, and passes the id to the view. The POST action inserts the
 * role when its key is not in the table, or otherwise updates it. It then redirects to Index,
 * which shows the success message left in TempData.
 */
using PayRollLORRALOR.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace PayRollLORRALOR.Controllers
{
    public class AddRoleController : Controller
    {
        LORRALORAttendaceShowEntities db = new LORRALORAttendaceShowEntities();

      

        public ActionResult Index()
        {
            // TempData values last for one request, so the message set by the POST action shows up
            // here once, after the redirect.
            ViewBag.Success = TempData["Success"];
            ViewBag.Error = TempData["Error"];
            List<tblRole> roles = db.tblRoles.ToList();
            return View(roles);
        }
        public  ActionResult  AddRole(int? id) {
            if (id==null) {
                id = 0;
                
            }
            ViewBag.RoleId = id;
            if (id != null)
            {
                // An id of 0 skips the lookup. An unknown nonzero id gives a null model, because
                // FirstOrDefault returns null when nothing matches.
                if (id != 0) {
                  

                    tblRole role = db.tblRoles.Where(i => i.pkRoleId == id).FirstOrDefault();
                    return View(role);


                }
            }
            return View();

        }
        [HttpPost]

       public  async  Task<ActionResult> AddRole(tblRole role)
        {
            ViewBag.Success = TempData["Success"];
            // A form posted for a new role carries key 0. No row matches, so the role is inserted.
            tblRole tb = db.tblRoles.Where(i => i.pkRoleId == role.pkRoleId ).FirstOrDefault();
            if (tb == null)
            {
                db.tblRoles.Add(role);
                db.SaveChanges();
                TempData["Success"] = "Role Added successfully";
            }
            else
            {
                // Only RoleName is copied onto the tracked row. Any other posted fields are
                // ignored.
                tb.RoleName = role.RoleName;
                db.Entry(tb).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                TempData["Success"] = "Role Updated successfully";

            }



            return RedirectToAction("Index", "AddRole");



        }

    }
}
