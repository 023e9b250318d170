/*
 * Describes a fluent builder for a button. Each setter returns the same builder so calls can be
 * chained, and the finished button is emitted as markup through IHtmlString. Events takes a
 * callback on a Kendo ButtonEventBuilder.
 */
using Kendo.Mvc.UI.Fluent;
using System;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexButtonBuilder : IHtmlString
    {
        IVelvodexButtonBuilder Name(string name);

        IVelvodexButtonBuilder Enable(bool enable);

        IVelvodexButtonBuilder Events(Action<ButtonEventBuilder> events);

        IVelvodexButtonBuilder Content(string content);

        IVelvodexButtonBuilder AddCssClass(string className);

        IVelvodexButtonBuilder SetTypeAsSubmit();

        IVelvodexButtonBuilder OnClick(string onClick);
        
        IVelvodexButtonBuilder Tooltip(string tooltip);
    }
}
