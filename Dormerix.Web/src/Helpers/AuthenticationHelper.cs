/*
 * Checks account input against the configured membership provider and reads the provider's own
 * rules, such as minimum password length and whether a question and answer are required, each time
 * a check runs. The list checks gather every failing rule rather than stopping at the first, so a
 * caller can show all messages at once. ValidateUserNameMatchesEmail returns a plain yes or no
 * instead. ErrorCodeToString turns a failed create status into one message.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace Dormerix.Web.Helpers
{
    /// <summary>
    /// The account checks of AccountController, against the configured membership provider. Each
    /// check returns the messages to show; an empty list means it passed.
    /// </summary>
    public class AuthenticationHelper
    {
        /// <summary>
        /// Taken from Membership.Provider when the helper is constructed, so every check of one
        /// helper instance consults this same provider.
        /// </summary>
        private readonly MembershipProvider _provider = Membership.Provider;

        public bool ValidateUserNameMatchesEmail(string userName, string email)
        {
            // The false argument asks for the user without marking them as online, so this lookup
            // does not touch their last-activity time.
            MembershipUser user = _provider.GetUser(userName, false);
            return user != null && string.Equals(user.Email, email, StringComparison.OrdinalIgnoreCase);
        }

        public List<string> ValidateUserNamePassword(string userName, string password)
        {
            var errors = new List<string>();
            // Both checks always run, so an empty user name and an empty password give two
            // messages.
            if (string.IsNullOrEmpty(userName))
                errors.Add("You must specify a username.");
            if (string.IsNullOrEmpty(password))
                errors.Add("You must specify a password.");
            return errors;
        }

        public IEnumerable<string> ValidateUserEmailConfirmsToProvider(MembershipUser user)
        {
            var errors = new List<string>();
            // Only checks that an email is present, not its format.
            if (string.IsNullOrEmpty(user.Email))
                errors.Add("You must specify an email address.");
            return errors;
        }

        public IEnumerable<string> ValidateUserQuestionAndAnswerConfirmsToProvider(MembershipUser user)
        {
            var errors = new List<string>();
            // The question is required only when the provider demands it; the answer is not
            // examined here.
            if (_provider.RequiresQuestionAndAnswer && string.IsNullOrEmpty(user.PasswordQuestion))
                errors.Add("You must specify a password question and answer.");
            return errors;
        }

        public List<string> ValidateRegistration(string userName, string email, string password, string confirmPassword, string question, string answer)
        {
            var errors = new List<string>();
            if (string.IsNullOrEmpty(userName))
                errors.Add("You must specify a username.");
            if (string.IsNullOrEmpty(email))
                errors.Add("You must specify an email address.");
            // A null password fails this rule; with MinRequiredPasswordLength 7, "abc123" (6
            // characters) adds "You must specify a password of 7 or more characters."
            if (password == null || password.Length < _provider.MinRequiredPasswordLength)
                errors.Add(string.Format("You must specify a password of {0} or more characters.", _provider.MinRequiredPasswordLength));
            // The compare is ordinal and case-sensitive; two nulls count as equal, so a null
            // password with a null confirmation adds only the length message.
            if (!string.Equals(password, confirmPassword, StringComparison.Ordinal))
                errors.Add("The new password and confirmation password do not match.");
            // A missing question, a missing answer or both add the same single message.
            if (_provider.RequiresQuestionAndAnswer && (string.IsNullOrEmpty(question) || string.IsNullOrEmpty(answer)))
                errors.Add("You must specify a password question and answer.");
            return errors;
        }

        public string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            // Any status not listed here, Success included, falls to the default message.
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";
                case MembershipCreateStatus.DuplicateEmail:
                    return "A username for that e-mail address already exists. Please enter a different e-mail address.";
                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";
                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidAnswer:
                    return "The password retrieval answer provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidQuestion:
                    return "The password retrieval question provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";
                case MembershipCreateStatus.ProviderError:
                    return "The authentication provider returned an error. Please verify your entry and try again.";
                case MembershipCreateStatus.UserRejected:
                    return "The user creation request has been canceled. Please verify your entry and try again.";
                default:
                    return "An unknown error occurred. Please verify your entry and try again.";
            }
        }
    }
}
