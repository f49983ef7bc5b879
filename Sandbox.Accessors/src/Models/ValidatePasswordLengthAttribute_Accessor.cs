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
    [Shadowing("Sandbox.Models.ValidatePasswordLengthAttribute")]
    public class ValidatePasswordLengthAttribute_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static ValidatePasswordLengthAttribute_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.ValidatePasswordLengthAttribute");
        }

        [DebuggerHidden]
        public ValidatePasswordLengthAttribute_Accessor(PrivateObject a) : base(a)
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
        public static ValidatePasswordLengthAttribute_Accessor AttachShadow(object a)
        {
            return new ValidatePasswordLengthAttribute_Accessor(new PrivateObject(a, m_privateType));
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


        [Shadowing("_minCharacters")]
        public int _minCharacters =>
            ((int) m_privateObject.GetField("_minCharacters"));

        [Shadowing("_defaultErrorMessage")]
        public static string _defaultErrorMessage =>
            ((string) m_privateType.GetStaticField("_defaultErrorMessage"));
    }
}
