namespace Dormerix.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The backtick-1 suffix is the CLR name of a generic type with one type parameter.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.LazyList`1")]
    public class LazyList_Accessor<T> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IList<T>, ICollection<T>, IEnumerable<T>, System.Collections.IEnumerable
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static LazyList_Accessor()
        {
            // The closed generic target is built at runtime: LazyList_Accessor<T> is closed over
            // T, mapped to its target type, and that type's full name is looked up in the
            // Dormerix.Core assembly.
            string c = "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            System.Type a = typeof(LazyList_Accessor<>);
            System.Type d = a;
            System.Type[] b = new System.Type[1];
            // T itself may be an accessor type; GetTargetType maps the closed accessor type to the
            // real closed LazyList type.
            b[0] = typeof(T);
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(c, Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(d.MakeGenericType(b)).FullName);
        }
        public LazyList_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a)
            : base(a)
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
        public static LazyList_Accessor<T> AttachShadow(object a)
        {
            return new LazyList_Accessor<T>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>Gets or sets the shadowed query field.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("query")]
        public IQueryable<T> query
        {
            get
            {
                // Fields are read directly, bypassing any lazy loading in the target's properties.
                object a = m_privateObject.GetField("query");
                System.Type b = typeof(IQueryable<T>);

                // An interface type never derives from BaseShadow, so for IQueryable<T> this
                // branch is never taken and the raw field value is returned.
                if ((b.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo d = b.GetMethod("AttachShadow");
                    object[] c = new object[1];
                    c[0] = a;
                    a = d.Invoke(null, c);
                }

                return ((IQueryable<T>)(object)(IQueryable<T>)a);
            }
            set
            {
                // The value is stored as given; unlike the method wrappers, a shadow passed here
                // is not unwrapped.
                m_privateObject.SetField("query", value);
            }
        }
        
        /// <summary>Gets or sets the shadowed inner field.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("inner")]
        public IList<T> inner
        {
            get
            {
                object a = m_privateObject.GetField("inner");
                System.Type b = typeof(IList<T>);

                // IList<T> is an interface, so this check is always false and the raw inner list
                // is returned.
                if ((b.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo d = b.GetMethod("AttachShadow");
                    object[] c = new object[1];
                    c[0] = a;
                    a = d.Invoke(null, c);
                }

                return ((IList<T>)(object)(IList<T>)a);
            }
            set
            {
                // Replacing inner directly lets a test swap the backing list without going through
                // the target's loading logic.
                m_privateObject.SetField("inner", value);
            }
        }
        
        /// <summary>Calls the shadowed IndexOf method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IndexOf@1")]
        public int IndexOf(T item)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // The parameter type uses the target type of T, so IndexOf resolves when T is itself
            // an accessor type.
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object[] d = b;
            int e = 0;
            object g = ((object)(item));

            // Null items go through as null; shadowed items are replaced by their targets so
            // equality is checked against real objects.
            if (g != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            return ((int)(object)m_privateObject.Invoke("IndexOf", a, b));
        }
        
        /// <summary>Calls the shadowed Insert method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Insert@2")]
        public void Insert(int index, T item)
        {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(int);
            // The first parameter is the int index; only the second, the item, needs target-type
            // mapping and unwrapping.
            a[1] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            b[0] = ((object)(index));
            object[] d = b;
            // Index 1 is the item slot; slot 0 already holds the boxed index.
            int e = 1;
            object g = ((object)(item));

            if (g != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            m_privateObject.Invoke("Insert", a, b);
        }
        
        /// <summary>Calls the shadowed RemoveAt method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RemoveAt@1")]
        public void RemoveAt(int index)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // No unwrapping is needed because the only argument is an int.
            a[0] = typeof(int);
            b[0] = ((object)(index));
            m_privateObject.Invoke("RemoveAt", a, b);
        }
        
        /// <summary>Gets or sets the shadowed Item indexer.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
        public T this[int index]
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@1")]
            get
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(index));
                object c = m_privateObject.Invoke("get_Item", a, b);
                System.Type d = typeof(T);

                // An element of an accessor type is handed back wrapped in its shadow, as the
                // fields are.
                if ((d.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    object[] e = new object[1];
                    e[0] = c;
                    c = d.GetMethod("AttachShadow").Invoke(null, e);
                }

                return ((T)(c));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Item@2")]
            set
            {
                System.Type[] a = new System.Type[2];
                object[] b = new object[2];
                a[0] = typeof(int);
                // Same layout as Insert: the int index first, then the item in the target's
                // element type.
                a[1] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
                b[0] = ((object)(index));
                object[] d = b;
                int e = 1;
                object g = ((object)(value));

                if (g != null) {

                    object c = g;
                    Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                    if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                        g = f.Target;
                    }
                    else {
                        g = c;
                    }
                }

                d[e] = g;
                m_privateObject.Invoke("set_Item", a, b);
            }
        }
        
        /// <summary>Calls the shadowed Add method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@1")]
        public void Add(T item)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object[] d = b;
            int e = 0;
            object g = ((object)(item));

            if (g != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            m_privateObject.Invoke("Add", a, b);
        }
        
        /// <summary>Calls the shadowed Add method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@1")]
        public void Add(object ob)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(object);
            object[] d = b;
            int e = 0;
            object g = ob;

            // A shadow argument is unwrapped to its target before the call, as in the typed Add.
            if (ob != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            m_privateObject.Invoke("Add", a, b);
        }
        
        /// <summary>Calls the shadowed Clear method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Clear@0")]
        public void Clear()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Clear", a, b);
        }
        
        /// <summary>Calls the shadowed Contains method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Contains@1")]
        public bool Contains(T item)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object[] d = b;
            int e = 0;
            object g = ((object)(item));

            if (g != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            return ((bool)(object)m_privateObject.Invoke("Contains", a, b));
        }
        
        /// <summary>Calls the shadowed CopyTo method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CopyTo@2")]
        public void CopyTo(T[] array, int arrayIndex)
        {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            // The parameter type is a one-dimensional array of T's target type, so the reflection
            // lookup matches CopyTo(T[], int) on the real list.
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeArrayType(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T)), 1);
            a[1] = typeof(int);
            object[] e = b;
            int f = 0;
            object h = array;

            // A null array is passed through as null.
            if (array != null) {

                object c = h;
                h = ((System.Array)(c));
                System.Type g = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeArrayType(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T)), 1);

                // When the array is already of the target element type it is passed as is, so the
                // callee writes straight into the caller's array.
                if ((g == c.GetType())) {
                }
                else {

                    System.Type d = g;
                    // Otherwise the elements are copied into a new array of the target type with
                    // each accessor unwrapped; the target then fills that new array, not the one
                    // the caller passed in.
                    h = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.TransferArray(((System.Array)(h)), d, new Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.ElementConverter(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetObject));
                }
            }

            e[f] = h;
            // arrayIndex goes in after the array slot is filled; both slots must be set before
            // Invoke.
            b[1] = ((object)(arrayIndex));
            m_privateObject.Invoke("CopyTo", a, b);
        }
        
        /// <summary>Calls the shadowed Remove method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Remove@1")]
        public bool Remove(T item)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            object[] d = b;
            int e = 0;
            object g = ((object)(item));

            // Unwrapping makes Remove look for the real object; a wrapper would never be found in
            // the target list.
            if (g != null) {

                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);

                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }

            d[e] = g;
            return ((bool)(object)m_privateObject.Invoke("Remove", a, b));
        }
        
        /// <summary>Gets the shadowed Count property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Count")]
        public int Count
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Count@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((int)(object)m_privateObject.Invoke("get_Count", a, b));
            }
        }
        
        /// <summary>Gets the shadowed IsReadOnly property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsReadOnly")]
        public bool IsReadOnly
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsReadOnly@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(object)m_privateObject.Invoke("get_IsReadOnly", a, b));
            }
        }
        
        /// <summary>Calls the shadowed GetEnumerator method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.Collections.Generic.IEnumerable<T>.GetEnumerator@0")]
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // The explicit interface implementation is invoked by its fully qualified name, the
            // name the compiler gives explicit members.
            object c = m_privateObject.Invoke("System.Collections.Generic.IEnumerable<T>.GetEnumerator", a, b);
            System.Type d = typeof(IEnumerator<T>);

            // IEnumerator<T> is an interface, so no shadow is attached and the target's enumerator
            // is returned directly.
            if ((d.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                System.Reflection.MethodInfo f = d.GetMethod("AttachShadow");
                object[] e = new object[1];
                e[0] = c;
                c = f.Invoke(null, e);
            }

            return ((IEnumerator<T>)(object)(IEnumerator<T>)c);
        }
        
        /// <summary>Calls the shadowed GetEnumerator method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEnumerator@0")]
        public System.Collections.IEnumerator GetEnumerator()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            // The non-generic enumerator is fetched by the plain name GetEnumerator, separately
            // from the generic one.
            return ((System.Collections.IEnumerator)(object)m_privateObject.Invoke("GetEnumerator", a, b));
        }
        
        /// <summary>Gets the shadowed Inner property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Inner")]
        public IList<T> Inner
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Inner@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The Inner getter may differ from reading the inner field directly; this one goes
                // through the target's property.
                object c = m_privateObject.Invoke("get_Inner", a, b);
                System.Type d = typeof(IList<T>);

                if ((d.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))) {

                    System.Reflection.MethodInfo f = d.GetMethod("AttachShadow");
                    object[] e = new object[1];
                    e[0] = c;
                    c = f.Invoke(null, e);
                }

                return ((IList<T>)(object)(IList<T>)c);
            }
        }
    }
}
