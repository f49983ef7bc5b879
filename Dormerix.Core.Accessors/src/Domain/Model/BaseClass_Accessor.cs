namespace Dormerix.Core.Domain.Model
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>This class is used to access private and internal members of the
    /// Dormerix.Core.Domain.Model.BaseClass class and its members in an easy and type-safe manner.</summary>
    [ShadowingAttribute("Dormerix.Core.Domain.Model.BaseClass")]
    public class BaseClass_Accessor:
            BaseShadow
    {
        /// <summary>
        /// Binds to Dormerix.Core.Domain.Model.BaseClass by full name once, on first use of this
        /// accessor.
        /// </summary>
        static BaseClass_Accessor()
        {
            // The namespace here is Domain.Model, unlike the Models namespace of the other
            // accessors; the string must track the target's real namespace and assembly name.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.BaseClass");
        }

        /// <summary>This is the PrivateType object which allows static access to the
        /// target type's private and internal members.</summary>
        protected static PrivateType m_privateType;

        /// <summary>This constructor is used internally to construct a
        /// BaseClass_Accessor shadow using a given PrivateObject.</summary>
        /// <param name="privateObject">The object which contains the target type and
        /// an instance of that type which is to be accessed.</param>
        public BaseClass_Accessor(PrivateObject privateObject)
            :  base(privateObject)
        {
        }

        /// <summary>This property gets the PrivateType object which allows static
        /// access to the target type's private and internal members.</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>This method gets a BaseClass_Accessor shadow which is attached
        /// to a given inner object of the target.</summary>
        /// <param name="arbitrary">A target type or object which is to be shadowed.</param>
        /// <returns>A BaseClass_Accessor shadow which exhibits the private and
        /// internal members of the Dormerix.Core.Domain.Model.BaseClass target type/object.</returns>
        public static BaseClass_Accessor AttachShadow(object arbitrary)
        {
            // The object passed in must be a BaseClass or derive from it; every member below
            // reaches it by reflection through this PrivateObject.
            return new BaseClass_Accessor(new PrivateObject(arbitrary, m_privateType));
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Domain.Model.BaseClass.Code.</summary>
        [ShadowingAttribute("Code")]
            public string Code
        {
            [ShadowingAttribute("get_Code@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Invokes the getter method by name, so a renamed or removed property fails only
                // at run time, not at compile time.
                return (string)m_privateObject.Invoke("get_Code", argumentTypes, arguments);
            }

            [ShadowingAttribute("set_Code@1")]
            set
            {
                // The single parameter type must match the setter exactly for the reflective
                // lookup to find it.
                Type[] argumentTypes = new Type[] { 
                        typeof(string)};
                object[] arguments = new object[] { 
                        value};
                m_privateObject.Invoke("set_Code", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Domain.Model.BaseClass.ModifiedDate.</summary>
        [ShadowingAttribute("ModifiedDate")]
            public System.DateTime ModifiedDate
        {
            [ShadowingAttribute("get_ModifiedDate@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The result is unboxed straight to DateTime; a target property of any other type
                // throws InvalidCastException here.
                return (System.DateTime)m_privateObject.Invoke("get_ModifiedDate", argumentTypes, arguments);
            }

            [ShadowingAttribute("set_ModifiedDate@1")]
            set
            {
                Type[] argumentTypes = new Type[] { 
                        typeof(System.DateTime)};
                object[] arguments = new object[] { 
                        value};
                // Writes through the target's own setter, so any logic in that setter still runs.
                m_privateObject.Invoke("set_ModifiedDate", argumentTypes, arguments);
            }
        }

        /// <summary>This shadow wraps the property
        /// Dormerix.Core.Domain.Model.BaseClass.ModifiedBy.</summary>
        [ShadowingAttribute("ModifiedBy")]
            public string ModifiedBy
        {
            [ShadowingAttribute("get_ModifiedBy@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return (string)m_privateObject.Invoke("get_ModifiedBy", argumentTypes, arguments);
            }

            [ShadowingAttribute("set_ModifiedBy@1")]
            set
            {
                Type[] argumentTypes = new Type[] { 
                        typeof(string)};
                object[] arguments = new object[] { 
                        value};
                // A null ModifiedBy is passed through to the target setter unchanged.
                m_privateObject.Invoke("set_ModifiedBy", argumentTypes, arguments);
            }
        }
    }
}
