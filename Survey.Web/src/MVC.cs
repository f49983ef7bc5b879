/*
 * Each static field holds a T4MVC_ subclass instance of one controller, or a SharedController, so
 * code can write MVC.Evaluation.Views.Index or MVC.Account.Actions.Logout instead of literal
 * names. The fields are created once, before the class is first used, and all requests share them.
 */
using System.Web.Mvc;
using System.Web.Routing;

public static class MVC {
    public static Survey.Web.Controllers.AccountController Account = new T4MVC.T4MVC_AccountController();
    public static Survey.Web.Controllers.AdministratorController Administrator = new T4MVC.T4MVC_AdministratorController();
    public static Survey.Web.Controllers.CriterionController Criterion = new T4MVC.T4MVC_CriterionController();
    public static Survey.Web.Controllers.EvaluationController Evaluation = new T4MVC.T4MVC_EvaluationController();
    public static Survey.Web.Controllers.FilesController Files = new T4MVC.T4MVC_FilesController();
    public static Survey.Web.Controllers.HomeController Home = new T4MVC.T4MVC_HomeController();
    public static Survey.Web.Controllers.LogoutController Logout = new T4MVC.T4MVC_LogoutController();
    public static Survey.Web.Controllers.MembershipAdministrationController MembershipAdministration = new T4MVC.T4MVC_MembershipAdministrationController();
    public static Survey.Web.Controllers.ParticipantEvaluationController ParticipantEvaluation = new T4MVC.T4MVC_ParticipantEvaluationController();
    public static Survey.Web.Controllers.ResponseController Response = new T4MVC.T4MVC_ResponseController();
    public static T4MVC.SharedController Shared = new T4MVC.SharedController();
}
