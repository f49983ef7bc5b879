/*
 * Replaces each controller action with an override that skips the action body and returns a result
 * object describing the call: the controller name, the action name and every argument stored as
 * route values. The four result classes share IT4MVCActionResult, and each of their constructors
 * calls InitMVCT4Result. That call creates the RouteValues dictionary and seeds its Controller and
 * Action keys, and the overrides then add one key per parameter, so construction must come first.
 * The System.Web.Mvc extension methods cast a passed ActionResult back to IT4MVCActionResult and
 * hand its RouteValues to the framework's link, URL, form and route builders.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;

#pragma warning disable 1591, 3008, 3009

namespace T4MVC
{
    /// <summary>
    /// Each override here records a call to MembershipAdministration instead of running it. The
    /// same pattern repeats in the controller subclasses below, which differ only in controller
    /// name, action name and parameters.
    /// </summary>
    public class T4MVC_MembershipAdministrationController : Dormerix.Web.Controllers.MembershipAdministrationController
    {
        /// <summary>
        /// Chains to the base constructor overload that takes a Dummy, so this subclass can be
        /// built with no arguments; the shared Dummy.Instance is passed because Dummy's constructor
        /// is private.
        /// </summary>
        public T4MVC_MembershipAdministrationController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.RedirectToRouteResult CreateRole(string role)
        {
            // Building the result first matters: its constructor creates RouteValues holding only
            // Controller and Action, and the Add calls below append to that same dictionary.
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.CreateRole);
            // RouteValueDictionary.Add throws ArgumentException on a duplicate key and compares
            // keys case-insensitively, so a parameter named controller or action would collide
            // with the seeded keys.
            callInfo.RouteValues.Add("role", role);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult DeleteRole(string name)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.DeleteRole);
            callInfo.RouteValues.Add("name", name);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult Role(string id)
        {
            // Role returns a T4MVC_ViewResult so the override keeps the base signature's
            // ViewResult return type; in each override the result class matches the declared
            // return type.
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.Role);
            callInfo.RouteValues.Add("id", id);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult AddUserToRole(string providerUserKey, string role)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.AddUserToRole);
            // Parameters are added in signature order; for AddUserToRole("k", "admin") the
            // dictionary ends with Controller, Action, providerUserKey=k and role=admin.
            callInfo.RouteValues.Add("providerUserKey", providerUserKey);
            callInfo.RouteValues.Add("role", role);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult RemoveUserFromRole(string providerUserKey, string role, string name)
        {
            // Three parameters plus the two seeded keys give five route values for
            // RemoveUserFromRole.
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.RemoveUserFromRole);
            callInfo.RouteValues.Add("providerUserKey", providerUserKey);
            callInfo.RouteValues.Add("role", role);
            callInfo.RouteValues.Add("name", name);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult ListUsers(int? pageIndex, int? pageSize)
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.ListUsers);
            // A null pageIndex is still added, as a key with a null value, so the key is present
            // whether or not a page was chosen. For ListUsers(2, 20) the values are pageIndex=2
            // and pageSize=20 beside Controller=MembershipAdministration.
            callInfo.RouteValues.Add("pageIndex", pageIndex);
            callInfo.RouteValues.Add("pageSize", pageSize);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult Index()
        {
            // With no parameters the result holds just the two seeded keys.
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult UserDetails(System.Nullable<System.Guid> id, string userName)
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.UserDetails);
            // The nullable Guid is stored as given: a boxed Guid when it has a value, null
            // otherwise.
            callInfo.RouteValues.Add("id", id);
            callInfo.RouteValues.Add("userName", userName);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult _Paging(int? pageIndex, int? pageSize)
        {
            // _Paging is declared to return ActionResult, so the plain T4MVC_ActionResult is used.
            var callInfo = new T4MVC_ActionResult("MembershipAdministration", Actions._Paging);
            callInfo.RouteValues.Add("pageIndex", pageIndex);
            callInfo.RouteValues.Add("pageSize", pageSize);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult ChangeUserLogin(System.Guid id)
        {
            // Both ChangeUserLogin overloads record the same action name; only the added keys (id
            // alone here, id, newName and userName in the next) and the result type tell them
            // apart.
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.ChangeUserLogin);
            callInfo.RouteValues.Add("id", id);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult ChangeUserLogin(System.Guid id, string newName, string userName)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.ChangeUserLogin);
            callInfo.RouteValues.Add("id", id);
            callInfo.RouteValues.Add("newName", newName);
            callInfo.RouteValues.Add("userName", userName);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult UsersManage(int? pageIndex, int? pageSize)
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.UsersManage);
            callInfo.RouteValues.Add("pageIndex", pageIndex);
            callInfo.RouteValues.Add("pageSize", pageSize);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult RolesManage(int? pageIndex, int? pageSize)
        {
            var callInfo = new T4MVC_ViewResult("MembershipAdministration", Actions.RolesManage);
            callInfo.RouteValues.Add("pageIndex", pageIndex);
            callInfo.RouteValues.Add("pageSize", pageSize);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult SaveExistingUser()
        {
            // No parameters, so the redirect result carries only the Controller and Action keys.
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.SaveExistingUser);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult UnlockUser(System.Guid id)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.UnlockUser);
            // A non-nullable Guid is always added with a value, so id is never null in these route
            // values.
            callInfo.RouteValues.Add("id", id);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult DeleteUser(System.Guid id)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.DeleteUser);
            callInfo.RouteValues.Add("id", id);
            return callInfo;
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

        public override System.Web.Mvc.RedirectToRouteResult UpdateProfile()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.UpdateProfile);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            // LogOut is overridden on several controllers below too; each records its own
            // controller name, so the same action yields different route values per controller.
            var callInfo = new T4MVC_RedirectToRouteResult("MembershipAdministration", Actions.LogOut);
            return callInfo;
        }
    }

    public class T4MVC_AdministratorController : Dormerix.Web.Controllers.AdministratorController
    {
        public T4MVC_AdministratorController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            // Administrator has only these two overrides, each recording just the seeded keys.
            var callInfo = new T4MVC_ActionResult("Administrator", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Administrator", Actions.LogOut);
            return callInfo;
        }
    }

    public class T4MVC_AccountController : Dormerix.Web.Controllers.AccountController
    {
        public T4MVC_AccountController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult ExpiredPassword()
        {
            // Records calls to the Account controller; several overrides here take whole objects,
            // which go into the dictionary as one value under one key rather than split into their
            // fields.
            var callInfo = new T4MVC_ActionResult("Account", Actions.ExpiredPassword);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult ChangePassword(Dormerix.Web.Models.Forms.ChangePasswordForm pwdForm)
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.ChangePassword);
            // The form object is stored as a single route value, so helpers that build URLs from
            // these values see this object, not its individual properties.
            callInfo.RouteValues.Add("pwdForm", pwdForm);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult ResetPassword(string id)
        {
            var callInfo = new T4MVC_ViewResult("Account", Actions.ResetPassword);
            callInfo.RouteValues.Add("id", id);
            return callInfo;
        }

        public override System.Web.Mvc.ViewResult ResetPassword(FormCollection form)
        {
            var callInfo = new T4MVC_ViewResult("Account", Actions.ResetPassword);
            // This ResetPassword overload stores the whole FormCollection under the key form,
            // while the id-taking overload above records the same action name with an id key.
            callInfo.RouteValues.Add("form", form);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult ChangePasswordSuccess()
        {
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

        public override System.Web.Mvc.RedirectToRouteResult Logon(string userName, string password, bool? rememberMe)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Account", Actions.Logon);
            callInfo.RouteValues.Add("userName", userName);
            callInfo.RouteValues.Add("password", password);
            // rememberMe is bool?, so null is stored when no value was given, and the key is
            // present either way.
            callInfo.RouteValues.Add("rememberMe", rememberMe);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult ValidateProfile(System.Web.Security.MembershipUser currentUser)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Account", Actions.ValidateProfile);
            // The MembershipUser object itself becomes the value of currentUser.
            callInfo.RouteValues.Add("currentUser", currentUser);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Logout()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Logout);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult UpdateStyleSheet(string style)
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Account", Actions.UpdateStyleSheet);
            callInfo.RouteValues.Add("style", style);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Captcha()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Captcha);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult RegistrationComplete()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.RegistrationComplete);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Register(string userName, string email, string password, string confirmPassword, string question, string answer, string officePhone, int? officeId)
        {
            // Eight parameters give ten route values in total once the seeded Controller and
            // Action keys are counted.
            var callInfo = new T4MVC_ActionResult("Account", Actions.Register);
            callInfo.RouteValues.Add("userName", userName);
            callInfo.RouteValues.Add("email", email);
            callInfo.RouteValues.Add("password", password);
            callInfo.RouteValues.Add("confirmPassword", confirmPassword);
            callInfo.RouteValues.Add("question", question);
            callInfo.RouteValues.Add("answer", answer);
            callInfo.RouteValues.Add("officePhone", officePhone);
            // officeId is int?, so a missing office is stored as a null value under officeId.
            callInfo.RouteValues.Add("officeId", officeId);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Administrator()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Administrator);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult ChangeLogon()
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.ChangeLogon);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Profile(string officePhoneNumber, int? officeId, string firstName, string lastName)
        {
            var callInfo = new T4MVC_ActionResult("Account", Actions.Profile);
            // Four parameters are added in signature order, giving six route values with the
            // seeded keys.
            callInfo.RouteValues.Add("officePhoneNumber", officePhoneNumber);
            callInfo.RouteValues.Add("officeId", officeId);
            callInfo.RouteValues.Add("firstName", firstName);
            callInfo.RouteValues.Add("lastName", lastName);
            return callInfo;
        }
    }

    public class T4MVC_FilesController : Dormerix.Web.Controllers.FilesController
    {
        public T4MVC_FilesController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Directory()
        {
            // Records calls to the Files controller; only GetPDF adds a route value.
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
            var callInfo = new T4MVC_ActionResult("Files", Actions.GetPDF);
            // The file name is stored unchanged as the fileName route value.
            callInfo.RouteValues.Add("fileName", fileName);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Files", Actions.LogOut);
            return callInfo;
        }
    }

    public class T4MVC_HomeController : Dormerix.Web.Controllers.HomeController
    {
        public T4MVC_HomeController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            // Home's overrides take no parameters, so each result holds only the two seeded keys.
            var callInfo = new T4MVC_ActionResult("Home", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Dormerix()
        {
            var callInfo = new T4MVC_ActionResult("Home", Actions.Dormerix);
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

    public class T4MVC_LogoutController : Dormerix.Web.Controllers.LogoutController
    {
        public T4MVC_LogoutController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.RedirectToRouteResult Index()
        {
            // Both Logout overrides return redirect results, matching the base signatures; Index
            // and LogOut differ only in the action name recorded.
            var callInfo = new T4MVC_RedirectToRouteResult("Logout", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.RedirectToRouteResult LogOut()
        {
            var callInfo = new T4MVC_RedirectToRouteResult("Logout", Actions.LogOut);
            return callInfo;
        }
    }

    public class T4MVC_ScheduleEController : Dormerix.Web.Controllers.ScheduleEController
    {
        public T4MVC_ScheduleEController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            // Records calls to ScheduleE; the overloaded Create and Edit pairs record the same
            // action name and are told apart only by the keys they add.
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult _Paging()
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions._Paging);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Details(System.Guid id)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Details);
            // The Guid id is always present here, unlike the nullable id of the first Edit
            // overload.
            callInfo.RouteValues.Add("id", id);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Create()
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Create);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Create(Dormerix.Web.Models.Forms.ScheduleEForm model)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Create);
            // The ScheduleEForm is stored whole under model.
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Edit(System.Nullable<System.Guid> id, System.Nullable<int> monthlyIncome)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Edit);
            // Either nullable value may be null; both keys are added regardless.
            callInfo.RouteValues.Add("id", id);
            callInfo.RouteValues.Add("monthlyIncome", monthlyIncome);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult ScheduleE(Dormerix.Web.Models.Forms.ScheduleEChildrenForm model)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.ScheduleE);
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Edit(System.Guid id, Dormerix.Web.Models.Forms.ScheduleEForm model)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Edit);
            // This Edit overload adds id and model, where the one above adds id and monthlyIncome.
            callInfo.RouteValues.Add("id", id);
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult Delete(Dormerix.Core.Domain.Model.ScheduleE model)
        {
            var callInfo = new T4MVC_ActionResult("ScheduleE", Actions.Delete);
            // The domain ScheduleE object is stored whole under model.
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }
    }

    public class T4MVC_WorkSheetController : Dormerix.Web.Controllers.WorkSheetController
    {
        public T4MVC_WorkSheetController() : base(Dummy.Instance) { }

        public override System.Web.Mvc.ActionResult Index()
        {
            // Records calls to WorkSheet; WorksheetA has a parameterless overload and one taking a
            // WorksheetForm, both under the same action name.
            var callInfo = new T4MVC_ActionResult("WorkSheet", Actions.Index);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult WorksheetA()
        {
            var callInfo = new T4MVC_ActionResult("WorkSheet", Actions.WorksheetA);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult WorksheetB()
        {
            var callInfo = new T4MVC_ActionResult("WorkSheet", Actions.WorksheetB);
            return callInfo;
        }

        public override System.Web.Mvc.ActionResult WorksheetA(Dormerix.Web.Models.Forms.WorksheetForm model)
        {
            var callInfo = new T4MVC_ActionResult("WorkSheet", Actions.WorksheetA);
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }

        public override System.Web.Mvc.JsonResult FormA(Dormerix.Web.Models.Forms.WorksheetForm model)
        {
            // FormA returns a T4MVC_JsonResult; its Data is not set here, so only the route values
            // carry information.
            var callInfo = new T4MVC_JsonResult("WorkSheet", Actions.FormA);
            callInfo.RouteValues.Add("model", model);
            return callInfo;
        }
    }

    /// <summary>
    /// Exposes view names as string fields so callers pick a view without typing its path; it
    /// derives from no controller, so it has no action overrides.
    /// </summary>
    public class SharedController
    {
        /// <summary>
        /// One ViewNames instance is created when the type initializes, and Views returns this
        /// static field, so every SharedController shares it.
        /// </summary>
        private static readonly ViewNames s_views = new ViewNames();
        public ViewNames Views { get { return s_views; } }
        public class ViewNames
        {
            /// <summary>
            /// Each field holds its view name; where the name is not a valid identifier, as with
            /// Menu.Telerik, the field name swaps the dot for an underscore.
            /// </summary>
            public readonly string _404 = "_404";
            public readonly string _ErrorMessage = "_ErrorMessage";
            public readonly string _http404 = "_http404";
            public readonly string _LogOnUserControl = "_LogOnUserControl";
            public readonly string _menuItems = "_menuItems";
            public readonly string _NotAuthorized = "_NotAuthorized";
            public readonly string Error = "Error";
            public readonly string LogOnUserControl = "LogOnUserControl";
            public readonly string Menu_Telerik = "Menu.Telerik";
            public readonly string NotAuthorized = "NotAuthorized";
            /// <summary>
            /// Shared the same way as s_views: one static instance returned to every caller.
            /// </summary>
            private static readonly _EditorTemplates s_EditorTemplates = new _EditorTemplates();
            public _EditorTemplates EditorTemplates { get { return s_EditorTemplates; } }
            public class _EditorTemplates
            {
                /// <summary>
                /// Editor template names carry the EditorTemplates/ folder prefix, unlike the
                /// top-level view names above.
                /// </summary>
                public readonly string _dateTextbox = "EditorTemplates/_dateTextbox";
                public readonly string _dateTextboxRequired = "EditorTemplates/_dateTextboxRequired";
                public readonly string _decimalTextbox = "EditorTemplates/_decimalTextbox";
                public readonly string _intTextbox = "EditorTemplates/_intTextbox";
                public readonly string _longTextbox = "EditorTemplates/_longTextbox";
                public readonly string _Person = "EditorTemplates/_Person";
                public readonly string _shortTextbox = "EditorTemplates/_shortTextbox";
                public readonly string _states = "EditorTemplates/_states";
            }
        }

        public SharedController() { }
    }
}

namespace System.Web.Mvc
{
    /// <summary>
    /// Lets helpers take the result objects above in place of action and controller strings; each
    /// method reads the route values with GetRouteValueDictionary or a direct cast and forwards
    /// them to the matching framework helper.
    /// </summary>
    public static class T4Extensions
    {
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result)
        {
            // The route values, including Controller and Action, drive RouteLink, so the link
            // points wherever routing maps those values.
            return htmlHelper.RouteLink(linkText, result.GetRouteValueDictionary());
        }
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result, object htmlAttributes)
        {
            // The attribute object is turned into a RouteValueDictionary, whose public properties
            // become keys, and the call then lands on the IDictionary overload below.
            return htmlHelper.ActionLink(linkText, result, new RouteValueDictionary(htmlAttributes));
        }
        public static MvcHtmlString ActionLink(this HtmlHelper htmlHelper, string linkText, ActionResult result, IDictionary<string, object> htmlAttributes)
        {
            return htmlHelper.RouteLink(linkText, result.GetRouteValueDictionary(), htmlAttributes);
        }
        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, FormMethod formMethod)
        {
            // The null is cast to IDictionary so overload resolution picks the dictionary overload
            // rather than the object one; no HTML attributes are added.
            return htmlHelper.BeginForm(result, formMethod, (IDictionary<string, object>)null);
        }
        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, FormMethod formMethod, object htmlAttributes)
        {
            return htmlHelper.BeginForm(result, formMethod, new RouteValueDictionary(htmlAttributes));
        }
        public static MvcForm BeginForm(this HtmlHelper htmlHelper, ActionResult result, FormMethod formMethod, IDictionary<string, object> htmlAttributes)
        {
            // The direct cast throws InvalidCastException when result does not implement
            // IT4MVCActionResult; unlike the link helpers, the action and controller names are
            // passed separately from the route values.
            IT4MVCActionResult t4result = (IT4MVCActionResult)result;
            return htmlHelper.BeginForm(t4result.Action, t4result.Controller, t4result.RouteValues, formMethod, htmlAttributes);
        }
        public static string Action(this UrlHelper urlHelper, ActionResult result)
        {
            // Produces a URL string from the route values alone, with no HTML around it.
            return urlHelper.RouteUrl(result.GetRouteValueDictionary());
        }
        public static MvcHtmlString ActionLink(this AjaxHelper ajaxHelper, string linkText, ActionResult result, AjaxOptions ajaxOptions)
        {
            // Same as the HtmlHelper link, with the AjaxOptions passed through unchanged.
            return ajaxHelper.RouteLink(linkText, result.GetRouteValueDictionary(), ajaxOptions);
        }
        public static MvcHtmlString ActionLink(this AjaxHelper ajaxHelper, string linkText, ActionResult result, AjaxOptions ajaxOptions, IDictionary<string, object> htmlAttributes)
        {
            return ajaxHelper.RouteLink(linkText, result.GetRouteValueDictionary(), ajaxOptions, htmlAttributes);
        }
        public static Route MapRoute(this RouteCollection routes, string name, string url, ActionResult result)
        {
            // The (object)null picks the overload below, where new RouteValueDictionary(null)
            // gives an empty defaults set.
            return routes.MapRoute(name, url, result, (object)null);
        }
        public static Route MapRoute(this RouteCollection routes, string name, string url, ActionResult result, object defaults)
        {
            // Defaults from the object come first, then every route value of result is added; a
            // name present in both makes Add throw ArgumentException, case-insensitively, so
            // defaults of new { action = "Index" } clash with Action.
            RouteValueDictionary combinedDefaults = new RouteValueDictionary(defaults);
            foreach (var kvp in result.GetRouteValueDictionary())
                combinedDefaults.Add(kvp.Key, kvp.Value);
            // The route gets defaults only, with no constraints or data tokens, and
            // MvcRouteHandler so matched requests go through the MVC pipeline.
            var route = new Route(url, combinedDefaults, new MvcRouteHandler());
            // Registering under name means a name already in the collection makes
            // RouteCollection.Add throw.
            routes.Add(name, route);
            return route;
        }
        public static RouteValueDictionary GetRouteValueDictionary(this ActionResult result)
        {
            // A null result passes the cast and then throws NullReferenceException on the property
            // read; a result of any other ActionResult type throws InvalidCastException.
            return ((IT4MVCActionResult)result).RouteValues;
        }
        /// <summary>
        /// Each result constructor calls this first; it replaces RouteValues with a fresh
        /// dictionary, so a second call would drop any arguments added since. For new
        /// T4MVC_ActionResult("Home", "About") the dictionary starts as Controller=Home,
        /// Action=About.
        /// </summary>
        public static void InitMVCT4Result(this IT4MVCActionResult result, string controller, string action)
        {
            result.Controller = controller;
            result.Action = action;
            result.RouteValues = new RouteValueDictionary();
            result.RouteValues.Add("Controller", controller);
            result.RouteValues.Add("Action", action);
        }
    }
}

/// <summary>
/// Carries a recorded call where an ActionResult is declared; Controller, Action and RouteValues
/// are filled by InitMVCT4Result in the constructor.
/// </summary>
public class T4MVC_ActionResult : System.Web.Mvc.ActionResult, IT4MVCActionResult
{
    public T4MVC_ActionResult(string controller, string action): base()
    {
        this.InitMVCT4Result(controller, action);
    }

    /// <summary>
    /// Executing the result does nothing and writes no response; the object is read only for its
    /// route values.
    /// </summary>
    public override void ExecuteResult(System.Web.Mvc.ControllerContext context) { }

    public string Controller { get; set; }
    public string Action { get; set; }
    public RouteValueDictionary RouteValues { get; set; }
}
/// <summary>
/// Derives from ViewResult only so it can be returned where a ViewResult is declared; no view name
/// or model is set here.
/// </summary>
public class T4MVC_ViewResult : System.Web.Mvc.ViewResult, IT4MVCActionResult
{
    public T4MVC_ViewResult(string controller, string action): base()
    {
        this.InitMVCT4Result(controller, action);
    }

    public string Controller { get; set; }
    public string Action { get; set; }
    public RouteValueDictionary RouteValues { get; set; }
}
public class T4MVC_RedirectToRouteResult : System.Web.Mvc.RedirectToRouteResult, IT4MVCActionResult
{
    /// <summary>
    /// Passes a one-space route name and null route values to the base; the extension methods read
    /// the hiding RouteValues property below through IT4MVCActionResult, so they see only the
    /// dictionary built by InitMVCT4Result.
    /// </summary>
    public T4MVC_RedirectToRouteResult(string controller, string action): base(" ", (RouteValueDictionary)null)
    {
        this.InitMVCT4Result(controller, action);
    }

    public string Controller { get; set; }
    public string Action { get; set; }
    /// <summary>
    /// new hides RedirectToRouteResult.RouteValues, so code holding this object as a
    /// RedirectToRouteResult reads the base property, not this one.
    /// </summary>
    public new RouteValueDictionary RouteValues { get; set; }
}
public class T4MVC_JsonResult : System.Web.Mvc.JsonResult, IT4MVCActionResult
{
      /// <summary>
      /// Set up the same way as the other result classes; the JsonResult base supplies nothing the
      /// extension methods use.
      /// </summary>
      public T4MVC_JsonResult(string controller, string action): base()
      {
          this.InitMVCT4Result(controller, action);
      }

      public string Controller { get; set; }
      public string Action { get; set; }
      public RouteValueDictionary RouteValues { get; set; }
}

namespace T4MVC
{
    /// <summary>
    /// The private constructor means only the class itself creates instances; Instance is built
    /// once when the type initializes and is what every controller subclass above passes to its
    /// base.
    /// </summary>
    public class Dummy
    {
        private Dummy() { }
        public static Dummy Instance = new Dummy();
    }
}

#pragma warning restore 1591
