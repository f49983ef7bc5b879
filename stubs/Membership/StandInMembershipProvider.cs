// Stand-in for SqlMembershipProvider (its aspnet_* stored procedures and SQL Server can't be had here): users
// kept in the aspnet_Users and aspnet_Membership tables of the site's own database, passwords hashed and salted.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web.Security;

namespace MembershipStandIn
{
    /// <summary>
    /// Reads its settings from the provider entry: connectionStringName, applicationName, minRequiredPasswordLength,
    /// minRequiredNonalphanumericCharacters, passwordStrengthRegularExpression, maxInvalidPasswordAttempts,
    /// passwordAttemptWindow (minutes), requiresQuestionAndAnswer, requiresUniqueEmail, enablePasswordReset. When
    /// adminUserName is set and that user is missing, it creates it in role Administrator with adminPassword,
    /// adminEmail, adminPasswordQuestion and adminPasswordAnswer. Register it under another name than
    /// AspNetSqlMembershipProvider: on Unix, Mono's settings.map puts its own provider in place of an entry of that name.
    /// </summary>
    public class StandInMembershipProvider : MembershipProvider
    {
        private const string UserColumns = "SELECT u.UserId, u.UserName, m.Email, m.PasswordQuestion, m.Comment, m.IsApproved, m.IsLockedOut, " +
            "m.CreateDate, m.LastLoginDate, u.LastActivityDate, m.LastPasswordChangedDate, m.LastLockoutDate " +
            "FROM aspnet_Users u INNER JOIN aspnet_Membership m ON m.UserId = u.UserId WHERE u.ApplicationId = @p0";

        private AspNetDatabase _db;
        private string _applicationName;
        private int _minRequiredPasswordLength, _minRequiredNonAlphanumericCharacters, _maxInvalidPasswordAttempts, _passwordAttemptWindow;
        private string _passwordStrengthRegularExpression;
        private bool _requiresQuestionAndAnswer, _requiresUniqueEmail, _enablePasswordReset;

        public override void Initialize(string name, NameValueCollection config)
        {
            // Attributes this code does not read, such as enablePasswordRetrieval and
            // passwordFormat, are ignored here. SqlMembershipProvider instead throws a
            // ProviderException for any attribute it does not recognize.
            base.Initialize(name, config);
            _applicationName = config["applicationName"] ?? "/";
            _minRequiredPasswordLength = Setting(config, "minRequiredPasswordLength", 7);
            _minRequiredNonAlphanumericCharacters = Setting(config, "minRequiredNonalphanumericCharacters", 1);
            _maxInvalidPasswordAttempts = Setting(config, "maxInvalidPasswordAttempts", 5);
            _passwordAttemptWindow = Setting(config, "passwordAttemptWindow", 10);
            _passwordStrengthRegularExpression = config["passwordStrengthRegularExpression"] ?? "";
            // requiresQuestionAndAnswer and requiresUniqueEmail default to false here, whereas
            // SqlMembershipProvider defaults both to true.
            _requiresQuestionAndAnswer = Setting(config, "requiresQuestionAndAnswer", false);
            _requiresUniqueEmail = Setting(config, "requiresUniqueEmail", false);
            _enablePasswordReset = Setting(config, "enablePasswordReset", true);
            _db = new AspNetDatabase(config, _applicationName);

            string adminUserName = config["adminUserName"];
            if (!string.IsNullOrEmpty(adminUserName) && _db.GetUserId(adminUserName) == Guid.Empty)
                CreateAdministrator(adminUserName, config);
        }

        private void CreateAdministrator(string userName, NameValueCollection config)
        {
            MembershipCreateStatus status;
            CreateUser(userName, config["adminPassword"], config["adminEmail"], config["adminPasswordQuestion"],
                config["adminPasswordAnswer"], true, null, out status);
            if (status != MembershipCreateStatus.Success)
                throw new ProviderException("The administrator account " + userName + " could not be created: " + status);
            Guid roleId = _db.GetRoleId("Administrator");
            if (roleId == Guid.Empty)
            {
                roleId = Guid.NewGuid();
                _db.Execute("INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName) VALUES (@p0, @p1, @p2, @p3)",
                    _db.ApplicationId, roleId, "Administrator", "administrator");
            }
            _db.Execute("INSERT INTO aspnet_UsersInRoles (UserId, RoleId) VALUES (@p0, @p1)", _db.GetUserId(userName), roleId);
        }

