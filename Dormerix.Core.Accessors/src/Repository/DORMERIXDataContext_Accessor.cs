/*
 * Gives test code reflective access to a LINQ to SQL data context object. Its static mappingSource
 * field is reached through PrivateType, which needs no instance, and its ScheduleEs table through
 * the wrapped PrivateObject. The static constructor binds the target type by name, and
 * AttachShadow wraps an existing context.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    ///This is a shadow class for Dormerix.Core.Repository.DORMERIXDataContext
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Repository.DORMERIXDataContext")]
    public class DORMERIXDataContext_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static DORMERIXDataContext_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Repository.DORMERIXDataContext");
        }

        public DORMERIXDataContext_Accessor(PrivateObject obj)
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
        public static DORMERIXDataContext_Accessor AttachShadow(object o)
        {
            return new DORMERIXDataContext_Accessor(new PrivateObject(o, m_privateType));
        }
    
        [ShadowingAttribute("mappingSource")]
        public static MappingSource mappingSource
        {
            get
            {
                // Because this is a static field, it works without AttachShadow; setting it
                // changes the value seen by every instance of the target type in the process.
                return ((MappingSource)(m_privateType.GetStaticField("mappingSource")));
            }
            set
            {
                m_privateType.SetStaticField("mappingSource", value);
            }
        }
    
        [ShadowingAttribute("ScheduleEs")]
        public Table<ScheduleE> ScheduleEs
        {
            [ShadowingAttribute("get_ScheduleEs@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Calls the target's getter by its CLR name and casts the result to
                // Table<ScheduleE>; there is no setter, so the table can only be read through this
                // accessor.
                return ((Table<ScheduleE>)(m_privateObject.Invoke("get_ScheduleEs", paramTypes, paramValues)));
            }
        }
    }
}
