/*
 * Fluent builder for a text box bound to a TModel property of type TProperty. Each option returns
 * the builder so options chain, and the result renders through IHtmlString. The Password variants
 * take either flags or an expression that reads a bool from the model.
 */
using System.Web;
using System.Linq.Expressions;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexTextBoxBuilder<TModel, TProperty> : IHtmlString
   {
      IVelvodexTextBoxBuilder<TModel, TProperty> Label(bool includeLabel);

      IVelvodexTextBoxBuilder<TModel, TProperty> Label(string labelText);

      /// <summary>
      /// Both parameters default to false, so calling Password() with no arguments passes false for
      /// shouldBeAutoCompleted and for permitPasswordViewing.
      /// </summary>
      IVelvodexTextBoxBuilder<TModel, TProperty> Password(bool shouldBeAutoCompleted = false, bool permitPasswordViewing = false);

      IVelvodexTextBoxBuilder<TModel, TProperty> Password(Expression<System.Func<TModel, bool>> hasPasswordSetExpression);

      IVelvodexTextBoxBuilder<TModel, TProperty> PasswordConfirm(Expression<System.Func<TModel, bool>> hasPasswordSetExpression);

      IVelvodexTextBoxBuilder<TModel, TProperty> Email();

      IVelvodexTextBoxBuilder<TModel, TProperty> Autofocus();

      IVelvodexTextBoxBuilder<TModel, TProperty> Autocomplete(bool on);

      IVelvodexTextBoxBuilder<TModel, TProperty> Placeholder(string placeholder);

      /// <summary>
      /// The length is passed as a string, not as an int.
      /// </summary>
      IVelvodexTextBoxBuilder<TModel, TProperty> MaxLength(string length);

      IVelvodexTextBoxBuilder<TModel, TProperty> WithCapsLockAlert();

      IVelvodexTextBoxBuilder<TModel, TProperty> Disabled();

      IVelvodexTextBoxBuilder<TModel, TProperty> Readonly();

      IVelvodexTextBoxBuilder<TModel, TProperty> Enable(bool isEnabled);
      
      /// <summary>
      /// cssClass and tooltip default to empty strings, so only caption and handler have to be
      /// given.
      /// </summary>
      IVelvodexTextBoxBuilder<TModel, TProperty> WithButton(string caption, string handler, string cssClass = "", string tooltip = "");
   }
}
