/*
 * Lets test code call a home controller's actions by name through PrivateObject, either by
 * wrapping an existing instance with AttachShadow or by being built from a PrivateObject. Each
 * method passes an exact parameter-type list and the boxed arguments to Invoke, and casts the
 * result to ActionResult.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Sandbox.Controllers
{
    [ShadowingAttribute("Sandbox.Controllers.HomeController")]
    public class HomeController_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static HomeController_Accessor() {
            // Loaded once by display name. If this fails, the first use of the class throws a
            // TypeInitializationException.
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Controllers.HomeController");
        }

    #pragma warning disable 169
        public HomeController_Accessor(PrivateObject a) : base(a){}
    #pragma warning restore 169

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The returned wrapper acts on the object passed in, not on a copy of it.
        /// </summary>
        public static HomeController_Accessor AttachShadow(object a){
            return new HomeController_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("Index@0")]
        public   System.Web.Mvc.ActionResult Index() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Index", m_types, m_values));
        }
        [ShadowingAttribute("About@0")]
        public   System.Web.Mvc.ActionResult About() {
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("About", m_types, m_values));
        }
        [ShadowingAttribute("Calculation@0")]
        public   System.Web.Mvc.ActionResult Calculation() {
            // The empty Type array selects the parameterless Calculation overload, not the one
            // that takes a string.
            Type[] m_types = new Type[]{};
            object[] m_values = new object[]{};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Calculation", m_types, m_values));
        }
        [ShadowingAttribute("Calculation@1")]
        public   System.Web.Mvc.ActionResult Calculation(string foo) {
            // typeof(string) picks the one-argument Calculation, even when foo is null.
            Type[] m_types = new Type[]{typeof(string)};
            object[] m_values = new object[]{foo};
            return (System.Web.Mvc.ActionResult)(m_privateObject.Invoke("Calculation", m_types, m_values));
        }
    }
}
