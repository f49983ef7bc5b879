using System.Web.Mvc;

namespace Dormerix.Web.Views.MembershipAdministration
{
    public partial class RolesManage : ViewPage
    {
    }
}
