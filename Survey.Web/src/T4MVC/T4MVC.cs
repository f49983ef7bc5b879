/*
 * Lets callers describe a controller action as an object instead of as controller and action
 * strings. Each T4MVC_*Controller subclass overrides its base controller's actions so that a call
 * runs none of the base action's code and returns a result holding the controller name, the action
 * name and the arguments as route values. The T4Extensions helpers read those route values back
 * out of the result to build links, forms, URLs and route defaults. T4MVC_ActionResult holds the
 * three pieces. SharedController lists view names as readonly strings, and Dummy supplies the one
 * object passed to every base controller constructor.
 */
namespace T4MVC
{
    /// <summary>
    /// Gives the names of shared views as fields, so callers can write Views._404 and not type the
    /// string "_404".
    /// </summary>
    public class SharedController
    {
        /// <summary>
        /// Static and created once, so every SharedController instance returns the same ViewNames
        /// object from Views.
        /// </summary>
        static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }

        /// <summary>
        /// Each field is readonly and holds a string equal to its own field name, such as Error
        /// holding "Error". A view name changes only by editing both the field and its value.
        /// </summary>
        public class ViewNames
        {
            public readonly string _404 = "_404";
            public readonly string _ErrorMessage = "_ErrorMessage";
            public readonly string _http404 = "_http404";
            public readonly string _LogOnUserControl = "_LogOnUserControl";
            public readonly string _menuItems = "_menuItems";
            public readonly string _NotAuthorized = "_NotAuthorized";
            public readonly string Error = "Error";
            public readonly string NotAuthorized = "NotAuthorized";

        }
    }

    /// <summary>
    /// Overrides every AccountController action shown, so a call such as Logon() returns a result
    /// describing the action and never reaches the base action's code.
    /// </summary>
    public class T4MVC_AccountController : Survey.Web.Controllers.AccountController
    {
        /// <summary>
        /// Parameterless, so the class can be created with new. It passes the shared Dummy.Instance
        /// to the base constructor overload that takes it.
        /// </summary>
        public T4MVC_AccountController() : base(Dummy.Instance) { }

        /// <summary>
        /// The object initializer runs after the constructor. By then RouteValues already holds
        /// Controller="Account" and Action=Actions.ChangePassword, and the initializer adds pwdForm
        /// under the key "pwdForm", which matches the parameter name.
        /// </summary>
        public override System.Web.Mvc.ActionResult ChangePassword(Survey.Web.Models.Forms.ChangePasswordForm pwdForm)
        {
            return new T4MVC_ActionResult("Account", Actions.ChangePassword) { RouteValues = { { "pwdForm", pwdForm } } };
        }

        public override System.Web.Mvc.ActionResult ChangePasswordSuccess()
        {
            // With no parameters, RouteValues holds only the two entries, Controller and Action,
            // that the result's constructor adds.
            var callInfo = new T4MVC_ActionResult("Account", Actions.ChangePasswordSuccess);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Logon()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Logon);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Index);
            return callInfo;
        }

        /// <summary>
        /// Shares Actions.Logon with the parameterless Logon(), so only the extra route values tell
        /// the two calls apart. Logon("ann", "pw", null) gives Controller="Account",
        /// Action=Actions.Logon, userName="ann", password="pw", rememberMe=null.
        /// </summary>
        public override System.Web.Mvc.ActionResult Logon(string userName, string password, System.Nullable<bool> rememberMe)
        {
            return new T4MVC_ActionResult("Account", Actions.Logon) { RouteValues = { { "userName", userName }, { "password", password }, { "rememberMe", rememberMe } } };
        }

        public override System.Web.Mvc.ActionResult Logout()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Logout);
            return callInfo;
        }

        /// <summary>
        /// Returns T4MVC_RedirectToRouteResult and not T4MVC_ActionResult because the override must
        /// keep the base method's RedirectToRouteResult return type.
        /// </summary>
        public override System.Web.Mvc.RedirectToRouteResult UpdateStyleSheet(string style)
        {
            return new T4MVC_RedirectToRouteResult("Account", Actions.UpdateStyleSheet) { RouteValues = { { "style", style } } };
        }

        public override System.Web.Mvc.ActionResult RegistrationComplete()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.RegistrationComplete);
            return callInfo;
        }

        /// <summary>
        /// Adds all eight arguments under their parameter names. A null officeId is still added as
        /// a key with a null value, not left out.
        /// </summary>
        public override System.Web.Mvc.ActionResult Register(string userName, string email, string password, string confirmPassword, string question, string answer, string officePhone, System.Nullable<int> officeId)
        {
            return new T4MVC_ActionResult("Account", Actions.Register) { RouteValues = { { "userName", userName }, { "email", email }, { "password", password }, { "confirmPassword", confirmPassword }, { "question", question }, { "answer", answer }, { "officePhone", officePhone }, { "officeId", officeId } } };
        }

        public override System.Web.Mvc.ActionResult Local_User()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Local_User);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult LocalAdmin()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.LocalAdmin);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Administrator()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Administrator);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Profile()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Profile);
            return callInfo;
        }

        /// <summary>
        /// The same action name as Profile(), with three more route values. A key that duplicates
        /// one already in RouteValues would make the initializer's Add throw, and each key here is
        /// distinct from Controller and Action.
        /// </summary>
        public override System.Web.Mvc.ActionResult Profile(string officePhoneNumber, System.Nullable<int> officeId, string fullName)
        {
            return new T4MVC_ActionResult("Account", Actions.Profile) { RouteValues = { { "officePhoneNumber", officePhoneNumber }, { "officeId", officeId }, { "fullName", fullName } } };
        }

    }

    /// <summary>
    /// Both overrides follow the same pattern, with "Administrator" as the controller name on each
    /// result.
    /// </summary>
    public class T4MVC_AdministratorController : Survey.Web.Controllers.AdministratorController
    {
        public T4MVC_AdministratorController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Administrator", Actions.Index);
            return callInfo;
        }

        /// <summary>
        /// The redirect result type follows the base LogOut signature. Every controller class in
        /// this file overrides LogOut the same way, with its own controller name.
        /// </summary>
        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Administrator", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the criterion actions. The Guid and form overloads of Create and Edit map to the
    /// same action names.
    /// </summary>
    public class T4MVC_CriterionController : Survey.Web.Controllers.CriterionController
    {
        public T4MVC_CriterionController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Criterion", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Details(System.Guid id)
        {
            // The Guid is stored as a boxed value under "id". No conversion or formatting happens
            // here.
            return new T4MVC_ActionResult("Criterion", Actions.Details) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Create(System.Guid id)
        {
            return new T4MVC_ActionResult("Criterion", Actions.Create) { RouteValues = { { "id", id } } };
        }

        /// <summary>
        /// Shares Actions.Create with Create(Guid). This one carries the form object under "model",
        /// the other carries a Guid under "id".
        /// </summary>
        public override System.Web.Mvc.ActionResult Create(Survey.Web.Models.Forms.CriterionAuthorForm model)
        {
            return new T4MVC_ActionResult("Criterion", Actions.Create) { RouteValues = { { "model", model } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id)
        {
            return new T4MVC_ActionResult("Criterion", Actions.Edit) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id, Survey.Web.Models.Forms.CriterionAuthorForm model)
        {
            // Carries both arguments. RouteValues ends with four entries: Controller, Action, id
            // and model.
            return new T4MVC_ActionResult("Criterion", Actions.Edit) { RouteValues = { { "id", id }, { "model", model } } };
        }

        public override System.Web.Mvc.ActionResult Delete(Survey.Core.Domain.Model.Criterion model)
        {
            // Stores the domain object itself as the "model" route value.
            return new T4MVC_ActionResult("Criterion", Actions.Delete) { RouteValues = { { "model", model } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Criterion", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the evaluation actions. List returns T4MVC_ViewResult so that it matches the base
    /// ViewResult return type.
    /// </summary>
    public class T4MVC_EvaluationController : Survey.Web.Controllers.EvaluationController
    {
        public T4MVC_EvaluationController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Evaluation", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult List(System.Guid id)
        {
            // Same pattern as the action results, but built as a T4MVC_ViewResult, whose
            // RouteValues collection the initializer fills in the same way.
            return new T4MVC_ViewResult("Evaluation", Actions.List) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Author()
        {
            var callInfo = new T4MVC_ActionResult("Evaluation", Actions.Author);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Author(Survey.Web.Models.Forms.EvaluationForm model)
        {
            return new T4MVC_ActionResult("Evaluation", Actions.Author) { RouteValues = { { "model", model } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id)
        {
            return new T4MVC_ActionResult("Evaluation", Actions.Edit) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id, Survey.Web.Models.Forms.EvaluationForm form)
        {
            // The key is "form" here but "model" in Criterion's Edit, because each key copies its
            // own parameter name.
            return new T4MVC_ActionResult("Evaluation", Actions.Edit) { RouteValues = { { "id", id }, { "form", form } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Evaluation", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the file actions. Only GetPDF carries an argument.
    /// </summary>
    public class T4MVC_FilesController : Survey.Web.Controllers.FilesController
    {
        public T4MVC_FilesController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Directory()
        {
            var callInfo = new T4MVC_ActionResult("Files", Actions.Directory);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Sample_Investigation()
        {
            var callInfo = new T4MVC_ActionResult("Files", Actions.Sample_Investigation);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult GetPDF(string fileName)
        {
            // The file name is passed through as given. A null name is added as a null value.
            return new T4MVC_ActionResult("Files", Actions.GetPDF) { RouteValues = { { "fileName", fileName } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Files", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Home actions. None of them take arguments except through the results' Controller and Action
    /// entries.
    /// </summary>
    public class T4MVC_HomeController : Survey.Web.Controllers.HomeController
    {
        public T4MVC_HomeController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Home", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult About()
        {
            var callInfo = new T4MVC_ActionResult("Home", Actions.About);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Dashboard()
        {
            var callInfo = new T4MVC_ActionResult("Home", Actions.Dashboard);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Home", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Both actions return redirect results, matching the base controller's RedirectToRouteResult
    /// signatures.
    /// </summary>
    public class T4MVC_LogoutController : Survey.Web.Controllers.LogoutController
    {
        public T4MVC_LogoutController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.RedirectToRouteResult Index()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Logout", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Logout", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the membership actions. Each method's result type, view or redirect, follows the
    /// base method it overrides.
    /// </summary>
    public class T4MVC_MembershipAdministrationController : Survey.Web.Controllers.MembershipAdministrationController
    {
        public T4MVC_MembershipAdministrationController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.RedirectToRouteResult CreateRole(string role)
        {
            // The role name goes under "role". The result is a redirect result because the base
            // CreateRole returns RedirectToRouteResult.
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.CreateRole) { RouteValues = { { "role", role } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult DeleteRole(string name)
        {
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.DeleteRole) { RouteValues = { { "name", name } } };
        }

        public override System.Web.Mvc.ViewResult Role(string id)
        {
            return new T4MVC_ViewResult("MembershipAdministration", Actions.Role) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult AddUserToRole(string providerUserKey, string role)
        {
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.AddUserToRole) { RouteValues = { { "providerUserKey", providerUserKey }, { "role", role } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name)
        {
            // Three string route values. The key "name" sits beside "role" and "providerUserKey",
            // and none of them clashes with Controller or Action.
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.RemoveUserFromRole) { RouteValues = { { "providerUserKey", providerUserKey }, { "role", role }, { "name", name } } };
        }

        public override System.Web.Mvc.ViewResult ListUsers(System.Nullable<int> pageIndex, System.Nullable<int> pageSize)
        {
            // The paging values are nullable ints. Null arguments are added as null entries, so
            // the keys are always present.
            return new T4MVC_ViewResult("MembershipAdministration", Actions.ListUsers) { RouteValues = { { "pageIndex", pageIndex }, { "pageSize", pageSize } } };
        }

        public override System.Web.Mvc.ViewResult Index()
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult UserDetails(System.Guid id)
        {
            return new T4MVC_ViewResult("MembershipAdministration", Actions.UserDetails) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ViewResult ChangeUserLogin(System.Guid id)
        {
            return new T4MVC_ViewResult("MembershipAdministration", Actions.ChangeUserLogin) { RouteValues = { { "id", id } } };
        }

        /// <summary>
        /// Shares Actions.ChangeUserLogin with the Guid-only overload but returns a redirect result
        /// instead of a view result, as each base overload does.
        /// </summary>
        public override System.Web.Mvc.RedirectToRouteResult ChangeUserLogin(System.Guid id, string newName, string userName)
        {
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.ChangeUserLogin) { RouteValues = { { "id", id }, { "newName", newName }, { "userName", userName } } };
        }

        public override System.Web.Mvc.ViewResult UsersManage(System.Nullable<int> pageIndex, System.Nullable<int> pageSize)
        {
            return new T4MVC_ViewResult("MembershipAdministration", Actions.UsersManage) { RouteValues = { { "pageIndex", pageIndex }, { "pageSize", pageSize } } };
        }

        public override System.Web.Mvc.ViewResult RolesManage(System.Nullable<int> pageIndex, System.Nullable<int> pageSize)
        {
            return new T4MVC_ViewResult("MembershipAdministration", Actions.RolesManage) { RouteValues = { { "pageIndex", pageIndex }, { "pageSize", pageSize } } };
        }

        /// <summary>
        /// Carries no arguments, so only Controller and Action reach the route values.
        /// </summary>
        public override System.Web.Mvc.RedirectToRouteResult SaveExistingUser()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.SaveExistingUser);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult UnlockUser(System.Guid id)
        {
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.UnlockUser) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult DeleteUser(System.Guid id)
        {
            return new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.DeleteUser) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ViewResult CreateUser()
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.CreateUser);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult SaveNewUser()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.SaveNewUser);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult ChangePassword()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.ChangePassword);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult ResetPassword()
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.ResetPassword);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult UpdateProfile()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.UpdateProfile);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the participant evaluation actions. Several take a nullable evaluationId and
    /// jurisdictionId pair.
    /// </summary>
    public class T4MVC_ParticipantEvaluationController : Survey.Web.Controllers.ParticipantEvaluationController
    {
        public T4MVC_ParticipantEvaluationController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index(System.Nullable<System.Guid> evaluationId, System.Nullable<System.Guid> jurisdictionId)
        {
            // Both Guid values are nullable, so Index(null, null) still yields evaluationId and
            // jurisdictionId keys with null values.
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.Index) { RouteValues = { { "evaluationId", evaluationId }, { "jurisdictionId", jurisdictionId } } };
        }

        public override System.Web.Mvc.ActionResult ViewSubmittedSurveys(System.Nullable<System.Guid> evaluationId, System.Nullable<System.Guid> jurisdictionId)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.ViewSubmittedSurveys) { RouteValues = { { "evaluationId", evaluationId }, { "jurisdictionId", jurisdictionId } } };
        }

        public override System.Web.Mvc.ActionResult ViewSummaryOfSubmitted()
        {
            var callInfo = new T4MVC_ActionResult("ParticipantEvaluation", Actions.ViewSummaryOfSubmitted);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Create()
        {
            var callInfo = new T4MVC_ActionResult("ParticipantEvaluation", Actions.Create);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Create(Survey.Web.Models.Forms.ParticipantEvaluationForm model)
        {
            // Shares Actions.Create with the parameterless Create(), so the "model" entry is the
            // only difference between the two.
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.Create) { RouteValues = { { "model", model } } };
        }

        public override System.Web.Mvc.ActionResult SubmitSurvey(System.Guid id)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.SubmitSurvey) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.Edit) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Display(System.Guid id)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.Display) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult Edit(System.Guid id, System.Web.Mvc.FormCollection form, Survey.Web.Models.Forms.ParticipantSubmitResponseForm model)
        {
            // Returns a redirect result while the Guid-only Edit returns an action result. The
            // FormCollection and the form model both become route values, under "form" and
            // "model".
            return new T4MVC_RedirectToRouteResult("ParticipantEvaluation", Actions.Edit) { RouteValues = { { "id", id }, { "form", form }, { "model", model } } };
        }

        public override System.Web.Mvc.ViewResult EvaluationComplete(System.Guid id)
        {
            // View-result overloads such as this one and SubmitSuccess carry only the "id" value.
            return new T4MVC_ViewResult("ParticipantEvaluation", Actions.EvaluationComplete) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ViewResult SubmitSuccess(System.Guid id)
        {
            return new T4MVC_ViewResult("ParticipantEvaluation", Actions.SubmitSuccess) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Delete(System.Guid id)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.Delete) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult ViewSurveysForJurisdiction(System.Nullable<System.Guid> evaluationId, System.Nullable<System.Guid> jurisdictionId)
        {
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.ViewSurveysForJurisdiction) { RouteValues = { { "evaluationId", evaluationId }, { "jurisdictionId", jurisdictionId } } };
        }

        public override System.Web.Mvc.ActionResult ViewSurveysForAll(System.Nullable<System.Guid> evaluationId, System.Nullable<System.Guid> jurisdictionId)
        {
            // Same keys as ViewSurveysForJurisdiction. Only the action name tells the two results
            // apart.
            return new T4MVC_ActionResult("ParticipantEvaluation", Actions.ViewSurveysForAll) { RouteValues = { { "evaluationId", evaluationId }, { "jurisdictionId", jurisdictionId } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("ParticipantEvaluation", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// Overrides the response actions. Create and Edit each have a Guid overload and a ResponseForm
    /// overload under one action name.
    /// </summary>
    public class T4MVC_ResponseController : Survey.Web.Controllers.ResponseController
    {
        public T4MVC_ResponseController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            var callInfo = new T4MVC_ActionResult("Response", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult GetForCriterion(System.Guid id)
        {
            return new T4MVC_ActionResult("Response", Actions.GetForCriterion) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Create(System.Guid id)
        {
            return new T4MVC_ActionResult("Response", Actions.Create) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Create(Survey.Web.Models.Forms.ResponseForm form)
        {
            // The form goes under "form", while the form overload of Edit uses "model", because
            // each key follows its own parameter name.
            return new T4MVC_ActionResult("Response", Actions.Create) { RouteValues = { { "form", form } } };
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id)
        {
            return new T4MVC_ActionResult("Response", Actions.Edit) { RouteValues = { { "id", id } } };
        }

        public override System.Web.Mvc.ActionResult Edit(Survey.Web.Models.Forms.ResponseForm model)
        {
            return new T4MVC_ActionResult("Response", Actions.Edit) { RouteValues = { { "model", model } } };
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Response", Actions.LogOut);
            return callInfo;
        }

    }

    /// <summary>
    /// The private constructor stops other code from creating instances, so each controller
    /// subclass receives the same object, Instance.
    /// </summary>
    public class Dummy
    {
        private Dummy()
        {
        }
        /// <summary>
        /// Created once when the class is first used and shared by every T4MVC_*Controller
        /// constructor.
        /// </summary>
        public static Dummy Instance = new Dummy();
    }
}

namespace System.Web.Mvc
{
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    /// <summary>
    /// Declared in the System.Web.Mvc namespace, so any file that already imports that namespace
    /// can call these extension methods without another using directive.
    /// </summary>
    public static class T4Extensions
    {
        #region Html.ActionLink overrides

        /// <summary>
        /// Passes the result's whole route dictionary, Controller and Action included, to
        /// RouteLink, so the link comes from route matching on those values.
        /// </summary>
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result)
        {
            return System.Web.Mvc.Html.LinkExtensions.RouteLink(htmlHelper, linkText, result.GetRouteValueDictionary());
        }

        /// <summary>
        /// An anonymous htmlAttributes object becomes a RouteValueDictionary with one entry per
        /// public property, and the call is then forwarded to the IDictionary overload.
        /// </summary>
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result, object htmlAttributes)
        {
            return ActionLink(htmlHelper, linkText, result, new RouteValueDictionary(htmlAttributes));
        }

        /// <summary>
        /// Every ActionLink overload ends here or in RouteLink. If result does not implement
        /// IT4MVCActionResult, GetRouteValueDictionary throws InvalidCastException.
        /// </summary>
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result, IDictionary<string, object> htmlAttributes)
        {
            return System.Web.Mvc.Html.LinkExtensions.RouteLink(htmlHelper, linkText, result.GetRouteValueDictionary(), htmlAttributes);
        }

        #endregion

        #region Html.BeginForm / Html.EndForm overrides

        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, System.Web.Mvc.FormMethod formMethod)
        {
            // The cast of null picks the IDictionary overload. Without it, a plain null would
            // match both the object and IDictionary overloads and the call would be ambiguous.
            return BeginForm(htmlHelper, result, formMethod, (IDictionary<string, object>)null);
        }

        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, System.Web.Mvc.FormMethod formMethod, object htmlAttributes)
        {
            // Converts anonymous attributes the same way ActionLink does, then forwards the call.
            return BeginForm(htmlHelper, result, formMethod, new RouteValueDictionary(htmlAttributes));
        }

        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, System.Web.Mvc.FormMethod formMethod, IDictionary<string, object> htmlAttributes)
        {
            // Casts the result so the action and controller names can be read separately. A result
            // that is not an IT4MVCActionResult throws InvalidCastException here.
            var result1 = (IT4MVCActionResult)result;
            // Unlike ActionLink, this passes Action and Controller as separate arguments and also
            // passes the full RouteValues, which still hold the Controller and Action entries.
            return System.Web.Mvc.Html.FormExtensions.BeginForm(htmlHelper, result1.Action, result1.Controller, result1.RouteValues, formMethod, htmlAttributes);
        }

        #endregion

        #region Url.Action overrides
        /// <summary>
        /// Builds the URL from the route dictionary alone, so the result of Url.Action(x) depends
        /// on which route matches Controller, Action and any argument values.
        /// </summary>
        public static string Action(this UrlHelper urlHelper, ActionResult result)
        {
            return urlHelper.RouteUrl(result.GetRouteValueDictionary());
        }
        #endregion

        #region Ajax.ActionLink overrides

        /// <summary>
        /// The Ajax overloads mirror the Html ActionLink ones and differ only in also taking the
        /// AjaxOptions.
        /// </summary>
        public static MvcHtmlString ActionLink(this AjaxHelper ajaxHelper, string linkText, ActionResult result, System.Web.Mvc.Ajax.AjaxOptions ajaxOptions)
        {
            return System.Web.Mvc.Ajax.AjaxExtensions.RouteLink(ajaxHelper, linkText, result.GetRouteValueDictionary(), ajaxOptions);
        }

        public static MvcHtmlString ActionLink(this AjaxHelper ajaxHelper, string linkText, ActionResult result, System.Web.Mvc.Ajax.AjaxOptions ajaxOptions, object htmlAttributes)
        {
            // Converts the anonymous attributes inline and calls RouteLink directly instead of
            // forwarding to the IDictionary overload.
            return System.Web.Mvc.Ajax.AjaxExtensions.RouteLink(ajaxHelper, linkText, result.GetRouteValueDictionary(), ajaxOptions, new RouteValueDictionary(htmlAttributes));
        }

        public static MvcHtmlString ActionLink(this AjaxHelper ajaxHelper, string linkText, ActionResult result, System.Web.Mvc.Ajax.AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
        {
            return System.Web.Mvc.Ajax.AjaxExtensions.RouteLink(ajaxHelper, linkText, result.GetRouteValueDictionary(), ajaxOptions, htmlAttributes);
        }

        #endregion

        #region RouteCollection.MapRoute overrides

        public static Route MapRoute(this RouteCollection routes, string name, string url, ActionResult result)
        {
            // Forwards with no extra defaults. A null object yields an empty RouteValueDictionary
            // in the overload below.
            return MapRoute(routes, name, url, result, null);
        }

        public static Route MapRoute(this RouteCollection routes, string name, string url, ActionResult result, object defaults)
        {
            // The caller's defaults go in first and the result's route values are added after
            // them, so both sets end up in the route's defaults.
            var newDefaults = new RouteValueDictionary(defaults);
            // Uses Add, so a key found in both sets throws ArgumentException. RouteValueDictionary
            // keys ignore case, so a default named "controller" or "action" clashes with the
            // result's Controller and Action entries.
            foreach (var kvp in result.GetRouteValueDictionary())
                newDefaults.Add(kvp.Key, kvp.Value);
            // For example, passing the result of T4MVC_HomeController.Index() with url "home"
            // produces a route whose defaults hold Controller="Home" and Action=Actions.Index,
            // handled by MvcRouteHandler.
            var route = new Route(url, newDefaults, new MvcRouteHandler());
            // Registers the route under name. The route is also returned so the caller can change
            // it further.
            routes.Add(name, route);
            return route;
        }

        #endregion

        /// <summary>
        /// Returns the result's live dictionary, not a copy, so changes made by a caller show up in
        /// the result. A result of any other ActionResult type throws InvalidCastException.
        /// </summary>
        public static RouteValueDictionary GetRouteValueDictionary(this ActionResult result)
        {
            return ((IT4MVCActionResult)result).RouteValues;
        }

        /// <summary>
        /// Sets up every result created through it. After the call, Controller and Action are set
        /// and RouteValues holds exactly those two entries, under the keys "Controller" and
        /// "Action".
        /// </summary>
        public static void InitMVCT4Result(this IT4MVCActionResult result, string controller, string action)
        {
            result.Controller = controller;
            result.Action = action;

            // Replaces any earlier dictionary, so all route values added before this call are
            // lost. The later object-initializer additions in the controller overrides depend on
            // this call having run first.
            result.RouteValues = new RouteValueDictionary();

            result.RouteValues.Add("Controller", controller);
            result.RouteValues.Add("Action", action);
        }
    }
}

/// <summary>
/// Holds the controller name, the action name and the route values for one described action, for
/// use by the T4Extensions helpers.
/// </summary>
public class T4MVC_ActionResult : System.Web.Mvc.ActionResult, IT4MVCActionResult
{
    private string _controller;
    private string _action;
    private System.Web.Routing.RouteValueDictionary _routeValues;
    /// <summary>
    /// Calls InitMVCT4Result during construction, so RouteValues is never null and already holds
    /// Controller and Action before any object initializer runs.
    /// </summary>
    public T4MVC_ActionResult(string controller, string action) : base() { System.Web.Mvc.T4Extensions.InitMVCT4Result(this, controller, action); }
    /// <summary>
    /// An empty body, so executing this result writes nothing to the response. The object exists
    /// only to carry its names and route values.
    /// </summary>
    public override void ExecuteResult(System.Web.Mvc.ControllerContext context) { }

    public string Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
    public string Action
    {
        get { return _action; }
        set { _action = value; }
    }
    /// <summary>
    /// The setter can swap in another dictionary. ActionLink, Url.Action and MapRoute read the
    /// current dictionary through GetRouteValueDictionary, and BeginForm reads it through this
    /// property.
    /// </summary>
    public System.Web.Routing.RouteValueDictionary RouteValues
    {
        get { return _routeValues; }
        set { _routeValues = value; }
    }
}
