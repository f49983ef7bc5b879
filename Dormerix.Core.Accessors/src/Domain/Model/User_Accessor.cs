/*
 * Exposes the members of Dormerix.Core.Domain.Model.User to tests through reflection. A test first
 * wraps a User with AttachShadow. Each instance member then forwards by name through
 * m_privateObject: IsAdmin is called directly, and properties go through their get_ and set_
 * methods. The one static member, ADMIN_USERNAME, reads a static field through the type handle
 * cached in m_privateType instead, so it needs no instance.
 */
namespace Dormerix.Core.Domain.Model
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dormerix.Core.Domain.Model.User")]
    public class User_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static User_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Dormerix.Core.Domain.Model.User");
        }
        /// <summary>
        /// The PrivateObject handed to the base class is what every instance member below invokes
        /// through.
        /// </summary>
        public User_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target)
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
        public static User_Accessor AttachShadow(object target)
        {
            // The object is wrapped together with the cached User type, so the instance members
            // resolve against User's members.
            return new User_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>Calls the shadowed IsAdmin method.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsAdmin@0")]
        public virtual bool IsAdmin()
        {
            // Empty type and value arrays select the parameterless IsAdmin; the boxed result is
            // unboxed by the cast to bool.
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((bool)m_privateObject.Invoke("IsAdmin", paramTypes, paramValues));
        }
        
        /// <summary>Gets or sets the shadowed Username property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Username")]
        public virtual string Username
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Username@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The read goes through the getter method by name rather than through a field, so
                // whatever User's getter does runs as usual.
                return ((string)m_privateObject.Invoke("get_Username", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Username@1")]
            set
            {
                // The single parameter type string selects set_Username(string); a null value is
                // placed in the array as is and passed on.
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Username", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets or sets the shadowed FullName property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FullName")]
        public virtual string FullName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FullName@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Same pattern as Username: a parameterless get_FullName call whose object result
                // is cast to string.
                return ((string)m_privateObject.Invoke("get_FullName", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FullName@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Setting goes through set_FullName rather than a field write.
                m_privateObject.Invoke("set_FullName", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets or sets the shadowed EmailAddress property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EmailAddress")]
        public virtual string EmailAddress
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EmailAddress@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The result is cast to string, so a null from the target comes back as null.
                return ((string)m_privateObject.Invoke("get_EmailAddress", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_EmailAddress@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The value reaches set_EmailAddress unchanged; this accessor does no format
                // checking of its own.
                m_privateObject.Invoke("set_EmailAddress", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets or sets the shadowed PasswordHash property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PasswordHash")]
        public virtual string PasswordHash
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PasswordHash@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The hash string comes back exactly as the target's getter returns it; the
                // accessor neither computes nor checks it.
                return ((string)m_privateObject.Invoke("get_PasswordHash", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PasswordHash@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The value is passed to set_PasswordHash unchanged; this accessor does not hash
                // or validate it.
                m_privateObject.Invoke("set_PasswordHash", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets or sets the shadowed PasswordSalt property.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PasswordSalt")]
        public virtual string PasswordSalt
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PasswordSalt@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Read like the hash, through the getter by name.
                return ((string)m_privateObject.Invoke("get_PasswordSalt", paramTypes, paramValues));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PasswordSalt@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The salt string is forwarded as given to set_PasswordSalt.
                m_privateObject.Invoke("set_PasswordSalt", paramTypes, paramValues);
            }
        }
        
        /// <summary>Gets the shadowed ADMIN_USERNAME field.</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ADMIN_USERNAME")]
        public static string ADMIN_USERNAME
        {
            get
            {
                // Read through the type handle with GetStaticField, so this works before any
                // AttachShadow call and without a User instance; the boxed value is cast to
                // string.
                return ((string)m_privateType.GetStaticField("ADMIN_USERNAME"));
            }
        }
    }
}
