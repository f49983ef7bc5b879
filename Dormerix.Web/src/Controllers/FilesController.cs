using System.Web.Mvc;
using Dormerix.Web.Helpers.Filters;

namespace Dormerix.Web.Controllers
{ 
    public partial class FilesController : Controller
    {
       /// <summary>
       /// The dialog and picker control readers execute the functions on this controller to ensure that every user that has access to upload / download is 
       ///     actually valid within the system. 
       /// </summary>
       /// <returns></returns>
    public virtual ActionResult Directory()
    {
        return View(MVC.Files.Views.Index);
    }

    /// <summary>
    /// This is the file that the requisition user guide downloads. It lies beside the Files views.
    /// </summary>
    /// <returns></returns>
    public virtual ActionResult Sample_Investigation()
    {
        return File(Server.MapPath("~/Views/Files/Sample_Investigation.pdf"), "application/pdf");
    }        


        /// <summary>
        /// Returns the requested file of the Files views' folder as a PDF. 
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [RequireAuthenticationFilter]
        public virtual ActionResult GetPDF(string fileName)
        {                     
            return File(System.IO.Path.Combine(Server.MapPath("~/Views/Files"), System.IO.Path.GetFileName(fileName)), "application/pdf");
        }

        /// <summary>
        /// Redirects the user to the log out area of the app. 
        /// </summary>
        /// <returns></returns>
        public virtual RedirectToRouteResult LogOut()
        {
            return RedirectToAction(MVC.Account.Actions.Logout, MVC.Account.Name);
        }
    }
}
