/*
 * Lets test code call the non-public route registration and start-up methods of MvcApplication
 * through reflection. RegisterRoutes is static and goes through the PrivateType, so it runs
 * without an application instance. Application_Start is an instance method and needs a shadow
 * built by AttachShadow or the constructor.
 */
namespace Sandbox
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Sandbox;
    using Sandbox.Models;
    using System;
    
    
    /// <summary>
    ///Accessor type for MvcApplication
    ///</summary>
    [Shadowing("Sandbox.MvcApplication")]
    public class MvcApplication_Accessor : BaseShadow
    {
        
        #region Fields
        protected static PrivateType m_privateType;

        #endregion
        
        #region Constructor
        
        static MvcApplication_Accessor()
        {
            // Resolves the application type once; both shadows below rely on it, through
            // InvokeStatic or the PrivateObject built from it.
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.MvcApplication");
        }

        public MvcApplication_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        #endregion
        
        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Methods

        public static MvcApplication_Accessor AttachShadow(object a)
        {
            return new MvcApplication_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion
        
        #region Explicit Shadows

        [Shadowing("RegisterRoutes@1")]
        public static void RegisterRoutes(System.Web.Routing.RouteCollection routes)
        {
            object[] paramArray = new object[] {
                        routes};
            // The RouteCollection argument is passed through unchanged, so the test owns the
            // collection the target method works on.
            m_privateType.InvokeStatic("RegisterRoutes", new System.Type[] {
                        typeof(System.Web.Routing.RouteCollection)}, paramArray);
        }

        [Shadowing("Application_Start@0")]
        public void Application_Start()
        {
            // Runs on the instance wrapped in m_privateObject rather than through the static
            // PrivateType, so it needs an accessor bound to a real application object.
            this.m_privateObject.Invoke("Application_Start", new System.Type[0], new object[0]);
        }
        #endregion
    }
}
