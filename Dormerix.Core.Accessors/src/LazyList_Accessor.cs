/*
 * Wraps a Dormerix.Core.LazyList`1 instance so tests can use it as an IList<T> and reach its query
 * and inner fields. The static constructor turns the accessor's own closed generic type into the
 * shadowed closed type and caches that handle. AttachShadow then binds a list instance, and each
 * member forwards by name through m_privateObject. Arguments of type T that are themselves
 * accessors are unwrapped to their targets on the way in. Results whose declared type derives from
 * BaseShadow are wrapped by that type's AttachShadow on the way out.
 */
namespace Dormerix.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.LazyList`1")]
    public class LazyList_Accessor<T> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IList<T>, ICollection<T>, IEnumerable<T>, System.Collections.IEnumerable
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static LazyList_Accessor()
        {
            // The closed generic target is built at runtime: LazyList_Accessor<T> is closed over
            // T, mapped to its target type, and that type's full name is looked up in the
            // Dormerix.Core assembly.
            string assemblyName = "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            // A generic class has a separate static constructor and m_privateType for each T, so
            // LazyList_Accessor<int> and LazyList_Accessor<string> each resolve and cache their
            // own closed target type.
            System.Type genericDefinition = typeof(LazyList_Accessor<>);
            System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(genericDefinition.MakeGenericType(typeArguments)).FullName);
        }
        public LazyList_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
            : base(target)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>Attaches a shadow object to the specified test target.</summary>
        public static LazyList_Accessor<T> AttachShadow(object target)
        {
            // Uses the handle cached for this particular T, so the target should be a LazyList
            // closed over the matching type.
            return new LazyList_Accessor<T>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>Gets or sets the shadowed query field.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("query")]
        public IQueryable<T> query
        {
            get
            {
                // The field is read by its name, query, so the lookup is checked only at run time.
                object fieldValue = m_privateObject.GetField("query");
                System.Type fieldType = typeof(IQueryable<T>);

                // Only a declared type that derives from BaseShadow is re-wrapped through its
                // static AttachShadow; any other value is returned as the field holds it.
                if ((fieldType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo attachShadow = fieldType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = fieldValue;
                    fieldValue = attachShadow.Invoke(null, attachArgs);
                }

                return ((IQueryable<T>)fieldValue);
            }
            set
            {
                // SetField writes the field directly, bypassing any member of LazyList that would
                // normally set it.
                m_privateObject.SetField("query", value);
            }
        }
        
        /// <summary>Gets or sets the shadowed inner field.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("inner")]
        public IList<T> inner
        {
            get
            {
                // Read by the field name inner, as distinct from the Inner property further down,
                // which goes through a getter.
                object fieldValue = m_privateObject.GetField("inner");
                System.Type fieldType = typeof(IList<T>);

                // Same wrapping rule as query: only a BaseShadow-derived declared type is passed
                // to AttachShadow.
                if ((fieldType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo attachShadow = fieldType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = fieldValue;
                    fieldValue = attachShadow.Invoke(null, attachArgs);
                }

                return ((IList<T>)fieldValue);
            }
            set
            {
                // Replaces the backing list directly; later calls through this accessor see the
                // new list.
                m_privateObject.SetField("inner", value);
            }
        }
        
        /// <summary>Calls the shadowed IndexOf method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IndexOf@1")]
        public int IndexOf(T item)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // GetTargetType maps T to the type the target method declares: for T = int the
            // parameter type is int, and for an accessor type argument it is the type that
            // accessor shadows.
            paramTypes[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object argument = item;

            // Null goes through as null; a shadow is replaced by its Target so the list compares
            // against the objects it holds, not against wrappers.
            if (argument != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[0] = argument;
            // The boxed int from the target is unboxed and returned unchanged.
            return ((int)m_privateObject.Invoke("IndexOf", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed Insert method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@2")]
        public void Insert(int index, T item)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(int);
            // The int index type comes first so the type array matches Insert(int, T) in parameter
            // order.
            paramTypes[1] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            paramValues[0] = index;
            object argument = item;

            if (argument != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    // The wrapped object is inserted, so the list never holds the accessor itself.
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[1] = argument;
            m_privateObject.Invoke("Insert", paramTypes, paramValues);
        }
        
        /// <summary>Calls the shadowed RemoveAt method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RemoveAt@1")]
        public void RemoveAt(int index)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = index;
            // RemoveAt takes only an int, so no unwrapping step is needed.
            m_privateObject.Invoke("RemoveAt", paramTypes, paramValues);
        }
        
        /// <summary>Gets or sets the shadowed Item indexer.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
        public T this[int index]
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@1")]
            get
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = index;
                // The element comes back as object and is only wrapped below when T is an accessor
                // type.
                object result = m_privateObject.Invoke("get_Item", paramTypes, paramValues);
                System.Type resultType = typeof(T);

                // An element of an accessor type is handed back wrapped in its shadow, as the
                // fields are.
                if ((resultType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    object[] attachArgs = new object[1];
                    attachArgs[0] = result;
                    result = resultType.GetMethod("AttachShadow").Invoke(null, attachArgs);
                }

                // For T = int the boxed element is unboxed here; for T = RuleViolation_Accessor it
                // is the shadow built by AttachShadow.
                return ((T)(result));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Item@2")]
            set
            {
                System.Type[] paramTypes = new System.Type[2];
                object[] paramValues = new object[2];
                paramTypes[0] = typeof(int);
                // Slot 0 holds the int index and slot 1 the mapped element type, matching
                // set_Item(int, T).
                paramTypes[1] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
                paramValues[0] = index;
                object argument = value;

                if (argument != null) {

                    object original = argument;
                    Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                    if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                        // As with Insert, the stored element is the wrapped object rather than the
                        // accessor.
                        argument = shadow.Target;
                    }
                    else {
                        argument = original;
                    }
                }

                paramValues[1] = argument;
                m_privateObject.Invoke("set_Item", paramTypes, paramValues);
            }
        }
        
        /// <summary>Calls the shadowed Add method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@1")]
        public void Add(T item)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // The declared parameter type is the mapped element type, so this call binds to Add(T)
            // on the target.
            paramTypes[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object argument = item;

            if (argument != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[0] = argument;
            m_privateObject.Invoke("Add", paramTypes, paramValues);
        }
        
        /// <summary>Calls the shadowed Add method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@1")]
        public void Add(object ob)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // This overload declares its parameter type as object, so the lookup on the target is
            // for an Add that takes object rather than Add(T).
            paramTypes[0] = typeof(object);
            object argument = ob;

            if (ob != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[0] = argument;
            m_privateObject.Invoke("Add", paramTypes, paramValues);
        }
        
        /// <summary>Calls the shadowed Clear method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Clear@0")]
        public void Clear()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // Empty arrays select the parameterless Clear on the target list.
            m_privateObject.Invoke("Clear", paramTypes, paramValues);
        }
        
        /// <summary>Calls the shadowed Contains method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Contains@1")]
        public bool Contains(T item)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // Mapped the same way as IndexOf, so Contains on the target sees its own element type.
            paramTypes[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object argument = item;

            if (argument != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[0] = argument;
            // The boxed bool result is unboxed by the cast.
            return ((bool)m_privateObject.Invoke("Contains", paramTypes, paramValues));
        }
        
        /// <summary>Calls the shadowed CopyTo method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CopyTo@2")]
        public void CopyTo(T[] array, int arrayIndex)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            // For T = int, GetTargetType(int) is int and MakeArrayType(int, 1) yields int[], the
            // parameter type CopyTo(T[], int) has on the target.
            paramTypes[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeArrayType(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T)), 1);
            paramTypes[1] = typeof(int);
            object argument = array;

            if (array != null) {

                object original = argument;
                argument = ((System.Array)(original));
                System.Type targetArrayType = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeArrayType(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T)), 1);

                // An array whose type already equals the target array type, such as an int[] for T
                // = int, passes through untouched.
                if ((targetArrayType == original.GetType())) {
                }
                else {

                    // Otherwise, as when T is an accessor type and the caller holds an array of
                    // accessors, TransferArray builds an array of the target element type,
                    // converting each element with GetTargetObject.
                    argument = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.TransferArray(((System.Array)(argument)), targetArrayType, new Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.ElementConverter(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetObject));
                }
            }

            paramValues[0] = argument;
            paramValues[1] = arrayIndex;
            // The starting index is passed through unchanged; bounds are left to the target's
            // CopyTo.
            m_privateObject.Invoke("CopyTo", paramTypes, paramValues);
        }
        
        /// <summary>Calls the shadowed Remove method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Remove@1")]
        public bool Remove(T item)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            // Mapped like Contains so the target's Remove(T) overload is selected.
            paramTypes[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object argument = item;

            if (argument != null) {

                object original = argument;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (original as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((original is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    argument = shadow.Target;
                }
                else {
                    argument = original;
                }
            }

            paramValues[0] = argument;
            // The target's bool result is unboxed and returned as is.
            return ((bool)m_privateObject.Invoke("Remove", paramTypes, paramValues));
        }
        
        /// <summary>Gets the shadowed Count property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Count")]
        public int Count
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Count@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Reports what the list's own get_Count returns, not a count kept by this
                // accessor.
                return ((int)m_privateObject.Invoke("get_Count", paramTypes, paramValues));
            }
        }
        
        /// <summary>Gets the shadowed IsReadOnly property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsReadOnly")]
        public bool IsReadOnly
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsReadOnly@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Read through get_IsReadOnly on the target; the accessor keeps no flag of its
                // own.
                return ((bool)m_privateObject.Invoke("get_IsReadOnly", paramTypes, paramValues));
            }
        }
        
        /// <summary>Calls the shadowed GetEnumerator method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.Collections.Generic.IEnumerable<T>.GetEnumerator@0")]
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // The explicitly implemented interface method is looked up under its full qualified
            // name, since an explicit implementation is not exposed under the plain GetEnumerator
            // name.
            object result = m_privateObject.Invoke("System.Collections.Generic.IEnumerable<T>.GetEnumerator", paramTypes, paramValues);
            System.Type resultType = typeof(IEnumerator<T>);

            // Only a declared result type deriving from BaseShadow is wrapped; otherwise the
            // enumerator is cast and returned as the target produced it.
            if ((resultType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                object[] attachArgs = new object[1];
                attachArgs[0] = result;
                result = attachShadow.Invoke(null, attachArgs);
            }

            return ((IEnumerator<T>)result);
        }
        
        /// <summary>Calls the shadowed GetEnumerator method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEnumerator@0")]
        public System.Collections.IEnumerator GetEnumerator()
        {
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            // A C# foreach over this accessor binds to this public method ahead of the explicit
            // IEnumerable<T> one, so Current is object and each element is cast to the loop
            // variable's type.
            return ((System.Collections.IEnumerator)m_privateObject.Invoke("GetEnumerator", paramTypes, paramValues));
        }
        
        /// <summary>Gets the shadowed Inner property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Inner")]
        public IList<T> Inner
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Inner@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Goes through get_Inner rather than the inner field, so whatever the getter does
                // on the target runs first.
                object result = m_privateObject.Invoke("get_Inner", paramTypes, paramValues);
                System.Type resultType = typeof(IList<T>);

                if ((resultType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = result;
                    result = attachShadow.Invoke(null, attachArgs);
                }

                // Returned as the getter produced it unless the declared type derives from
                // BaseShadow.
                return ((IList<T>)result);
            }
        }
    }
}
