/*
 * Lets test code drive an account controller's actions and service properties from outside it, by
 * name through the test framework's PrivateObject and PrivateType. A test either builds the
 * wrapper around a PrivateObject or calls AttachShadow with an existing controller instance. Each
 * call then looks up the target member by its name and an exact parameter-type list, passes the
 * boxed arguments, and casts the result back. The wrapper keeps no state of its own beyond the
 * wrapped object, so every call acts on that one controller instance.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Sandbox.Controllers
{
    /// <summary>
    /// The attribute string names the wrapped type in full. Each member below carries "Name@N",
    /// where N equals the member's parameter count (LogOn@2 has model and returnUrl).
    /// </summary>
    [ShadowingAttribute("Sandbox.Controllers.AccountController")]
    public class AccountController_Accessor : BaseShadow
    {
        /// <summary>
        /// One PrivateType is shared by every instance of this wrapper and by the static
        /// ErrorCodeToString call; it is set once by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;

        static AccountController_Accessor() {
            // The type is resolved from the assembly display name and the full type name. If that
            // assembly or type cannot be loaded, the first use of this class throws a
            // TypeInitializationException.
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Controllers.AccountController");
        }

    #pragma warning disable 169
        /// <summary>
        /// The PrivateObject passed in must already wrap an object of the shadowed type; the base
        /// class keeps it as m_privateObject for the Invoke calls below.
        /// </summary>
        public AccountController_Accessor(PrivateObject a) : base(a){}
    #pragma warning restore 169

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing controller together with the shared PrivateType, so later calls and
        /// property changes act on the caller's own object.
        /// </summary>
        public static AccountController_Accessor AttachShadow(object a){
            return new AccountController_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("Initialize@1")]
        public   void Initialize(System.Web.Routing.RequestContext requestContext) {
            // The Type array, not the runtime values, selects which overload is invoked, so it
            // must list the target's parameter types exactly and in order.
            Type[] m_types = new Type[]{typeof(System.Web.Routing.RequestContext)};
            object[] m_values = new object[]{requestContext};
            m_privateObject.Invoke("Initialize", m_types, m_values);
            return;
        }
        [ShadowingAttribute("OnActionExecuting@1")]
        public   void OnActionExecuting(System.Web.Mvc.ActionExecutingContext filterContext) {
            Type[] m_types = new Type[]{typeof(System.Web.Mvc.ActionExecutingContext)};
            object[] m_values = new object[]{filterContext};
            m_privateObject.Invoke("OnActionExecuting", m_types, m_values);
            return;
        }
        /// <summary>
        /// ChangePassword has two overloads. The empty Type array here picks the one with no
        /// parameters.
        /// </summary>
        [ShadowingAttribute("ChangePassword@0")]
        public   System.Web.Mvc.ActionResult ChangePassword() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ChangePassword", m_types, m_values));
        }
        [ShadowingAttribute("ChangePassword@1")]
        public   System.Web.Mvc.ActionResult ChangePassword(Sandbox.Models.ChangePasswordModel model) {
            // Because the overload is chosen by this Type array, passing a null model still
            // reaches the one-parameter ChangePassword.
            Type[] m_types = new Type[]{typeof(Sandbox.Models.ChangePasswordModel)};
            object[] m_values = new object[]{model};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ChangePassword", m_types, m_values));
        }
        [ShadowingAttribute("ChangePasswordSuccess@0")]
        public   System.Web.Mvc.ActionResult ChangePasswordSuccess() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("ChangePasswordSuccess", m_types, m_values));
        }
        [ShadowingAttribute("LogOff@0")]
        public   System.Web.Mvc.ActionResult LogOff() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("LogOff", m_types, m_values));
        }
        [ShadowingAttribute("LogOn@0")]
        public   System.Web.Mvc.ActionResult LogOn() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("LogOn", m_types, m_values));
        }
        [ShadowingAttribute("LogOn@2")]
        public   System.Web.Mvc.ActionResult LogOn(Sandbox.Models.LogOnModel model, string returnUrl) {
            // Types and values line up by position: the first entry is the model and the second is
            // returnUrl.
            Type[] m_types = new Type[]{typeof(Sandbox.Models.LogOnModel), typeof(string)};
            object[] m_values = new object[]{model, returnUrl};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("LogOn", m_types, m_values));
        }
        [ShadowingAttribute("Register@0")]
        public   System.Web.Mvc.ActionResult Register() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Register", m_types, m_values));
        }
        [ShadowingAttribute("Register@1")]
        public   System.Web.Mvc.ActionResult Register(Sandbox.Models.RegisterModel model) {
            Type[] m_types = new Type[]{typeof(Sandbox.Models.RegisterModel)};
            object[] m_values = new object[]{model};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Register", m_types, m_values));
        }
        /// <summary>
        /// A static member, so it runs through the shared PrivateType and needs no wrapped
        /// instance.
        /// </summary>
        [ShadowingAttribute("ErrorCodeToString@1")]
        public static   string ErrorCodeToString(System.Web.Security.MembershipCreateStatus createStatus) {
            Type[] m_types = new Type[]{typeof(System.Web.Security.MembershipCreateStatus)};
            object[] m_values = new object[]{createStatus};
            return (string)(m_privateType.InvokeStatic("ErrorCodeToString", m_types, m_values));
        }
        [ShadowingAttribute("FormsService")]
        public   Sandbox.Models.IFormsAuthenticationService FormsService {
            [ShadowingAttribute("get_FormsService@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                // Property getters are reached through their accessor method name,
                // get_FormsService, rather than through the property name.
                return (Sandbox.Models.IFormsAuthenticationService)(m_privateObject.Invoke("get_FormsService", m_types, m_values));
            }
            [ShadowingAttribute("set_FormsService@1")]
            set {
                Type[] m_types = new Type[]{typeof(Sandbox.Models.IFormsAuthenticationService)};
                object[] m_values = new object[]{value};
                // Writing this property calls set_FormsService on the wrapped controller, so a
                // test can swap in its own IFormsAuthenticationService before it calls an action.
                m_privateObject.Invoke("set_FormsService", m_types, m_values);
                return;
            }
        }
        [ShadowingAttribute("MembershipService")]
        public   Sandbox.Models.IMembershipService MembershipService {
            [ShadowingAttribute("get_MembershipService@0")]
            get {
                Type[] m_types = new Type[]{};
                object[] m_values = new object[]{};
                return (Sandbox.Models.IMembershipService)(m_privateObject.Invoke("get_MembershipService", m_types, m_values));
            }
            [ShadowingAttribute("set_MembershipService@1")]
            set {
                Type[] m_types = new Type[]{typeof(Sandbox.Models.IMembershipService)};
                object[] m_values = new object[]{value};
                // Same pattern as FormsService: a test assigns a membership service through
                // set_MembershipService before invoking LogOn, Register or ChangePassword.
                m_privateObject.Invoke("set_MembershipService", m_types, m_values);
                return;
            }
        }
    }
}
