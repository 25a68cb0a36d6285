/*
 * Saves role page permissions sent as JSON and answers with a JSON status and error message.
 */
using PayRollLORRALOR.Models;
using PayRollLORRALOR.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace PayRollLORRALOR.Controllers
{
    public class AdminController : Controller
    {
        LORRALORAttendaceShowEntities db = new LORRALORAttendaceShowEntities();

        // GET: Admin
        public ActionResult Index()
        {
            return View();
        }
     
       



        [HttpPost]
        public async Task<ActionResult> updateUserPermisson(List<PermissionViewModel> permission)
        {
            bool status = false;
            string errorMsg = "";
            try
            {
                // Each role and page pair is updated if it exists or added as a new row. All rows
                // are then written in one SaveChangesAsync call.
                foreach (PermissionViewModel p in permission)
                {
                    tblPermission tb = db.tblPermissions.Where(i => i.fkRoleId == p.fkRoleId && i.PageName == p.PageName).FirstOrDefault()
                        ?? db.tblPermissions.Add(new tblPermission { fkRoleId = p.fkRoleId, PageName = p.PageName });
                    tb.IsAllowed = p.IsAllowed;
                }
                await db.SaveChangesAsync();
                status = true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
            }

            return Json(new { status, errorMsg });

        }
    }
}
