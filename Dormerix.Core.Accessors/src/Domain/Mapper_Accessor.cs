/*
 * Forwards the mapper's instance methods, two static string converters and a private repository
 * field to the shadowed Mapper`2 class through MSTest's PrivateType and PrivateObject. The static
 * constructor picks the closed generic target for each TModel and TMessage pair, so the static
 * converters run on that closed type. Instance calls unwrap shadow arguments to their targets and
 * invoke by name. Static calls use InvokeStatic with a string parameter type. The field getter
 * reads the private value and wraps it only when its declared type is a shadow.
 */
using System;
using Dormerix.Core.Domain;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Dormerix.Core.Domain
{
    [ShadowingAttribute("Dormerix.Core.Domain.Mapper`2")]
    public class Mapper_Accessor<TModel, TMessage> : BaseShadow, IMapper_Accessor<TModel, TMessage> where  TModel : new()
    {
        protected static PrivateType m_privateType;

        static Mapper_Accessor()
        {
            m_privateType = new PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(Mapper_Accessor<,>).MakeGenericType(typeof(TModel), typeof(TMessage))).FullName);
        }

        public Mapper_Accessor(PrivateObject o)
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

        public static Mapper_Accessor<TModel, TMessage> AttachShadow(object obj)
        {
            return new Mapper_Accessor<TModel, TMessage>(new PrivateObject(obj, m_privateType));
        }

        [ShadowingAttribute("GetIdFromMessage@1")]
        public virtual Guid GetIdFromMessage(TMessage message)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = GetTargetType(typeof(TMessage));
            object messageValue = message;
            paramValues[0] = messageValue is BaseShadow ? ((BaseShadow)messageValue).Target : messageValue;
            // Unboxing to Guid needs the target to return a boxed Guid; a null result throws at
            // this cast.
            return ((Guid)(m_privateObject.Invoke("GetIdFromMessage", paramTypes, paramValues)));
        }

        [ShadowingAttribute("MapToModel@2")]
        public virtual void MapToModel(TMessage message, TModel model)
        {
            System.Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = GetTargetType(typeof(TMessage));
            paramTypes[1] = GetTargetType(typeof(TModel));
            object messageValue = message;
            // Both arguments are unwrapped independently, so either may be a shadow or a real
            // instance. Their parameter types come from GetTargetType so they match these
            // unwrapped values.
            paramValues[0] = messageValue is BaseShadow ? ((BaseShadow)messageValue).Target : messageValue;
            object modelValue = model;
            paramValues[1] = modelValue is BaseShadow ? ((BaseShadow)modelValue).Target : modelValue;
            m_privateObject.Invoke("MapToModel", paramTypes, paramValues);
        }

        [ShadowingAttribute("ToDateTime@1")]
        public static Nullable<DateTime> ToDateTime(string value)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((object)(value));
            // Unlike the Guid and int casts, a null result here unboxes to an empty
            // Nullable<DateTime> without error.
            return ((Nullable<DateTime>)(m_privateType.InvokeStatic("ToDateTime", paramTypes, paramValues)));
        }

        [ShadowingAttribute("ToInt32@1")]
        public static int ToInt32(string value)
        {
            System.Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = ((object)(value));
            return ((int)(m_privateType.InvokeStatic("ToInt32", paramTypes, paramValues)));
        }

        [ShadowingAttribute("_repository")]
        public IRepository<TModel> _repository
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_repository");
                Type proxyType = typeof(IRepository<TModel>);
                // The raw value is wrapped only when the declared field type derives from
                // BaseShadow, by invoking that type's static AttachShadow through reflection.
                // Otherwise the raw value is cast directly.
                if (proxyType.IsSubclassOf(typeof(BaseShadow)))
                {
                    fieldValue = proxyType.GetMethod("AttachShadow").Invoke(null, new object[] {
                                fieldValue});
                }
                return ((IRepository<TModel>)(fieldValue));
            }
        }
    }
}
