using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.RegisterModel")]
    public class RegisterModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static RegisterModel_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.RegisterModel");
        }

        [DebuggerHidden]
        public RegisterModel_Accessor(PrivateObject a) : base(a)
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
        public static RegisterModel_Accessor AttachShadow(object a)
        {
            return new RegisterModel_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("UserName")]
        public string UserName
        {
            [Shadowing("get_UserName@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_UserName", argumentTypes, arguments);
            }
            [Shadowing("set_UserName@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_UserName", argumentTypes, arguments);
            }
        }
        [Shadowing("Email")]
        public string Email
        {
            [Shadowing("get_Email@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_Email", argumentTypes, arguments);
            }
            [Shadowing("set_Email@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Email", argumentTypes, arguments);
            }
        }
        [Shadowing("Password")]
        public string Password
        {
            [Shadowing("get_Password@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_Password", argumentTypes, arguments);
            }
            [Shadowing("set_Password@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Password", argumentTypes, arguments);
            }
        }
        [Shadowing("ConfirmPassword")]
        public string ConfirmPassword
        {
            [Shadowing("get_ConfirmPassword@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_ConfirmPassword", argumentTypes, arguments);
            }
            [Shadowing("set_ConfirmPassword@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_ConfirmPassword", argumentTypes, arguments);
            }
        }
    }
}
