/*
 * Typed profile over ProfileBase in which each property reads and writes a named value of the
 * profile provider, with fallbacks when the stored value is empty. GetProfile and GetMyProfile
 * create a profile through ProfileBase.Create. GetMyProfile fills the new profile from the current
 * user of the container's ISecurityContext, so dependency registration must have run first. UserId
 * falls back to AccountController's lookup and stores what it finds.
 */
using System;
using System.Configuration;
using System.Web.Profile;
using Dormerix.Core.Services;
using StructureMap;

namespace Dormerix.Web
{
    /// <summary>
    /// The typed profile of a user (Web.config's profile inherits it); values are kept by the
    /// profile provider.
    /// </summary>
    public class ProfileCommon : ProfileBase
    {
        public virtual ProfileCommon GetProfile(string userName)
        {
            ProfileCommon profile = Create(userName) as ProfileCommon;
            // Identity makes UserId look up this user name rather than the profile's UserName.
            profile.Identity = userName;
            return profile;
        }

        public virtual ProfileCommon GetMyProfile()
        {
            ProfileCommon profile = Create(UserName) as ProfileCommon;
            var user = ObjectFactory.GetInstance<ISecurityContext>().GetCurrentUser();
            // The current user's id and name are written both to the new profile and to this
            // instance.
            profile.UserId = user.Id;
            profile.FullName = user.FullName;
            UserId = user.Id;
            FullName = user.FullName;
            return profile;
        }

        public virtual string StyleSheet
        {
            get
            {
                string value = GetString("StyleSheet");
                // An empty or unset value falls back to the DefaultStyleSheet app setting.
                return string.IsNullOrEmpty(value) ? ConfigurationManager.AppSettings["DefaultStyleSheet"] : value;
            }
            set { SetPropertyValue("StyleSheet", value); }
        }

        public virtual string FirstName
        {
            get { return GetString("FirstName"); }
            set { SetPropertyValue("FirstName", value); }
        }

        public virtual string LastName
        {
            get { return GetString("LastName"); }
            set { SetPropertyValue("LastName", value); }
        }

        /// <summary>
        /// The stored full name, else first and last name, else the user name.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                string value = GetString("FullName");
                if (!string.IsNullOrEmpty(value))
                    return value;
                // Trim drops the joining space when one part is missing, so FirstName "Ann" with
                // no LastName gives "Ann". When both are missing the result is "", which falls
                // back to UserName.
                value = (FirstName + " " + LastName).Trim();
                return string.IsNullOrEmpty(value) ? UserName : value;
            }
            set { SetPropertyValue("FullName", value); }
        }

        /// <summary>
        /// The stored user id; when none is stored, the membership user's key, which is then kept.
        /// </summary>
        public virtual Guid UserId
        {
            get
            {
                object value = GetPropertyValue("UserId");
                // A stored Guid.Empty counts as no value, so the lookup runs.
                if (value is Guid && (Guid)value != Guid.Empty)
                    return (Guid)value;
                // Identity, set by GetProfile, takes precedence over UserName, and the found key
                // is stored so later reads skip the lookup.
                Guid guid = new Controllers.AccountController().GetUserId(Identity ?? UserName);
                SetPropertyValue("UserId", guid);
                return guid;
            }
            set { SetPropertyValue("UserId", value); }
        }

        public virtual string Identity { get; set; }

        private string GetString(string name)
        {
            // A missing or non-string value comes back as null.
            return GetPropertyValue(name) as string;
        }
    }
}
