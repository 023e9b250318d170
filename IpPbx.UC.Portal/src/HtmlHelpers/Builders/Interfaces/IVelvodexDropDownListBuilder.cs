/*
 * Fluent builder for a drop-down list. Data is bound with BindTo, while DataTextField and
 * DataValueField name the members used for each item's text and value. Each setter returns the
 * builder for chaining, and the result comes out through IHtmlString.
 */
using Kendo.Mvc.UI.Fluent;
using System;
using System.Collections;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexDropDownListBuilder : IHtmlString
   {
      IVelvodexDropDownListBuilder DataTextField(string field);
      IVelvodexDropDownListBuilder DataValueField(string field);
      IVelvodexDropDownListBuilder BindTo(IEnumerable data);
      IVelvodexDropDownListBuilder Label(bool includeLabel);
      IVelvodexDropDownListBuilder Default(object obj);
      IVelvodexDropDownListBuilder Events(Action<DropDownListEventBuilder> eventsAction);
      /// <summary>
      /// EmptyOption is overloaded to take either a string or an arbitrary object.
      /// </summary>
      IVelvodexDropDownListBuilder EmptyOption(string emptyOption);
      IVelvodexDropDownListBuilder EmptyOption(object emptyOption);
      IVelvodexDropDownListBuilder Template(string template);
      IVelvodexDropDownListBuilder ValueTemplate(string template);

      IVelvodexDropDownListBuilder Enable(bool enable);
      IVelvodexDropDownListBuilder Readonly(bool isReadonly);
   }
}
