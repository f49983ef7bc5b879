/*
 * Carries a role name and its membership users to a view, with plain properties that do no
 * validation.
 */
using System.Collections.Generic;
using System.Web.Security;

namespace Survey.Web.Controllers
{
    public class MembershipRoleViewData
    {
        private string _name;
        private List<MembershipUser> _users;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Stays null until assigned, and the setter keeps the caller's list rather than a copy.
        /// </summary>
        public List<MembershipUser> Users
        {
            get
            {
                return _users;
            }
            set
            {
                this._users = value;
            }
        }
    }
}
