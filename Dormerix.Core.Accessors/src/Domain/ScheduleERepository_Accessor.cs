/*
 * Lets test code call the methods of a ScheduleE repository object, and read or replace its
 * _context field, by reflection through MSTest's PrivateObject. The static constructor binds the
 * target type by name, and AttachShadow wraps an existing repository. Each method then passes its
 * name, parameter types and arguments to Invoke and casts the result back. Because lookup is by
 * name and signature, overloads such as the two GetByKey methods reach different target methods.
 */
namespace Dormerix.Core.Domain
{
    using System;
    using Dormerix.Core.Repository;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Dormerix.Core.Domain.Model;
    
    
    /// <summary>
    ///This is a shadow class for ScheduleERepository
    ///</summary>
    [ShadowingAttribute("Dormerix.Core.Domain.ScheduleERepository")]
    public class ScheduleERepository_Accessor : BaseShadow, IScheduleERepository_Accessor, IKeyedRepository_Accessor<ScheduleE>, IRepository_Accessor<ScheduleE>
    {
        /// <summary>
        /// Set once by the static constructor and read by ShadowedType and AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        static ScheduleERepository_Accessor()
        {
            // If this type cannot be loaded, the static constructor throws, and every later use of
            // the class then fails with TypeInitializationException.
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.ScheduleERepository");
        }

        public ScheduleERepository_Accessor(PrivateObject obj)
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
        public static ScheduleERepository_Accessor AttachShadow(object o)
        {
            // The new accessor forwards every call to o itself, so Save and Delete through it act
            // on o.
            return new ScheduleERepository_Accessor(new PrivateObject(o, m_privateType));
        }
    
        [ShadowingAttribute("GetByAmount@1")]
        public ScheduleE GetByAmount(System.Guid id)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Guid);
            paramValues[0] = id;
            // Returns whatever the target returns, cast to ScheduleE; a null result stays null.
            return ((ScheduleE)(m_privateObject.Invoke("GetByAmount", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("_context")]
        public SecurityDataContext _context
        {
            get
            {
                // Reads the field directly, bypassing any property or method logic on the target;
                // the cast throws if the stored value is not a SecurityDataContext.
                return ((SecurityDataContext)(m_privateObject.GetField("_context")));
            }
            set
            {
                // Writes the field on the wrapped object itself rather than on this accessor.
                m_privateObject.SetField("_context", value);
            }
        }
    
        [ShadowingAttribute("GetIQueryableCollection@0")]
        public System.Linq.IQueryable<ScheduleE> GetIQueryableCollection()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.Linq.IQueryable<ScheduleE>)(m_privateObject.Invoke("GetIQueryableCollection", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("Save@1")]
        public void Save(ScheduleE ScheduleE)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(ScheduleE);
            paramValues[0] = ScheduleE;
            m_privateObject.Invoke("Save", paramTypes, paramValues);
        }
    
        [ShadowingAttribute("Delete@1")]
        public void Delete(ScheduleE ScheduleE)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(ScheduleE);
            paramValues[0] = ScheduleE;
            m_privateObject.Invoke("Delete", paramTypes, paramValues);
        }
    
        [ShadowingAttribute("GetAll@0")]
        public ScheduleE[] GetAll()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((ScheduleE[])(m_privateObject.Invoke("GetAll", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetById@1")]
        public ScheduleE GetById(System.Guid id)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Guid);
            paramValues[0] = id;
            return ((ScheduleE)(m_privateObject.Invoke("GetById", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetByKey@1")]
        public ScheduleE GetByKey(int key)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // Both GetByKey overloads carry the same attribute text, so only this parameter type
            // tells Invoke which target overload to run. Example: GetByKey(7) sends typeof(int)
            // and reaches the int overload, while GetByKey("A7") sends typeof(string) and reaches
            // the string one.
            paramTypes[0] = typeof(int);
            paramValues[0] = key;
            return ((ScheduleE)(m_privateObject.Invoke("GetByKey", paramTypes, paramValues)));
        }
    
        [ShadowingAttribute("GetByKey@1")]
        public ScheduleE GetByKey(string key)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = key;
            return ((ScheduleE)(m_privateObject.Invoke("GetByKey", paramTypes, paramValues)));
        }
    }
}
