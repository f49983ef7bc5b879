/*
 * Gives test code a typed wrapper for an object that implements the mapper interface for one model
 * and message type pair; it declares no forwarded members of its own. The static constructor
 * resolves the shadowed closed generic type once per TModel and TMessage combination, and
 * AttachShadow wraps an existing instance with it.
 */
using System;
using Dormerix.Core.Domain;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Domain
{
    public class IMapper_Impl<TModel, TMessage> : BaseShadow, IMapper_Accessor<TModel, TMessage> where  TModel : new()
    {
        protected static PrivateType m_privateType;

        static IMapper_Impl()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(IMapper_Impl<,>).MakeGenericType(typeof(TModel), typeof(TMessage))).FullName);
        }

        public IMapper_Impl(PrivateObject o)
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

        public static IMapper_Impl<TModel, TMessage> AttachShadow(object obj)
        {
            return new IMapper_Impl<TModel, TMessage>(new PrivateObject(obj, m_privateType));
        }
    }
}
