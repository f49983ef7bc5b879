/*
 * Calls the static DateTime helpers of Dormerix.Core.TimeExtensions (Midnight, Noon and three
 * SetTime overloads) through reflection for tests. Every method here is static and goes through
 * the one PrivateType resolved in the static constructor. Each call boxes its DateTime and int
 * arguments into an object array alongside a parallel array of declared types. The number of int
 * entries alone decides which SetTime overload runs on the real type.
 */
namespace Dormerix.Core
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("Dormerix.Core.TimeExtensions")]
    public class TimeExtensions_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static TimeExtensions_Accessor()
        {
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "Dormerix.Core.TimeExtensions" );
        }

        public TimeExtensions_Accessor( PrivateObject target )
            : base( target )
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static TimeExtensions_Accessor AttachShadow( object target )
        {
            return new TimeExtensions_Accessor( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("Midnight@1")]
        public static DateTime Midnight( DateTime current )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            // DateTime is a value type, so boxing places a copy in values1; the real method cannot
            // change the caller's variable.
            types1[ 0 ] = typeof(DateTime);
            values1[ 0 ] = current;
            // The result comes back boxed and is unboxed by the cast; this wrapper adds no checks
            // of its own.
            return (DateTime)m_privateType.InvokeStatic( "Midnight" , types1 , values1 );
        }

        [ShadowingAttribute("Noon@1")]
        public static DateTime Noon( DateTime current )
        {
            Type[] types1 = new Type[ 1 ];
            object[] values1 = new object[ 1 ];
            types1[ 0 ] = typeof(DateTime);
            values1[ 0 ] = current;
            return (DateTime)m_privateType.InvokeStatic( "Noon" , types1 , values1 );
        }

        [ShadowingAttribute("SetTime@3")]
        public static DateTime SetTime( DateTime current , int hour , int minute )
        {
            // For example, SetTime(d, 14, 30) builds the types {DateTime, int, int}, so only the
            // three-parameter SetTime on the real type matches; the second and millisecond
            // overloads need four and five entries.
            Type[] types1 = new Type[ 3 ];
            object[] values1 = new object[ 3 ];
            types1[ 0 ] = typeof(DateTime);
            types1[ 1 ] = typeof(int);
            types1[ 2 ] = typeof(int);
            values1[ 0 ] = current;
            values1[ 1 ] = hour;
            values1[ 2 ] = minute;
            return (DateTime)m_privateType.InvokeStatic( "SetTime" , types1 , values1 );
        }

        [ShadowingAttribute("SetTime@4")]
        public static DateTime SetTime( DateTime current , int hour , int minute , int second )
        {
            Type[] types1 = new Type[ 4 ];
            object[] values1 = new object[ 4 ];
            types1[ 0 ] = typeof(DateTime);
            types1[ 1 ] = typeof(int);
            types1[ 2 ] = typeof(int);
            types1[ 3 ] = typeof(int);
            // Hour, minute and second fill slots one to three in that order; this wrapper does not
            // check their ranges.
            values1[ 0 ] = current;
            values1[ 1 ] = hour;
            values1[ 2 ] = minute;
            values1[ 3 ] = second;
            return (DateTime)m_privateType.InvokeStatic( "SetTime" , types1 , values1 );
        }

        [ShadowingAttribute("SetTime@5")]
        public static DateTime SetTime( DateTime current , int hour , int minute , int second , int millisecond )
        {
            Type[] types1 = new Type[ 5 ];
            object[] values1 = new object[ 5 ];
            types1[ 0 ] = typeof(DateTime);
            types1[ 1 ] = typeof(int);
            types1[ 2 ] = typeof(int);
            types1[ 3 ] = typeof(int);
            types1[ 4 ] = typeof(int);
            // All five type entries must stay in step with the values, or the lookup finds no
            // matching method.
            values1[ 0 ] = current;
            values1[ 1 ] = hour;
            values1[ 2 ] = minute;
            values1[ 3 ] = second;
            values1[ 4 ] = millisecond;
            return (DateTime)m_privateType.InvokeStatic( "SetTime" , types1 , values1 );
        }
    }
}
