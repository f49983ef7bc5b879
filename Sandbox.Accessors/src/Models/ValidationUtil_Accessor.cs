using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Sandbox.Models
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowerGeneratorBase", "10.0.0.0")]
    [Shadowing("Sandbox.Models.ValidationUtil")]
    public class ValidationUtil_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        [DebuggerHidden]
        static ValidationUtil_Accessor()
        {
            m_privateType = new PrivateType("Sandbox, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Sandbox.Models.ValidationUtil");
        }

        [DebuggerHidden]
        public ValidationUtil_Accessor(PrivateObject a) : base(a)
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
        public static ValidationUtil_Accessor AttachShadow(object a)
        {
            return new ValidationUtil_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("ValidateRequiredStringValue@2")]
        [DebuggerHidden]
        public static void ValidateRequiredStringValue(string value, string parameterName)
        {
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(string);
            arguments[0] = value;
            arguments[1] = parameterName;
            m_privateType.InvokeStatic("ValidateRequiredStringValue", argumentTypes, arguments);
        }

        [Shadowing("_stringRequiredErrorMessage")]
        public static string _stringRequiredErrorMessage =>
            ((string) m_privateType.GetStaticField("_stringRequiredErrorMessage"));
    }
}
