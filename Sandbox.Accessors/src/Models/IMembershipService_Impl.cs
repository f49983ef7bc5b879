using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    public class IMembershipService_Impl : BaseShadow, IMembershipService_Accessor
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static IMembershipService_Impl()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.IMembershipService");
        }

        [DebuggerHidden]
        public IMembershipService_Impl(PrivateObject a) : base(a)
        { }


        public static PrivateType ShadowedType
        {
            [DebuggerHidden]
            get
            {
                return m_privateType;
            }
        }

        [DebuggerHidden]
        public static IMembershipService_Impl AttachShadow(object a)
        {
            return new IMembershipService_Impl(new PrivateObject(a, m_privateType));
        }

        [Shadowing("MinPasswordLength")]
        public virtual int MinPasswordLength
        {
            [Shadowing("get_MinPasswordLength@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (int) m_privateObject.Invoke("get_MinPasswordLength", argumentTypes, arguments);
            }
        }
        [Shadowing("ValidateUser@2")]
        [DebuggerHidden]
        public virtual bool ValidateUser(string userName, string password)
        {
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(string);
            arguments[0] = userName;
            arguments[1] = password;
            return (bool) m_privateObject.Invoke("ValidateUser", argumentTypes, arguments);
        }

        [Shadowing("CreateUser@3")]
        [DebuggerHidden]
        public virtual MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            Type[] argumentTypes = new Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(string);
            arguments[0] = userName;
            arguments[1] = password;
            arguments[2] = email;
            return (MembershipCreateStatus) m_privateObject.Invoke("CreateUser", argumentTypes, arguments);
        }

        [Shadowing("ChangePassword@3")]
        [DebuggerHidden]
        public virtual bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            Type[] argumentTypes = new Type[3];
            object[] arguments = new object[3];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(string);
            argumentTypes[2] = typeof(string);
            arguments[0] = userName;
            arguments[1] = oldPassword;
            arguments[2] = newPassword;
            return (bool) m_privateObject.Invoke("ChangePassword", argumentTypes, arguments);
        }
    }
}
