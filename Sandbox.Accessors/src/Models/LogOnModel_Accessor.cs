using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.LogOnModel")]
    public class LogOnModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static LogOnModel_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.LogOnModel");
        }

        [DebuggerHidden]
        public LogOnModel_Accessor(PrivateObject a) : base(a)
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
        public static LogOnModel_Accessor AttachShadow(object a)
        {
            return new LogOnModel_Accessor(new PrivateObject(a, m_privateType));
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
        [Shadowing("RememberMe")]
        public bool RememberMe
        {
            [Shadowing("get_RememberMe@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (bool) m_privateObject.Invoke("get_RememberMe", argumentTypes, arguments);
            }
            [Shadowing("set_RememberMe@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(bool);
                arguments[0] = value;
                m_privateObject.Invoke("set_RememberMe", argumentTypes, arguments);
            }
        }
    }
}
