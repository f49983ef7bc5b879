/*
 * A typed ASP.NET profile over ProfileBase property storage. Each getter reads through
 * GetPropertyValue. When the stored value is null or empty, or the read throws, the getter falls
 * back to a default: the configured stylesheet, an empty string, 0, UserName or Guid.Empty.
 * Setters ignore failures. When no usable UserId is stored, the UserId getter looks it up through
 * AccountController and stores the result. GetProfile and GetMyProfile fill in the identity fields
 * of a profile created for a user name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Profile;
using System.Configuration;
using System.Linq;
using Survey.Core.Domain.Model;
using Survey.Core.Services;
using Survey.Service;
using StructureMap;

namespace Survey.Web
{

    public class ProfileCommon : ProfileBase
    {
        // The ProfileCommon class is derived from ProfileBase


        private string _identity;

        /// <summary>
        /// Reading profile.UserId already runs the AccountController lookup when nothing is stored.
        /// This branch is reached only when that read returned Guid.Empty, and it then looks up by
        /// userName instead of Identity.
        /// </summary>
        public virtual ProfileCommon GetProfile(string userName)
        {
            ProfileCommon profile = Create(userName) as ProfileCommon;

            if (profile.UserId.ToString() == Guid.Empty.ToString())
            {
                Controllers.AccountController account = new Controllers.AccountController();
                Guid guid = account.GetUserId(userName);
                profile.UserId = guid;
            }
            return profile;

        }
        public virtual ProfileCommon GetMyProfile()
        {

            // Copies the current user's jurisdiction, id and name both onto the new profile for
            // this instance's UserName and onto this instance itself.
            ProfileCommon profile = Create(UserName) as ProfileCommon;
            var user = ObjectFactory.GetInstance<ISecurityContext>().GetCurrentUser();
            profile.JurisdictionId = user.Jurisdiction.Id;
            profile.UserId = user.Id; 
            profile.FullName = user.FullName;
            UserId = user.Id;
            FullName = user.FullName;
            JurisdictionId = user.Jurisdiction.Id;
            return profile;

        }

        public virtual string StyleSheet
        {
            get
            {
                

                // This read sits outside the try block, so a missing DefaultStyleSheet setting
                // raises NullReferenceException to the caller instead of being swallowed.
                string DefaultStyleSheet = ConfigurationManager.AppSettings["DefaultStyleSheet"].ToString();
                try
                {
                    // A stored, non-empty stylesheet overrides the configured default.
                    if (GetPropertyValue("StyleSheet") != null && !string.IsNullOrEmpty(GetPropertyValue("StyleSheet").ToString()))
                    {
                        DefaultStyleSheet = (string)GetPropertyValue("StyleSheet");
                    }
                }
                catch (Exception)
                {

                    
                }
                
                return DefaultStyleSheet;
            }
            set
            {
                try
                {
                    // Failures are ignored, such as a property not defined in the profile
                    // configuration.
                    SetPropertyValue("StyleSheet", value);
                }
                catch (Exception)
                {
                    
                }
            }
        }

        public virtual string OfficePhoneNumber
        {
            get
            {
                try
                {
                    if (GetPropertyValue("OfficePhoneNumber") != null && !string.IsNullOrEmpty(GetPropertyValue("OfficePhoneNumber").ToString()))
                    {
                        return (string)GetPropertyValue("OfficePhoneNumber");

                    }
                    return string.Empty;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
            set
            {
                try
                {
                    SetPropertyValue("OfficePhoneNumber", value);
                }
                catch (Exception)
                {
                }
            }
        }
        public virtual int OfficeId 
        {
            get
            {
                try
                {
                    if (GetPropertyValue("OfficeId") != null && !string.IsNullOrEmpty(GetPropertyValue("OfficeId").ToString()))
                    {
                        // A stored value of another type makes the cast throw; the catch turns
                        // that into 0.
                        return (int)GetPropertyValue("OfficeId");

                    }
                    return 0;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    SetPropertyValue("OfficeId", value);
                }
                catch (Exception)
                {
                }
            }
        }



        public virtual string FullName
        {
            get
            {
                try
                {
                    if (GetPropertyValue("FullName") != null && !string.IsNullOrEmpty(GetPropertyValue("FullName").ToString()))
                    {
                        return (string)GetPropertyValue("FullName");

                    }
                    // With no stored name, the login name is returned instead.
                    return UserName; 
                }
                catch (Exception)
                {
                    return UserName;
                }
            }
            set
            {
                try
                {
                    SetPropertyValue("FullName", value);
                }
                catch (Exception)
                {
                }
            }
        }
        public virtual Guid JurisdictionId
        {
            get
            {
                try
                {
                    if (GetPropertyValue("JurisdictionId") != null && !string.IsNullOrEmpty(GetPropertyValue("JurisdictionId").ToString()))
                    {
                        return (Guid)GetPropertyValue("JurisdictionId");

                    }
                    return Guid.Empty; 
                }
                catch (Exception)
                {
                    return Guid.Empty;
                }
            }
            set
            {
                try
                {
                    SetPropertyValue("JurisdictionId", value);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns null when the jurisdiction id is Guid.Empty. Otherwise it fetches the
        /// jurisdiction by id from an IJurisdictionService resolved from StructureMap.
        /// </summary>
        public virtual Jurisdiction GetJurisdiction()
        {
            if (!JurisdictionId.Equals(Guid.Empty))
            {
                var service = ObjectFactory.GetInstance<IJurisdictionService>();
                return service.GetById(JurisdictionId);
            }

            return null;

        }
        public virtual Guid UserId
        {
            get
            {
                try
                {
                    // A stored value is used only when it is non-null, non-empty and not the text
                    // of Guid.Empty; the two halves of the last test check the same thing.
                    if (GetPropertyValue("UserId") != null && !string.IsNullOrEmpty(GetPropertyValue("UserId").ToString())
                        && (!GetPropertyValue("UserId").ToString().Equals(Guid.Empty.ToString()) || GetPropertyValue("UserId").ToString() != Guid.Empty.ToString()))
                    {
                        return (Guid)GetPropertyValue("UserId");

                    }
                    // Otherwise the id is looked up by Identity, or by UserName when Identity is
                    // null, and cached in the profile. An exception anywhere in the getter returns
                    // Guid.Empty and caches nothing.
                    Controllers.AccountController account = new Controllers.AccountController();
                    Guid guid = account.GetUserId(Identity ?? UserName);
                    SetPropertyValue("UserId", guid);
                    return guid;

                }
                catch (Exception)
                {
                    return Guid.Empty;
                }
            }
            set
            {
                try
                {
                    SetPropertyValue("UserId", value);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Kept only in this instance's field, not in profile storage; the UserId getter prefers it
        /// over UserName for its lookup.
        /// </summary>
        public virtual string Identity
        {
            get { return _identity; }
            set { _identity = value; }
        }

    }
}
