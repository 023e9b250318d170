/*
 * Declares a fluent builder for a tabbed item editor that renders as HTML through IHtmlString;
 * every configuring method returns IVelvodexItemEditor, so calls chain before output. A tab pairs
 * a view name with a model, and AddMultipleTabs adds one tab per model, with titleBuilder
 * producing each title.
 */
using System.Collections.Generic;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexItemEditor: IHtmlString
    {
        IVelvodexItemEditor Name(string componentName);
        IVelvodexItemEditor AddTab(string title, string viewName, object model, bool enabled = true, bool selected = false, bool saveButton = true, bool cancelButton = true);
        IVelvodexItemEditor AddTab(VelvodexItemEditorTabParameters tabParams, bool shouldBeAdded = true);
        IVelvodexItemEditor AddMultipleTabs<TViewModel>(System.Func<TViewModel, string> titleBuilder, string viewName, IEnumerable<TViewModel> models, bool selected = false, bool saveButton = true, bool cancelButton = true) where TViewModel : class;
        IVelvodexItemEditor OnTabShown(string eventHandler);
        IVelvodexItemEditor FormSerializer(string formSerializer);
    }
}
