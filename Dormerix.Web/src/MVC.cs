/// <summary>
/// One shared instance per controller, created when MVC is first used. Here they give action and
/// view names and build results; for example, MVC.Home.Views.Dashboard yields "Dashboard".
/// </summary>
public static class MVC {
    public static Dormerix.Web.Controllers.AccountController Account = new T4MVC.T4MVC_AccountController();
    public static Dormerix.Web.Controllers.AdministratorController Administrator = new T4MVC.T4MVC_AdministratorController();
    public static Dormerix.Web.Controllers.FilesController Files = new T4MVC.T4MVC_FilesController();
    public static Dormerix.Web.Controllers.HomeController Home = new T4MVC.T4MVC_HomeController();
    public static Dormerix.Web.Controllers.LogoutController Logout = new T4MVC.T4MVC_LogoutController();
    public static Dormerix.Web.Controllers.MembershipAdministrationController MembershipAdministration = new T4MVC.T4MVC_MembershipAdministrationController();
    public static Dormerix.Web.Controllers.ScheduleEController ScheduleE = new T4MVC.T4MVC_ScheduleEController();
    public static Dormerix.Web.Controllers.WorkSheetController WorkSheet = new T4MVC.T4MVC_WorkSheetController();
    public static T4MVC.SharedController Shared = new T4MVC.SharedController();
}
