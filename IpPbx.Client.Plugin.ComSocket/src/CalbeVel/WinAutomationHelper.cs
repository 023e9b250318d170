/*
 * Drives the Windows desktop through UI Automation: it finds top-level windows, notification-area
 * icons, taskbar buttons and taskbar thumbnail entries, then focuses or invokes them. The public
 * click and focus methods either compare names as upper-cased substrings or apply a
 * caller-supplied filter. Their candidates come from lazy iterators built on a few search
 * extension methods, so the automation tree is only queried as the caller iterates. Stopping at
 * the first match therefore skips the remaining searches. Invocation goes through InvokeButton,
 * which does nothing when an element lacks the invoke pattern.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Automation;
using NLog;

namespace CalbeVel
{
    public static class WinAutomationHelper
    {
        /// <summary>
        /// The logger is named after this class's full name, obtained through reflection on the
        /// current method.
        /// </summary>
        private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);
        
        /// <summary>
        /// Focuses every top-level window whose name contains the given text, ignoring case, rather
        /// than only the first one. For example, "note" matches "Untitled - Notepad". A blank name
        /// is logged and ignored.
        /// </summary>
        public static void FocusWindow(string nameToLookFor)
        {
            if (string.IsNullOrWhiteSpace(nameToLookFor))
            {
                Log.Warn("Attempt to FocusWindow() with empty name. Ignoring.");
                return;
            }

            // Upper-casing once here means each comparison in the loop only has to upper-case the
            // window's own name.
            nameToLookFor = nameToLookFor.ToUpper(CultureInfo.InvariantCulture);

            Log.Trace("FocusWindow("+nameToLookFor+")");
            
            var root   = AutomationElement.RootElement;

            // The direct children of the desktop root are the top-level windows.
            var windows = root.FindAll(TreeScope.Children, Condition.TrueCondition);
            foreach(AutomationElement window in windows)
            {
                var name = window.GetCurrentPropertyValue(AutomationElement.NameProperty) as string;
              
              Log.Trace("   found Window <"+name+">");
              
              if (!string.IsNullOrWhiteSpace(name) && name.ToUpper(CultureInfo.InvariantCulture).Contains(nameToLookFor))
              {
                 Log.Trace("      Focusing window <" + name + ">");
                 // A SetFocus failure is logged so that the loop can go on to the next matching
                 // window.
                 try
                 {
                    window.SetFocus();
                 }
                 catch (Exception ex)
                 {
                    Log.Warn(ex);
                 }
              }
            }
        }

        /// <summary>
        /// Turns an en dash into a plain hyphen, so a caption written with either character
        /// compares equal.
        /// </summary>
        public static string CleanupCaption(this string caption)
        {
           return caption.Replace('–', '-');
        }

        public static bool ContainsAnyOf(this string caption, string[] matches)
        {
           if (string.IsNullOrWhiteSpace(caption))
           {
              return false;
           }

           caption = caption.ToUpper(CultureInfo.InvariantCulture).CleanupCaption();
            foreach (var match in matches)
            {
              string m = match.ToUpper(CultureInfo.InvariantCulture).CleanupCaption();
              if (caption.Contains(m))
              {
                 return true;
              }
            }

           return false;
        }

        /// <summary>
        /// Invokes only the first notification icon whose name contains the text, ignoring case.
        /// Because EnumNotificationIcons is lazy, returning here also means the overflow chevron is
        /// only clicked when no visible icon matched.
        /// </summary>
        public static void ClickTrayIcon(string nameToLookFor)
        {
            if (string.IsNullOrWhiteSpace(nameToLookFor))
            {
                Log.Warn("Attempt to ClickTrayIcon() with empty name. Ignoring.");
                return;
            }

            nameToLookFor = nameToLookFor.ToUpper(CultureInfo.InvariantCulture);

            Log.Trace("ClickTrayIcon(" + nameToLookFor + ")");

            var icons = EnumNotificationIcons();
            foreach (var eIcon in icons)
            {
                var name = eIcon.GetCurrentPropertyValue(AutomationElement.NameProperty) as string;
                Log.Trace("   found TrayIcon <" + name + ">");

                if (!string.IsNullOrWhiteSpace(name) && name.ToUpper(CultureInfo.InvariantCulture).Contains(nameToLookFor))
                {
                    Log.Trace("      Invoking button <" + name + ">");
                    InvokeButton(eIcon); // generates an UIAutomationEvent.INVOKED
                    return;
                }
            }
        }

        /// <summary>
        /// The filter receives each taskbar entry's name, which may be null. A matching menu item
        /// is invoked and its thumbnail list is then searched with the same filter. Any other
        /// matching entry is simply invoked. Either way, only the first match is handled.
        /// </summary>
        public static void ClickTaskBarIcon(Func<string, bool> iconNameFilter)
        {
            if (null == iconNameFilter)
            {
                Log.Warn("Attempt to ClickTaskBarIcon() without name filter. Ignoring.");
                return;
            }   

            Log.Trace("ClickTaskBarIcon()");

            var icons = EnumTaskBarIcons();
            foreach (var eIcon in icons)
            {
                var name = eIcon.GetCurrentPropertyValue(AutomationElement.NameProperty) as string;
                var ct = eIcon.GetCurrentPropertyValue(AutomationElement.ControlTypeProperty) as ControlType;
                Log.Trace("   found TaskBarIcon Name=<" + name + ">, ControlType=<"+ct?.LocalizedControlType+">");

                if (iconNameFilter(name))
                {
                    if (ControlType.MenuItem.Equals(ct))
                    {
                        Log.Trace("      it's a menu. Expanding to TaskList Thumbnails");
                        InvokeButton(eIcon);
                        // This reuses the filter on the thumbnail list that the invoke just before
                        // opened.
                        ClickTaskListThumbnail(iconNameFilter);
                        break;
                    }
                    else
                    {
                        Log.Trace("      Invoking button <" + name + ">");
                        InvokeButton(eIcon); // generates an UIAutomationEvent.INVOKED
                        break;
                    }
                }
            }
            Log.Trace("Done with ClickTaskBarIcon()");
        }

        /// <summary>
        /// Invokes the first thumbnail list item whose name passes the filter and then stops.
        /// </summary>
        public static void ClickTaskListThumbnail(Func<string, bool> iconNameFilter)
        {
            if (null == iconNameFilter)
            {
                Log.Warn("Attempt to ClickTaskListThumbnail() without name filter. Ignoring.");
                return;
            }

            Log.Trace("ClickTaskListThumbnail()");

            var items = WinAutomationHelper.EnumTaskListThumbnails();
            foreach (var item in items)
            {
                var name = item.GetCurrentPropertyValue(AutomationElement.NameProperty) as string;
                Log.Trace("      found ListItem Name=<" + name + ">");

                if (iconNameFilter(name))
                {
                    Log.Trace("      Invoking ListItem <" + name + ">");
                    InvokeButton(item); // generates an UIAutomationEvent.INVOKED
                    return;
                }
            }
        }

        /// <summary>
        /// Yields the direct children of the first toolbar with class MSTaskListWClass found
        /// anywhere under the desktop root. If no such toolbar exists, it yields nothing.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumTaskBarIcons()
        {
            var taskBar = FindControlByTypeAndClassName(AutomationElement.RootElement, ControlType.ToolBar, "MSTaskListWClass");
            if (null == taskBar)
            {
                Log.Trace("   Can not find TaskBar area");
                yield break;
            }

            var taskBarName = taskBar.GetCurrentPropertyValue(AutomationElement.NameProperty) as string;

            Log.Trace("   found an Area <" + taskBarName + ">");

            foreach (var icon in taskBar.EnumChildControls())
            {
                yield return icon;
            }
        }

        /// <summary>
        /// Yields every list item at any depth below the first list with class
        /// TaskListThumbnailWnd. If that list is absent, it yields nothing.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumTaskListThumbnails()
        {
            var areaParent = FindControlByTypeAndClassName(AutomationElement.RootElement, ControlType.List, "TaskListThumbnailWnd");
            if (null == areaParent)
            {
               Log.Trace("      Can not find TaskListThumbnails area");
               yield break;
            }
                
            Log.Trace("      Found the TaskListThumbnails Area");
            foreach (var thumbnail in areaParent.EnumDescendantListItems())
            {
               yield return thumbnail;
            }
        }

        /// <summary>
        /// Yields buttons in three groups: the user promoted area, then the system promoted area,
        /// then the overflow area. Reaching the overflow group invokes the chevron as a side effect
        /// of enumeration. The system group is only looked for when the user area exists.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumNotificationIcons()
        {
            var userArea = Find(AutomationElement.RootElement, "User Promoted Notification Area");
            if (null != userArea)
            {
                foreach (var icon in userArea.EnumChildButtons())
                {
                   yield return icon;
                }  
            
                // The search starts from the user area's top-level ancestor rather than the whole
                // desktop. A missing system area yields no buttons, because EnumChildButtons
                // accepts null.
                var systemArea = Find(userArea.GetTopLevelElement(),"System Promoted Notification Area");
                foreach (var icon in systemArea.EnumChildButtons())
                {
                    yield return icon;
                }
            }

            var chevron = Find(AutomationElement.RootElement, "Notification Chevron");
            if (null != chevron)
            {
                // this needs to be expanded first
                if (chevron.InvokeButton())
                {
                    // The overflow area is read only after the chevron accepted the invoke. If the
                    // area is not found, the null result enumerates as empty.
                    foreach (var icon in Find(AutomationElement.RootElement, "Overflow Notification Area").EnumChildButtons())
                    {
                        yield return icon;
                    }
                }
            }
        }

        /// <summary>
        /// Climbs control-view parents until the next parent would be the desktop root, and returns
        /// the ancestor directly beneath the root. An element that is already top-level is returned
        /// unchanged.
        /// </summary>
        public static AutomationElement GetTopLevelElement(this AutomationElement element)
        {
            var parent = element;
            for (int childCount = 0; true; childCount++)
            {
                var candidate = TreeWalker.ControlViewWalker.GetParent(parent);
                if (candidate == AutomationElement.RootElement)
                    break;
                parent = candidate;
            }

            return parent;
        }

        /// <summary>
        /// Returns the first descendant whose Name equals the given text exactly, or null when none
        /// matches.
        /// </summary>
        public static AutomationElement Find(this AutomationElement root, string name)
        {
            return root.FindFirst(TreeScope.Descendants, new PropertyCondition(AutomationElement.NameProperty, name));
        }

        /// <summary>
        /// Both the type and the class name must match. It returns null when no descendant
        /// qualifies.
        /// </summary>
        public static AutomationElement FindControlByTypeAndClassName(this AutomationElement root, ControlType ct, string className)
        {
            // NOTE: we're checking them in this order because it is more likely for a random control 
            //       to not have a className than it is for a random control to have the wrong ControlType...
            return root.FindFirst(TreeScope.Descendants,
                                  new AndCondition(
                                      new PropertyCondition(AutomationElement.ControlTypeProperty, ct),
                                      new PropertyCondition(AutomationElement.ClassNameProperty, className)));
        }

        /// <summary>
        /// A null parent gives an empty sequence, so callers can chain on possibly missing Find
        /// results without checking.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumChildControls(this AutomationElement parent)
        {
            if (null == parent)
                return Enumerable.Empty<AutomationElement>();

            return parent.FindAll(TreeScope.Children, Condition.TrueCondition).Cast<AutomationElement>();
        }

        /// <summary>
        /// Only direct children whose control type is Button are returned, and a null parent gives
        /// an empty sequence.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumChildButtons(this AutomationElement parent)
        {
            if (null == parent)
                return Enumerable.Empty<AutomationElement>();

            return parent.FindAll(TreeScope.Children, new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.Button)).Cast<AutomationElement>();
        }

        /// <summary>
        /// List items are collected at any depth, not only direct children.
        /// </summary>
        public static IEnumerable<AutomationElement> EnumDescendantListItems(this AutomationElement parent)
        {
            if (null == parent)
                return Enumerable.Empty<AutomationElement>();

            return parent.FindAll(TreeScope.Descendants, new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.ListItem)).Cast<AutomationElement>();
        }

        /// <summary>
        /// Returns true only when the element supports the invoke pattern and Invoke was called.
        /// Elements without the pattern are left untouched and give false, while exceptions thrown
        /// by Invoke reach the caller.
        /// </summary>
        public static bool InvokeButton(this AutomationElement button)
        {
            var pattern = button.GetCurrentPattern(InvokePattern.Pattern) as InvokePattern;
            pattern?.Invoke();
            return pattern != null;
        }
    }
}
