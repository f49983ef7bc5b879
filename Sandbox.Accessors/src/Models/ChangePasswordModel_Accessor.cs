using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.ChangePasswordModel")]
    public class ChangePasswordModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static ChangePasswordModel_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.ChangePasswordModel");
        }

        [DebuggerHidden]
        public ChangePasswordModel_Accessor(PrivateObject a) : base(a)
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
        public static ChangePasswordModel_Accessor AttachShadow(object a)
        {
            return new ChangePasswordModel_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("OldPassword")]
        public string OldPassword
        {
            [Shadowing("get_OldPassword@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_OldPassword", argumentTypes, arguments);
            }
            [Shadowing("set_OldPassword@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_OldPassword", argumentTypes, arguments);
            }
        }
        [Shadowing("NewPassword")]
        public string NewPassword
        {
            [Shadowing("get_NewPassword@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_NewPassword", argumentTypes, arguments);
            }
            [Shadowing("set_NewPassword@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_NewPassword", argumentTypes, arguments);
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
