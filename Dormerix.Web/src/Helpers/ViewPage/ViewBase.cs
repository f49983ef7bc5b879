/*
 * Base for typed Razor views. It adds settable Errors and InputBuilderFactory properties and
 * exposes Html through IViewBase explicitly.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.ViewPage
{
  public abstract class ViewBase<T> : WebViewPage<T>, IViewBase
  {
    public IDisplayErrorMessages Errors { get; set; }
    public IInputBuilderFactory InputBuilderFactory { get; set; }
    HtmlHelper IViewBase.Html { get { return Html; } }
    
    public override void InitHelpers()
    {
        base.InitHelpers();
    }
    
  }
}
