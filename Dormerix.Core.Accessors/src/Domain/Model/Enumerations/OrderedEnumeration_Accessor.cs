/*
 * Lets tests read and write DisplayOrder on an OrderedEnumeration instance through MSTest's
 * PrivateObject. The property's get and set are reached as the methods get_DisplayOrder and
 * set_DisplayOrder, invoked by name. An instance must be attached via AttachShadow or the
 * constructor before either is used.
 */
using System;
using Dormerix.Core.Domain.Model.Enumerations;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Domain.Model.Enumerations
{
    [Shadowing("Dormerix.Core.Domain.Model.Enumerations.OrderedEnumeration")]
    public class OrderedEnumeration_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static OrderedEnumeration_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.Enumerations.OrderedEnumeration");
        }

        public OrderedEnumeration_Accessor(PrivateObject o)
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

        public static OrderedEnumeration_Accessor AttachShadow(object obj)
        {
            return new OrderedEnumeration_Accessor(new PrivateObject(obj, m_privateType));
        }

        [Shadowing("DisplayOrder")]
        public int DisplayOrder
        {
            [Shadowing("get_DisplayOrder@0")]
            get
            {
                System.Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Zero-length arrays select the parameterless getter, and the cast unboxes the int
                // result.
                return ((int)(m_privateObject.Invoke("get_DisplayOrder", paramTypes, paramValues)));
            }
            [Shadowing("set_DisplayOrder@1")]
            set
            {
                System.Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // set_DisplayOrder takes a single int, so paramTypes holds typeof(int) to match
                // it.
                paramTypes[0] = typeof(int);
                paramValues[0] = ((object)(value));
                m_privateObject.Invoke("set_DisplayOrder", paramTypes, paramValues);
            }
        }
    }
}
