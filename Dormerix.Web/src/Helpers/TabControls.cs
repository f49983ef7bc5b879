/*
 * Holds a settable array of Tab values and has no behavior of its own.
 */
namespace Dormerix.Web.Helpers
{
  public class TabControls
  {
    public Tab[] Tabs { get; set; }
  }
}
