using PayRollLORRALOR.Models;
using PayRollLORRALOR.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace PayRollLORRALOR.Controllers
{
    public class AdminController : Controller
    {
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

            return Json(new { status, errorMsg });

        }
    }
}
