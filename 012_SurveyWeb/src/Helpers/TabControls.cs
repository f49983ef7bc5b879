using System.Web;
using System.Resources;
using System.Web.Routing;
using MvcContrib.PortableAreas;


namespace Survey.Web.Helpers
{
    public class TabControls
    {

        public Tab[] Tabs { get; set; }
    }
}
