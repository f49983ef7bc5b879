using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.PropertiesMustMatchAttribute")]
    public class PropertiesMustMatchAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static PropertiesMustMatchAttribute_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.PropertiesMustMatchAttribute");
        }

        [DebuggerHidden]
        public PropertiesMustMatchAttribute_Accessor(PrivateObject a) : base(a)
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
        public static PropertiesMustMatchAttribute_Accessor AttachShadow(object a)
        {
            return new PropertiesMustMatchAttribute_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("FormatErrorMessage@1")]
        [DebuggerHidden]
        public virtual string FormatErrorMessage(string name)
        {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = name;
            return (string) m_privateObject.Invoke("FormatErrorMessage", argumentTypes, arguments);
        }

        [Shadowing("IsValid@1")]
        [DebuggerHidden]
        public virtual bool IsValid(object value)
        {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(object);
            arguments[0] = (((value != null) ? (
            (!(value is BaseShadow) ? value : ((BaseShadow) value).Target)
            ) : (
            (object) null
            )));
            return (bool) m_privateObject.Invoke("IsValid", argumentTypes, arguments);
        }


        [Shadowing("ConfirmProperty")]
        public string ConfirmProperty
        {
            [Shadowing("get_ConfirmProperty@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_ConfirmProperty", argumentTypes, arguments);
            }
            [Shadowing("set_ConfirmProperty@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_ConfirmProperty", argumentTypes, arguments);
            }
        }
        [Shadowing("OriginalProperty")]
        public string OriginalProperty
        {
            [Shadowing("get_OriginalProperty@0")]
            [DebuggerHidden]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string) m_privateObject.Invoke("get_OriginalProperty", argumentTypes, arguments);
            }
            [Shadowing("set_OriginalProperty@1")]
            [DebuggerHidden]
            set
            {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_OriginalProperty", argumentTypes, arguments);
            }
        }


        [Shadowing("_typeId")]
        public object _typeId =>
            m_privateObject.GetField("_typeId");

        [Shadowing("_defaultErrorMessage")]
        public static string _defaultErrorMessage =>
            ((string) m_privateType.GetStaticField("_defaultErrorMessage"));
    }
}
