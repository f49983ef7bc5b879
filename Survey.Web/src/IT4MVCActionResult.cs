using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

/// <summary>
/// Lets an action result name the controller, action and route values it targets.
/// </summary>
public interface IT4MVCActionResult
{
    /// <summary>
    /// The name of the controller for this action
    /// </summary>
    string Controller { get; set; }
    
    /// <summary>
    /// The name of the action
    /// </summary>
    string Action { get; set; }

    /// <summary>
    /// The parameters of the routing - contains information about whether this is a POST or GET
    /// </summary>
    RouteValueDictionary RouteValues { get; set; }
}
