using System;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.HtmlHelpers;

/// <summary>
/// Returns a string of the name of the type (class/enum/struct etc)
/// Useful for controller name etc. when the converter types outside of the controller action being called from
/// </summary>
public static class NameOf
{
    private const string ControllerString = "Controller";

    public static string Controller<T>() where T : Controller
    {
        // Removes every occurrence of "Controller", so UsersController gives "Users", the name
        // used in MVC routes.
        return typeof(T).Name.Replace(ControllerString, string.Empty);
    }
}
