// Stand-in of Windows UI Automation (System.Windows.Automation of UIAutomationClient), outside code
// that Mono lacks: a tree of automation elements with properties and patterns, searched by
// conditions. No window system is behind it, so the desktop (RootElement) has no windows unless
// a caller adds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Automation
{
    public enum TreeScope
    {
        Element = 1,
        Children = 2,
        Descendants = 4,
    }

    public class AutomationIdentifier
    {
        internal AutomationIdentifier(string programmaticName)
        {
            ProgrammaticName = programmaticName;
        }

        public string ProgrammaticName { get; }
    }

    public class AutomationProperty : AutomationIdentifier
    {
        internal AutomationProperty(string programmaticName) : base(programmaticName)
        {
        }
    }

    public class AutomationPattern : AutomationIdentifier
    {
        internal AutomationPattern(string programmaticName) : base(programmaticName)
        {
        }
    }

    public class ControlType : AutomationIdentifier
    {
        public static readonly ControlType Button = new ControlType("button");
        public static readonly ControlType List = new ControlType("list");
        public static readonly ControlType ListItem = new ControlType("list item");
        public static readonly ControlType MenuItem = new ControlType("menu item");
        public static readonly ControlType ToolBar = new ControlType("tool bar");
        public static readonly ControlType Window = new ControlType("window");

        private ControlType(string localizedControlType) : base("ControlType." + localizedControlType)
        {
            LocalizedControlType = localizedControlType;
        }

        public string LocalizedControlType { get; }
    }

    public abstract class Condition
    {
        /// <summary>
        /// A PropertyCondition with a null property matches every element here, while the UI
        /// Automation constructor rejects a null property with ArgumentNullException.
        /// </summary>
        public static readonly Condition TrueCondition = new PropertyCondition(null, null);

        internal abstract bool Matches(AutomationElement element);
    }

    public class PropertyCondition : Condition
    {
        public PropertyCondition(AutomationProperty property, object value)
        {
            Property = property;
            Value = value;
        }

        public AutomationProperty Property { get; }

        public object Value { get; }

        internal override bool Matches(AutomationElement element)
        {
            return Property == null || Equals(element.GetCurrentPropertyValue(Property), Value);
        }
    }

    public class AndCondition : Condition
    {
        private readonly Condition[] conditions;

        public AndCondition(params Condition[] conditions)
        {
            this.conditions = conditions;
        }

        internal override bool Matches(AutomationElement element)
        {
            return conditions.All(c => c.Matches(element));
        }
    }

    public class AutomationElementCollection : IEnumerable
    {
        private readonly List<AutomationElement> elements;

        internal AutomationElementCollection(IEnumerable<AutomationElement> elements)
        {
            this.elements = elements.ToList();
        }

        public int Count => elements.Count;

        public AutomationElement this[int index] => elements[index];

        public IEnumerator GetEnumerator() => elements.GetEnumerator();
    }

    public class AutomationElement
    {
        public static readonly AutomationProperty NameProperty = new AutomationProperty("AutomationElementIdentifiers.NameProperty");
        public static readonly AutomationProperty ClassNameProperty = new AutomationProperty("AutomationElementIdentifiers.ClassNameProperty");
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty("AutomationElementIdentifiers.ControlTypeProperty");

        private readonly Dictionary<AutomationProperty, object> properties = new Dictionary<AutomationProperty, object>();
        private readonly List<AutomationElement> children = new List<AutomationElement>();
        private readonly Dictionary<AutomationPattern, object> patterns = new Dictionary<AutomationPattern, object>();

        /// <summary>The desktop.</summary>
        public static AutomationElement RootElement { get; } = new AutomationElement("Desktop", null, ControlType.Window);

        /// <summary>
        /// UI Automation gives AutomationElement no public constructor; its elements come from the
        /// window system. Here callers build them, so the tree holds only what AddChild puts in it.
        /// </summary>
        public AutomationElement(string name, string className, ControlType controlType)
        {
            properties[NameProperty] = name;
            properties[ClassNameProperty] = className;
            properties[ControlTypeProperty] = controlType;
        }

        public AutomationElement Parent { get; private set; }

        public bool HasFocus { get; private set; }

        /// <summary>
        /// AddChild and AddPattern have no UI Automation counterpart. They are how this stub gets
        /// its tree and patterns.
        /// </summary>
        public AutomationElement AddChild(AutomationElement child)
        {
            child.Parent = this;
            children.Add(child);
            return child;
        }

        public void AddPattern(AutomationPattern pattern, object implementation)
        {
            patterns[pattern] = implementation;
        }

        public object GetCurrentPropertyValue(AutomationProperty property)
        {
            return properties.TryGetValue(property, out var value) ? value : null;
        }

        public object GetCurrentPattern(AutomationPattern pattern)
        {
            return patterns.TryGetValue(pattern, out var implementation) ? implementation
                : throw new InvalidOperationException("Pattern not supported: " + pattern.ProgrammaticName);
        }

        /// <summary>
        /// This only sets HasFocus; no window or control receives focus as it would under UI
        /// Automation.
        /// </summary>
        public void SetFocus()
        {
            HasFocus = true;
        }

        public AutomationElementCollection FindAll(TreeScope scope, Condition condition)
        {
            return new AutomationElementCollection(InScope(scope).Where(condition.Matches));
        }

        public AutomationElement FindFirst(TreeScope scope, Condition condition)
        {
            return InScope(scope).FirstOrDefault(condition.Matches);
        }

        /// <summary>
        /// Only the Element, Children and Descendants scopes exist here. Parent, Ancestors and
        /// Subtree from UI Automation are absent.
        /// </summary>
        private IEnumerable<AutomationElement> InScope(TreeScope scope)
        {
            if ((scope & TreeScope.Element) != 0)
            {
                yield return this;
            }

            foreach (var child in children.ToList())
            {
                if ((scope & (TreeScope.Children | TreeScope.Descendants)) != 0)
                {
                    yield return child;
                }

                if ((scope & TreeScope.Descendants) != 0)
                {
                    foreach (var descendant in child.InScope(TreeScope.Descendants))
                    {
                        yield return descendant;
                    }
                }
            }
        }
    }

    public class TreeWalker
    {
        public static readonly TreeWalker ControlViewWalker = new TreeWalker();

        public AutomationElement GetParent(AutomationElement element)
        {
            return element.Parent;
        }
    }

    /// <summary>The invoke pattern of a control: Invoke runs the control's action.</summary>
    public class InvokePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("InvokePatternIdentifiers.Pattern");

        private readonly Action action;

        public InvokePattern(Action action)
        {
            this.action = action;
        }

        public void Invoke()
        {
            action();
        }
    }
}
