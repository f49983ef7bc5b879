/*
 * Forwards Save, GetAll and Delete by name, through MSTest's PrivateObject, to an object that
 * implements the keyed repository interface. The static constructor maps this closed generic
 * wrapper to the shadowed generic type with GetTargetType and builds a PrivateType from its full
 * name. Statics of a generic class exist per closed type, so each T gets its own PrivateType.
 * Arguments that are themselves shadows are unwrapped to their Target before the call, and GetAll
 * results are converted back into the caller's element type.
 */
using System;
using Dormerix.Core.Domain;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Domain
{
    public class IKeyedRepository_Impl<T> : BaseShadow, IKeyedRepository_Accessor<T>, IRepository_Accessor<T>
    {
        protected static PrivateType m_privateType;

        static IKeyedRepository_Impl()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(IKeyedRepository_Impl<>).MakeGenericType(typeof(T))).FullName);
        }

        public IKeyedRepository_Impl(PrivateObject o)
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

        public static IKeyedRepository_Impl<T> AttachShadow(object obj)
        {
            return new IKeyedRepository_Impl<T>(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("Save@1")]
        public virtual void Save(T entity)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // GetTargetType maps T to the type it shadows, so the overload lookup uses the same
            // type as the unwrapped value set below.
            paramTypes[0] = GetTargetType(typeof(T));
            object entityValue = entity;
            paramValues[0] = entityValue is BaseShadow ? ((BaseShadow)entityValue).Target : entityValue;
            m_privateObject.Invoke("Save", paramTypes, paramValues);
        }

        [Shadowing("GetAll@0")]
        public virtual T[] GetAll()
        {
            System.Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            object result = m_privateObject.Invoke("GetAll", paramTypes, paramValues);
            // When the target already returns T[] or null, no copy is made. Otherwise, as when T
            // is a shadow type, TransferArray builds a new T[] and wraps each element with the
            // attacher for T.
            if (result == null || result.GetType() == typeof(T[]))
            {
                return (T[])result;
            }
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
