/*
 * Holds the array of Tab entries as a settable property.
 */
using System.Web;
using System.Resources;
using System.Web.Routing;


namespace Survey.Web.Helpers
{
    public class TabControls
    {

        public Tab[] Tabs { get; set; }
    }
}
