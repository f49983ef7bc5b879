/*
 * Empty code-behind; the view page inherits all behavior from ViewPage.
 */
namespace Survey.Web.Views.MembershipAdministration
{
    public class RolesManage:System.Web.Mvc.ViewPage
    {
    }
}
