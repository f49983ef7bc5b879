/*
 * Forwards each repository call on ScheduleE records to a wrapped object by reflection, through
 * the MSTest PrivateObject helper. A static PrivateType names the target type by assembly and type
 * name once per process. AttachShadow pairs a given object with that type. Each method then builds
 * a parameter-type array and an argument array, calls Invoke with the method name, and casts the
 * result from object back to the declared return type.
 */
namespace Dormerix.Core.Domain
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    
    
    /// <summary>
    ///This is a shadow class for IScheduleERepository
    ///</summary>
    public class IScheduleERepository_Impl : BaseShadow, IScheduleERepository_Accessor, IKeyedRepository_Accessor<ScheduleE>, IRepository_Accessor<ScheduleE>
    {
        /// <summary>
        /// Shared by every instance and set once in the static constructor; AttachShadow reads it,
        /// so each wrapper it creates resolves members against this same type.
        /// </summary>
        protected static PrivateType m_privateType;

        static IScheduleERepository_Impl()
        {
            // Runs once before the class is first used; if the assembly or type named here cannot
            // be loaded, the exception surfaces as a TypeInitializationException on every later
            // use of the class.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.IScheduleERepository");
        }

        /// <summary>
        /// Hands the PrivateObject to BaseShadow; the methods below reach the target through the
        /// inherited m_privateObject.
        /// </summary>
        public IScheduleERepository_Impl(PrivateObject obj)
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
        public static IScheduleERepository_Impl AttachShadow(object o)
        {
            return new IScheduleERepository_Impl(new PrivateObject(o, m_privateType));
        }
    
        [ShadowingAttribute("Save@1")]
        public virtual void Save(ScheduleE entity)
        {
            // The explicit parameter type lets Invoke select Save by signature rather than by the
            // runtime type of the argument, so a null entity still matches the one-argument
            // method.
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(ScheduleE);
            paramValues[0] = entity;
            m_privateObject.Invoke("Save", paramTypes, paramValues);
        }
    
        [ShadowingAttribute("Delete@1")]
        public virtual void Delete(ScheduleE entity)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(ScheduleE);
            paramValues[0] = entity;
            m_privateObject.Invoke("Delete", paramTypes, paramValues);
        }
    
        [ShadowingAttribute("GetAll@0")]
        public virtual ScheduleE[] GetAll()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ScheduleE[])(m_privateObject.Invoke("GetAll", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetById@1")]
        public virtual ScheduleE GetById(System.Guid id)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Guid);
            paramValues[0] = id;
            return ((ScheduleE)(m_privateObject.Invoke("GetById", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetIQueryableCollection@0")]
        public virtual System.Linq.IQueryable<ScheduleE> GetIQueryableCollection()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.Linq.IQueryable<ScheduleE>)(m_privateObject.Invoke("GetIQueryableCollection", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetByKey@1")]
        public virtual ScheduleE GetByKey(string key)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = key;
            return ((ScheduleE)(m_privateObject.Invoke("GetByKey", paramTypes, paramValues)));
        }
    }
}
