/*
 * Exposes the properties of a ScheduleE object to test code by reflection: each getter and setter
 * here calls the matching accessor method on the wrapped object, named in the CLR form get_Name or
 * set_Name, through MSTest's PrivateObject. The static constructor binds the target type by
 * assembly-qualified name, and AttachShadow wraps an existing object against it, so reads and
 * writes go to that object. Getters unbox the returned object to the declared property type, and
 * setters send the value in a one-element argument array with its type listed alongside.
 */
namespace Dormerix.Core.Domain.Model
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is a shadow class for ScheduleE
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Domain.Model.ScheduleE")]
    public class ScheduleE_Accessor : BaseShadow
    {
        /// <summary>
        /// Set only by the static constructor and shared by all instances; AttachShadow and
        /// ShadowedType both hand out this one PrivateType.
        /// </summary>
        protected static PrivateType m_privateType;

        static ScheduleE_Accessor()
        {
            // If the assembly or type named here cannot be found, the failure surfaces as a
            // TypeInitializationException on any later use of this class.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.ScheduleE");
        }

        /// <summary>
        /// Keeps the given PrivateObject in BaseShadow; every property below reads and writes
        /// through it as the inherited m_privateObject.
        /// </summary>
        public ScheduleE_Accessor(PrivateObject obj)
            : base(obj) { }
        /// <summary>
        /// A delegate for the type being shadowed
        /// </summary>
        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        /// Attaches to an instance of the shadowed type
        /// </summary>
        public static ScheduleE_Accessor AttachShadow(object o)
        {
            // Wraps o so that member lookups run against the type held in m_privateType; no new
            // ScheduleE is created.
            return new ScheduleE_Accessor(new PrivateObject(o, m_privateType));
        }
    
        [ShadowingAttribute("EffectiveDate")]
        public virtual System.DateTime EffectiveDate
        {
            // The attribute strings pair a member name with its parameter count, as in
            // get_EffectiveDate@0 and set_EffectiveDate@1.
            [ShadowingAttribute("get_EffectiveDate@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object; the cast unboxes it to DateTime, so a null result would
                // throw here rather than yield a default date.
                return ((System.DateTime)(m_privateObject.Invoke("get_EffectiveDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_EffectiveDate@1")]
            set
            {
                // Setters all follow one pattern: a one-element type array naming the property's
                // type and a one-element value array, so Invoke finds the setter by signature; the
                // DateTime is boxed into the object array.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_EffectiveDate", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("MonthlyIncome")]
        public virtual int MonthlyIncome
        {
            [ShadowingAttribute("get_MonthlyIncome@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Example: if the wrapped object's MonthlyIncome is 4200, Invoke returns a boxed
                // 4200 and the cast yields the int 4200; the cast must name int exactly, since
                // unboxing to any other numeric type throws.
                return ((int)(m_privateObject.Invoke("get_MonthlyIncome", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_MonthlyIncome@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // typeof(int) must match the target setter's parameter type for Invoke to find
                // set_MonthlyIncome.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MonthlyIncome", paramTypes, paramValues);
            }
        }
    
        /// <summary>
        /// Child1 through Child6 repeat the MonthlyIncome pattern, each forwarding to its own
        /// get_ChildN and set_ChildN method on the wrapped object.
        /// </summary>
        [ShadowingAttribute("Child1")]
        public virtual int Child1
        {
            [ShadowingAttribute("get_Child1@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child1", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child1@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child1", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("Child2")]
        public virtual int Child2
        {
            [ShadowingAttribute("get_Child2@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child2", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child2@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child2", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("Child3")]
        public virtual int Child3
        {
            [ShadowingAttribute("get_Child3@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child3", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child3@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child3", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("Child4")]
        public virtual int Child4
        {
            [ShadowingAttribute("get_Child4@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child4", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child4@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child4", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("Child5")]
        public virtual int Child5
        {
            [ShadowingAttribute("get_Child5@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child5", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child5@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child5", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("Child6")]
        public virtual int Child6
        {
            [ShadowingAttribute("get_Child6@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Child6", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Child6@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Child6", paramTypes, paramValues);
            }
        }
    
        /// <summary>
        /// ModifiedDate and ModifiedBy use the same forwarding pattern, but unlike the properties
        /// above they are not virtual, so a derived accessor cannot override them.
        /// </summary>
        [ShadowingAttribute("ModifiedDate")]
        public System.DateTime ModifiedDate
        {
            [ShadowingAttribute("get_ModifiedDate@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_ModifiedDate", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ModifiedDate@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ModifiedDate", paramTypes, paramValues);
            }
        }
    
        [ShadowingAttribute("ModifiedBy")]
        public string ModifiedBy
        {
            [ShadowingAttribute("get_ModifiedBy@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The string cast passes a null result through as null rather than throwing,
                // unlike the value-type getters above.
                return ((string)(m_privateObject.Invoke("get_ModifiedBy", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_ModifiedBy@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Listing typeof(string) lets Invoke resolve set_ModifiedBy even when value is
                // null.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ModifiedBy", paramTypes, paramValues);
            }
        }
    }
}
