/*
 * Gives tests reflective access to the SecurityDataContext type in Dormerix.Core, whose members
 * expose System.Data.Linq tables over the aspnet_ application, membership, path, personalization,
 * profile, role, schema, user and web-event data, plus two database routines. One static
 * PrivateType, resolved when the class is first used, handles the static mappingSource field. Each
 * instance wraps a target context in a PrivateObject and forwards every table getter and method
 * call to it by name. The returned tables are the target's own Table objects, so changes queued on
 * them are pending on that target context.
 */
namespace Dormerix.Core.Repository
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [ShadowingAttribute("Dormerix.Core.Repository.SecurityDataContext")]
    public class SecurityDataContext_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all instances; every static read or write of mappingSource goes through it.
        /// </summary>
        protected static PrivateType m_privateType;

        static SecurityDataContext_Accessor()
        {
            m_privateType = new PrivateType( "Dormerix.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                                             "Dormerix.Core.Repository.SecurityDataContext" );
        }

        /// <summary>
        /// The target must already be wrapped in a PrivateObject; AttachShadow does that for a raw
        /// context object.
        /// </summary>
        public SecurityDataContext_Accessor( PrivateObject target )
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

        public static SecurityDataContext_Accessor AttachShadow( object target )
        {
            return new SecurityDataContext_Accessor( new PrivateObject( target , m_privateType ) );
        }

        [ShadowingAttribute("aspnet_Applications")]
        public Table<aspnet_Application> aspnet_Applications
        {
            [ShadowingAttribute("get_aspnet_Applications@0")]
            get
            {
                // Each table getter passes empty type and value arrays to select the parameterless
                // get_ accessor; the cast throws InvalidCastException if the target returns a
                // table of another row type.
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_Application>)m_privateObject.Invoke( "get_aspnet_Applications" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_Memberships")]
        public Table<aspnet_Membership> aspnet_Memberships
        {
            [ShadowingAttribute("get_aspnet_Memberships@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_Membership>)m_privateObject.Invoke( "get_aspnet_Memberships" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_Paths")]
        public Table<aspnet_Path> aspnet_Paths
        {
            [ShadowingAttribute("get_aspnet_Paths@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_Path>)m_privateObject.Invoke( "get_aspnet_Paths" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_PersonalizationAllUsers")]
        public Table<aspnet_PersonalizationAllUser> aspnet_PersonalizationAllUsers
        {
            [ShadowingAttribute("get_aspnet_PersonalizationAllUsers@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return
                    (Table<aspnet_PersonalizationAllUser>)m_privateObject.Invoke( "get_aspnet_PersonalizationAllUsers" ,
                                                                                  types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_PersonalizationPerUsers")]
        public Table<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUsers
        {
            [ShadowingAttribute("get_aspnet_PersonalizationPerUsers@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return
                    (Table<aspnet_PersonalizationPerUser>)m_privateObject.Invoke( "get_aspnet_PersonalizationPerUsers" ,
                                                                                  types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_Profiles")]
        public Table<aspnet_Profile> aspnet_Profiles
        {
            [ShadowingAttribute("get_aspnet_Profiles@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_Profile>)m_privateObject.Invoke( "get_aspnet_Profiles" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_Roles")]
        public Table<aspnet_Role> aspnet_Roles
        {
            [ShadowingAttribute("get_aspnet_Roles@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_Role>)m_privateObject.Invoke( "get_aspnet_Roles" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_SchemaVersions")]
        public Table<aspnet_SchemaVersion> aspnet_SchemaVersions
        {
            [ShadowingAttribute("get_aspnet_SchemaVersions@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_SchemaVersion>)m_privateObject.Invoke( "get_aspnet_SchemaVersions" , types1 ,
                                                                            values1 );
            }
        }

        [ShadowingAttribute("aspnet_Users")]
        public Table<aspnet_User> aspnet_Users
        {
            [ShadowingAttribute("get_aspnet_Users@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_User>)m_privateObject.Invoke( "get_aspnet_Users" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_UsersInRoles")]
        public Table<aspnet_UsersInRole> aspnet_UsersInRoles
        {
            [ShadowingAttribute("get_aspnet_UsersInRoles@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return (Table<aspnet_UsersInRole>)m_privateObject.Invoke( "get_aspnet_UsersInRoles" , types1 , values1 );
            }
        }

        [ShadowingAttribute("aspnet_WebEvent_Events")]
        public Table<aspnet_WebEvent_Event> aspnet_WebEvent_Events
        {
            [ShadowingAttribute("get_aspnet_WebEvent_Events@0")]
            get
            {
                Type[] types1 = new Type[ 0 ];
                object[] values1 = new object[ 0 ];
                return
                    (Table<aspnet_WebEvent_Event>)m_privateObject.Invoke( "get_aspnet_WebEvent_Events" , types1 ,
                                                                          values1 );
            }
        }

        [ShadowingAttribute("GetUsersFullNameInRoles@2")]
        public ISingleResult<GetUsersFullNameInRolesResult> GetUsersFullNameInRoles( string applicationName ,
                                                                                     string roleName )
        {
            // The type entries fix the signature as two strings, application name first and role
            // name second; because both are strings, swapping the values would still bind without
            // error.
            Type[] types1 = new Type[ 2 ];
            object[] values1 = new object[ 2 ];
            types1[ 0 ] = typeof(string);
            types1[ 1 ] = typeof(string);
            values1[ 0 ] = applicationName;
            values1[ 1 ] = roleName;
            // The result is the target's ISingleResult; like other LINQ to SQL routine results, it
            // can be enumerated only once.
            return
                (ISingleResult<GetUsersFullNameInRolesResult>)m_privateObject.Invoke( "GetUsersFullNameInRoles" , types1 ,
                                                                                       values1 );
        }

        [ShadowingAttribute("aspnet_Users_ChangeUsername@3")]
        public int aspnet_Users_ChangeUsername( string applicationName , string oldUserName , string newUserName )
        {
            // The argument order is application, old user name, new user name, matching the three
            // string entries in the types array.
            Type[] types1 = new Type[ 3 ];
            object[] values1 = new object[ 3 ];
            types1[ 0 ] = typeof(string);
            types1[ 1 ] = typeof(string);
            types1[ 2 ] = typeof(string);
            values1[ 0 ] = applicationName;
            values1[ 1 ] = oldUserName;
            values1[ 2 ] = newUserName;
            // The integer the target method returns arrives boxed and is unboxed by this cast.
            return (int)m_privateObject.Invoke( "aspnet_Users_ChangeUsername" , types1 , values1 );
        }

        /// <summary>
        /// mappingSource is static on the real type, so setting it changes state for every context
        /// instance in the app domain, including instances other tests create; a test that changes
        /// it should restore it.
        /// </summary>
        [ShadowingAttribute("mappingSource")]
        public static MappingSource mappingSource
        {
            get
            {
                return (MappingSource)m_privateType.GetStaticField( "mappingSource" );
            }
            set
            {
                // SetStaticField writes straight to the field on the real type, so no property or
                // setter logic there runs.
                m_privateType.SetStaticField( "mappingSource" , value );
            }
        }
    }
}
