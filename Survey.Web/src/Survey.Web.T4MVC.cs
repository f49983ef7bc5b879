/*
 * Two MVC action results, one redirecting to a route and one rendering a view, also carry a
 * controller name, action name and route-value dictionary for IT4MVCActionResult. Each constructor
 * passes controller and action to InitMVCT4Result.
 */
using System.Web.Mvc;

public class T4MVC_RedirectToRouteResult : RedirectToRouteResult, IT4MVCActionResult
{
    /// <summary>
    /// The base receives a single-space route name and null route values.
    /// </summary>
    public T4MVC_RedirectToRouteResult(string controller, string action) : base(" ", (System.Web.Routing.RouteValueDictionary)null)
    {
        this.InitMVCT4Result(controller, action);
    }

    string _controller;
    public string Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
    string _action;
    public string Action
    {
        get { return _action; }
        set { _action = value; }
    }

    /// <summary>
    /// Hides the inherited RouteValues, so code reading it through RedirectToRouteResult gets the
    /// base's value, not this field.
    /// </summary>
    System.Web.Routing.RouteValueDictionary _routeValues;
    public System.Web.Routing.RouteValueDictionary RouteValues
    {
        get { return _routeValues; }
        set { _routeValues = value; }
    }
}
public class T4MVC_ViewResult : System.Web.Mvc.ViewResult, IT4MVCActionResult
{
    public T4MVC_ViewResult(string controller, string action)
    {
        this.InitMVCT4Result(controller, action);
    }

    string _controller;
    public string Controller
    {
        get { return _controller; }
        set { _controller = value; }
    }
    string _action;
    public string Action
    {
        get { return _action; }
        set { _action = value; }
    }

    /// <summary>
    /// ViewResult has no route values of its own, so this field is the only store.
    /// </summary>
    System.Web.Routing.RouteValueDictionary _routeValues;
    public System.Web.Routing.RouteValueDictionary RouteValues
    {
        get { return _routeValues; }
        set { _routeValues = value; }
    }
}