        private static int Setting(NameValueCollection config, string key, int fallback)
        {
            return string.IsNullOrEmpty(config[key]) ? fallback : int.Parse(config[key]);
        }

        private static bool Setting(NameValueCollection config, string key, bool fallback)
        {
            return string.IsNullOrEmpty(config[key]) ? fallback : bool.Parse(config[key]);
        }

        public override string ApplicationName
        {
            get { return _applicationName; }
            // Setting the application name throws here, while SqlMembershipProvider accepts a new
            // name at run time.
            set { throw new NotSupportedException("The application name is set in the provider entry."); }
        }

        public override bool EnablePasswordReset { get { return _enablePasswordReset; } }
        /// <summary>
        /// These two are fixed here, whereas SqlMembershipProvider reads enablePasswordRetrieval
        /// and passwordFormat from the provider entry. So passwords here are always hashed and
        /// never retrievable, whatever the entry says.
        /// </summary>
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return _maxInvalidPasswordAttempts; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return _minRequiredNonAlphanumericCharacters; } }
        public override int MinRequiredPasswordLength { get { return _minRequiredPasswordLength; } }
        public override int PasswordAttemptWindow { get { return _passwordAttemptWindow; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override string PasswordStrengthRegularExpression { get { return _passwordStrengthRegularExpression; } }
        public override bool RequiresQuestionAndAnswer { get { return _requiresQuestionAndAnswer; } }
        public override bool RequiresUniqueEmail { get { return _requiresUniqueEmail; } }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            status = MembershipCreateStatus.Success;
            // Unlike SqlMembershipProvider, no maximum length is checked for the user name,
            // e-mail, password question or answer.
            if (string.IsNullOrEmpty(username) || username.Contains(","))
                status = MembershipCreateStatus.InvalidUserName;
            else if (!IsValidPassword(username, password, true))
                status = MembershipCreateStatus.InvalidPassword;
            else if (RequiresQuestionAndAnswer && string.IsNullOrEmpty(passwordQuestion))
                status = MembershipCreateStatus.InvalidQuestion;
            else if (RequiresQuestionAndAnswer && string.IsNullOrEmpty(passwordAnswer))
                status = MembershipCreateStatus.InvalidAnswer;
            else if (RequiresUniqueEmail && string.IsNullOrEmpty(email))
                status = MembershipCreateStatus.InvalidEmail;
            else if (RequiresUniqueEmail && !string.IsNullOrEmpty(GetUserNameByEmail(email)))
                status = MembershipCreateStatus.DuplicateEmail;
            else if (providerUserKey != null && !(providerUserKey is Guid))
                status = MembershipCreateStatus.InvalidProviderUserKey;
            else if (providerUserKey != null && GetUser(providerUserKey, false) != null)
                status = MembershipCreateStatus.DuplicateProviderUserKey;
            if (status != MembershipCreateStatus.Success)
                return null;

            // A user that only has a profile so far keeps its aspnet_Users row.
            Guid userId = _db.GetUserId(username);
            if (userId != Guid.Empty && _db.Query("SELECT UserId FROM aspnet_Membership WHERE UserId = @p0", userId).Count > 0)
            {
                status = MembershipCreateStatus.DuplicateUserName;
                return null;
            }
            if (userId == Guid.Empty)
            {
                userId = providerUserKey == null ? Guid.NewGuid() : (Guid)providerUserKey;
                _db.Execute("INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    _db.ApplicationId, userId, username, username.ToLowerInvariant(), false, DateTime.UtcNow);
            }
            string salt = NewSalt();
            DateTime now = DateTime.UtcNow;
            _db.Execute("INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordFormat, PasswordSalt, Email, LoweredEmail, " +
                "PasswordQuestion, PasswordAnswer, IsApproved, IsLockedOut, CreateDate, LastLoginDate, LastPasswordChangedDate, LastLockoutDate, " +
                "FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount, FailedPasswordAnswerAttemptWindowStart) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p11, @p11, @p12, 0, @p12, 0, @p12)",
                _db.ApplicationId, userId, Hash(password, salt), (int)MembershipPasswordFormat.Hashed, salt, email,
                email == null ? null : email.ToLowerInvariant(), passwordQuestion,
                string.IsNullOrEmpty(passwordAnswer) ? null : Hash(AnswerText(passwordAnswer), salt), isApproved, false, now, DateTime.MinValue);
            return GetUser(userId, false);
        }

        /// <summary>
        /// Checks a password against the length, non-alphanumeric and expression settings and the ValidatingPassword event.
        /// </summary>
        private bool IsValidPassword(string username, string password, bool isNewUser)
        {
            if (string.IsNullOrEmpty(password) || password.Length < MinRequiredPasswordLength ||
                password.Count(c => !char.IsLetterOrDigit(c)) < MinRequiredNonAlphanumericCharacters ||
                (PasswordStrengthRegularExpression.Length > 0 && !Regex.IsMatch(password, PasswordStrengthRegularExpression)))
                return false;
            var args = new ValidatePasswordEventArgs(username, password, isNewUser);
            OnValidatingPassword(args);
            return !args.Cancel;
        }

        public override bool ValidateUser(string username, string password)
        {
            Credentials user = GetCredentials(username);
            if (user == null || !CheckPassword(user, password))
                return false;
            DateTime now = DateTime.UtcNow;
            _db.Execute("UPDATE aspnet_Membership SET LastLoginDate = @p0 WHERE UserId = @p1", now, user.UserId);
            _db.Execute("UPDATE aspnet_Users SET LastActivityDate = @p0 WHERE UserId = @p1", now, user.UserId);
            return true;
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            Credentials user = GetCredentials(username);
            if (user == null || !CheckPassword(user, oldPassword))
                return false;
            if (!IsValidPassword(username, newPassword, false))
                throw new ArgumentException(string.Format("The new password must have at least {0} characters, {1} of them not letters or digits.",
                    MinRequiredPasswordLength, MinRequiredNonAlphanumericCharacters));
            SetPassword(user, newPassword);
            return true;
        }

        public override string ResetPassword(string username, string answer)
        {
            if (!EnablePasswordReset)
                throw new NotSupportedException("Password reset is not enabled.");
            Credentials user = GetCredentials(username);
            if (user == null)
                throw new ProviderException("The user " + username + " was not found.");
            if (user.IsLockedOut)
                throw new MembershipPasswordException("The user is locked out.");
            if (RequiresQuestionAndAnswer)
            {
                if (answer == null || user.PasswordAnswer != Hash(AnswerText(answer), user.PasswordSalt))
                {
                    RecordFailure(user.UserId, "FailedPasswordAnswerAttemptCount", "FailedPasswordAnswerAttemptWindowStart",
                        user.FailedAnswerCount, user.FailedAnswerWindowStart);
                    throw new MembershipPasswordException("The password answer is incorrect.");
                }
                _db.Execute("UPDATE aspnet_Membership SET FailedPasswordAnswerAttemptCount = 0 WHERE UserId = @p0", user.UserId);
            }
            // The new password is typed into a log-on form, so it holds none of the characters that
            // ASP.NET's request validation refuses there.
            string newPassword;
            do
                newPassword = Membership.GeneratePassword(Math.Max(MinRequiredPasswordLength, 10), MinRequiredNonAlphanumericCharacters);
            while (newPassword.IndexOfAny(new[] { '<', '&' }) >= 0);
            SetPassword(user, newPassword);
            return newPassword;
        }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            Credentials user = GetCredentials(username);
            if (user == null || !CheckPassword(user, password))
                return false;
            if (RequiresQuestionAndAnswer && (string.IsNullOrEmpty(newPasswordQuestion) || string.IsNullOrEmpty(newPasswordAnswer)))
                throw new ArgumentException("A password question and answer are required.");
            _db.Execute("UPDATE aspnet_Membership SET PasswordQuestion = @p0, PasswordAnswer = @p1 WHERE UserId = @p2", newPasswordQuestion,
                string.IsNullOrEmpty(newPasswordAnswer) ? null : Hash(AnswerText(newPasswordAnswer), user.PasswordSalt), user.UserId);
            return true;
        }

        public override bool UnlockUser(string userName)
        {
            Guid userId = _db.GetUserId(userName);
            return _db.Execute("UPDATE aspnet_Membership SET IsLockedOut = @p0, FailedPasswordAttemptCount = 0, FailedPasswordAnswerAttemptCount = 0 WHERE UserId = @p1",
                false, userId) > 0;
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            if (string.IsNullOrEmpty(username))
                return null;
            return Single(UserColumns + " AND u.LoweredUserName = @p1", username.ToLowerInvariant(), userIsOnline);
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            if (!(providerUserKey is Guid))
                throw new ArgumentException("The provider user key must be a Guid.", "providerUserKey");
            return Single(UserColumns + " AND u.UserId = @p1", providerUserKey, userIsOnline);
        }

        private MembershipUser Single(string sql, object key, bool userIsOnline)
        {
            MembershipUser user = Users(sql, key).FirstOrDefault();
            if (user != null && userIsOnline)
                _db.Execute("UPDATE aspnet_Users SET LastActivityDate = @p0 WHERE UserId = @p1", DateTime.UtcNow, user.ProviderUserKey);
            return user;
        }

        public override string GetUserNameByEmail(string email)
        {
            List<object[]> rows = _db.Query("SELECT u.UserName FROM aspnet_Users u INNER JOIN aspnet_Membership m ON m.UserId = u.UserId " +
                "WHERE u.ApplicationId = @p0 AND m.LoweredEmail = @p1", _db.ApplicationId, (email ?? "").ToLowerInvariant());
            return rows.Count == 0 ? null : (string)rows[0][0];
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            return Page(Users(UserColumns + " ORDER BY u.UserName"), pageIndex, pageSize, out totalRecords);
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            return Page(Users(UserColumns + " AND u.LoweredUserName LIKE @p1 ORDER BY u.UserName", usernameToMatch.ToLowerInvariant()),
                pageIndex, pageSize, out totalRecords);
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            return Page(Users(UserColumns + " AND m.LoweredEmail LIKE @p1 ORDER BY u.UserName", emailToMatch.ToLowerInvariant()),
                pageIndex, pageSize, out totalRecords);
        }

        private static MembershipUserCollection Page(List<MembershipUser> users, int pageIndex, int pageSize, out int totalRecords)
        {
            totalRecords = users.Count;
            var page = new MembershipUserCollection();
            foreach (MembershipUser user in users.Skip(pageIndex * pageSize).Take(pageSize))
                page.Add(user);
            return page;
        }

        private List<MembershipUser> Users(string sql, params object[] args)
        {
            return _db.Query(sql, new object[] { _db.ApplicationId }.Concat(args).ToArray())
                .Select(r => new MembershipUser(Name, (string)r[1], AspNetDatabase.ToGuid(r[0]), (string)r[2], (string)r[3], (string)r[4],
                    Convert.ToBoolean(r[5]), Convert.ToBoolean(r[6]), AspNetDatabase.ToLocal(r[7]), AspNetDatabase.ToLocal(r[8]),
                    AspNetDatabase.ToLocal(r[9]), AspNetDatabase.ToLocal(r[10]), AspNetDatabase.ToLocal(r[11])))
                .ToList();
        }

        public override void UpdateUser(MembershipUser user)
        {
            string owner = RequiresUniqueEmail ? GetUserNameByEmail(user.Email) : null;
            if (owner != null && !owner.Equals(user.UserName, StringComparison.OrdinalIgnoreCase))
                throw new ProviderException("The e-mail address " + user.Email + " is already in use.");
            _db.Execute("UPDATE aspnet_Membership SET Email = @p0, LoweredEmail = @p1, Comment = @p2, IsApproved = @p3, LastLoginDate = @p4 WHERE UserId = @p5",
                user.Email, user.Email == null ? null : user.Email.ToLowerInvariant(), user.Comment, user.IsApproved,
                user.LastLoginDate.ToUniversalTime(), user.ProviderUserKey);
            _db.Execute("UPDATE aspnet_Users SET LastActivityDate = @p0 WHERE UserId = @p1", user.LastActivityDate.ToUniversalTime(), user.ProviderUserKey);
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            Guid userId = _db.GetUserId(username);
            if (userId == Guid.Empty)
                return false;
            _db.Execute("DELETE FROM aspnet_Membership WHERE UserId = @p0", userId);
            if (deleteAllRelatedData)
                _db.Execute("DELETE FROM aspnet_UsersInRoles WHERE UserId = @p0; DELETE FROM aspnet_Profile WHERE UserId = @p0; DELETE FROM aspnet_Users WHERE UserId = @p0", userId);
            return true;
        }

        public override int GetNumberOfUsersOnline()
        {
            // Always throws here. SqlMembershipProvider instead counts the users whose last
            // activity falls within Membership.UserIsOnlineTimeWindow.
            throw new NotSupportedException();
        }

        public override string GetPassword(string username, string answer)
        {
            throw new NotSupportedException("Passwords are stored hashed and cannot be retrieved.");
        }

        /// <summary>
        /// What the password checks need of a user's aspnet_Membership row.
        /// </summary>
        private class Credentials
        {
            public Guid UserId;
            public string Password, PasswordSalt, PasswordAnswer;
            public bool IsApproved, IsLockedOut;
            public int FailedCount, FailedAnswerCount;
            public DateTime FailedWindowStart, FailedAnswerWindowStart;
        }

        private Credentials GetCredentials(string username)
        {
            if (string.IsNullOrEmpty(username))
                return null;
            object[] r = _db.Query("SELECT m.UserId, m.Password, m.PasswordSalt, m.PasswordAnswer, m.IsApproved, m.IsLockedOut, " +
                "m.FailedPasswordAttemptCount, m.FailedPasswordAttemptWindowStart, m.FailedPasswordAnswerAttemptCount, m.FailedPasswordAnswerAttemptWindowStart " +
                "FROM aspnet_Users u INNER JOIN aspnet_Membership m ON m.UserId = u.UserId WHERE u.ApplicationId = @p0 AND u.LoweredUserName = @p1",
                _db.ApplicationId, username.ToLowerInvariant()).FirstOrDefault();
            if (r == null)
                return null;
            return new Credentials
            {
                UserId = AspNetDatabase.ToGuid(r[0]), Password = (string)r[1], PasswordSalt = (string)r[2], PasswordAnswer = (string)r[3],
                IsApproved = Convert.ToBoolean(r[4]), IsLockedOut = Convert.ToBoolean(r[5]),
                FailedCount = Convert.ToInt32(r[6]), FailedWindowStart = Convert.ToDateTime(r[7]),
                FailedAnswerCount = Convert.ToInt32(r[8]), FailedAnswerWindowStart = Convert.ToDateTime(r[9])
            };
        }

        /// <summary>
        /// A locked-out or unapproved user never passes. A wrong password counts against the user, who is locked out
        /// at maxInvalidPasswordAttempts failures within passwordAttemptWindow minutes of the first; a right one clears the count.
        /// </summary>
        private bool CheckPassword(Credentials user, string password)
        {
            if (user.IsLockedOut || !user.IsApproved)
                return false;
            if (password == null || user.Password != Hash(password, user.PasswordSalt))
            {
                RecordFailure(user.UserId, "FailedPasswordAttemptCount", "FailedPasswordAttemptWindowStart", user.FailedCount, user.FailedWindowStart);
                return false;
            }
            if (user.FailedCount > 0)
                _db.Execute("UPDATE aspnet_Membership SET FailedPasswordAttemptCount = 0 WHERE UserId = @p0", user.UserId);
            return true;
        }

        private void RecordFailure(Guid userId, string countColumn, string windowColumn, int count, DateTime windowStart)
        {
            DateTime now = DateTime.UtcNow;
            if (count == 0 || now > windowStart.AddMinutes(PasswordAttemptWindow))
            {
                count = 1;
                windowStart = now;
            }
            else
                count++;
            _db.Execute("UPDATE aspnet_Membership SET " + countColumn + " = @p0, " + windowColumn + " = @p1 WHERE UserId = @p2", count, windowStart, userId);
            if (count >= MaxInvalidPasswordAttempts)
                _db.Execute("UPDATE aspnet_Membership SET IsLockedOut = @p0, LastLockoutDate = @p1 WHERE UserId = @p2", true, now, userId);
        }

        /// <summary>
        /// Hashes the new password with the user's salt, which the password answer's hash also uses.
        /// </summary>
        private void SetPassword(Credentials user, string password)
        {
            _db.Execute("UPDATE aspnet_Membership SET Password = @p0, LastPasswordChangedDate = @p1 WHERE UserId = @p2",
                Hash(password, user.PasswordSalt), DateTime.UtcNow, user.UserId);
        }

        private static string AnswerText(string answer)
        {
            return answer.Trim().ToLowerInvariant();
        }

        private static string NewSalt()
        {
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }

        private static string Hash(string text, string salt)
        {
            // Hashes are PBKDF2 (Rfc2898DeriveBytes, 1000 iterations, 32 bytes) over the
            // Base64-decoded salt. SqlMembershipProvider instead stores a salted digest from its
            // configured hash algorithm, so a password row written by one cannot be verified by
            // the other.
            using (var hash = new Rfc2898DeriveBytes(text, Convert.FromBase64String(salt), 1000))
                return Convert.ToBase64String(hash.GetBytes(32));
        }
    }
}
