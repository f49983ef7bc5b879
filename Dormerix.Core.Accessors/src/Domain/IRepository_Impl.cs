/*
 * Forwards Save, GetAll and Delete by name to an instance of the shadowed repository through the
 * PrivateObject the base class holds after AttachShadow or the constructor. Static fields are per
 * closed generic type, so the static constructor runs once for each T and maps this wrapper to the
 * matching shadowed generic type via GetTargetType. Shadow arguments are unwrapped before each
 * call, and GetAll converts the result back to T[] when the element types differ.
 */
using System;
using Dormerix.Core.Domain;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Domain
{
    public class IRepository_Impl<T> : BaseShadow, IRepository_Accessor<T>
    {
        protected static PrivateType m_privateType;

        static IRepository_Impl()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(IRepository_Impl<>).MakeGenericType(typeof(T))).FullName);
        }

        public IRepository_Impl(PrivateObject o)
            : base(o)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IRepository_Impl<T> AttachShadow(object obj)
        {
            return new IRepository_Impl<T>(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("Save@1")]
        public virtual void Save(T entity)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = GetTargetType(typeof(T));
            object entityValue = entity;
            // A shadow argument is replaced by the object it wraps, matching the target-typed
            // entry in paramTypes. Any other value, null included, is passed as is.
            paramValues[0] = entityValue is BaseShadow ? ((BaseShadow)entityValue).Target : entityValue;
            m_privateObject.Invoke("Save", paramTypes, paramValues);
        }

        [Shadowing("GetAll@0")]
        public virtual T[] GetAll()
        {
            System.Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            object result = m_privateObject.Invoke("GetAll", paramTypes, paramValues);
            if (result == null || result.GetType() == typeof(T[]))
            {
                return (T[])result;
            }
            // Example: T is a shadow type and the target returns an array of the real type. The
            // result's type then differs from T[], so each element is wrapped through
            // GetShadowAttacher into a new T[] of the same length.
            return (T[])(object)TransferArray((Array)result, typeof(T[]), GetShadowAttacher(typeof(T[])));
        }

        [Shadowing("Delete@1")]
        public virtual void Delete(T entity)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = GetTargetType(typeof(T));
            object entityValue = entity;
            paramValues[0] = entityValue is BaseShadow ? ((BaseShadow)entityValue).Target : entityValue;
            m_privateObject.Invoke("Delete", paramTypes, paramValues);
        }
    }
}
