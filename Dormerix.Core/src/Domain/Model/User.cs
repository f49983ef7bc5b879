/*
 * Domain user record built on PersistentObject, holding name parts, an e-mail address, a password
 * hash with its salt, and a reference to one ScheduleE. Every property is a plain virtual
 * auto-property with no checks, and IsAdmin is the one method with logic.
 */
using System;
using System.Data.SqlTypes;
using Tarantino.Core.Commons.Model;
using System.ComponentModel.DataAnnotations;

namespace Dormerix.Core.Domain.Model
{
    [CLSCompliant(false)]
    public class User : PersistentObject
    {
        public const string ADMIN_USERNAME = "Administrator";

        public virtual string UserName
        {
            get;
            set;
        }
        public virtual ScheduleE ScheduleE
        {
            get;
            set;
        }
        public virtual string FullName
        {
            get;
            set;
        }

        public virtual string FirstName
        {
            get;
            set;
        }


        public virtual string MiddleName
        {
            get;
            set;
        }


        public virtual string LastName
        {
            get;
            set;
        }

        public virtual string EmailAddress
        {
            get;
            set;
        }

        public virtual string PasswordHash
        {
            get;
            set;
        }

        public virtual string PasswordSalt
        {
            get;
            set;
        }

        /// <summary>
        /// String == is an exact, case-sensitive match, so only the user name "Administrator"
        /// qualifies, while "administrator" or a null name returns false.
        /// </summary>
        public virtual bool IsAdmin()
        {
            return UserName == ADMIN_USERNAME;
        }
    }
}
