using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.AccountMembershipService")]
    public class AccountMembershipService_Accessor : BaseShadow, IMembershipService_Accessor
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static AccountMembershipService_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.AccountMembershipService");
        }

        [DebuggerHidden]
        public AccountMembershipService_Accessor(PrivateObject a) : base(a)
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
        public static AccountMembershipService_Accessor AttachShadow(object a)
        {
            return new AccountMembershipService_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("MinPasswordLength")]
        public int MinPasswordLength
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
        public bool ValidateUser(string userName, string password)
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
        public MembershipCreateStatus CreateUser(string userName, string password, string email)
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
        public bool ChangePassword(string userName, string oldPassword, string newPassword)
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


        [Shadowing("_provider")]
        public MembershipProvider _provider =>
            ((MembershipProvider) m_privateObject.GetField("_provider"));
    }
}
