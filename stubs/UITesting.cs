// Stand-in for Visual Studio's Coded UI engine (Microsoft.VisualStudio.TestTools.UITesting), which drives
// windows through Windows UI Automation and is served by no registry. It searches the stand-in desktop below
// and has only the members that this suite calls.
namespace Microsoft.VisualStudio.TestTools.UITest.Extension
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An element on the stand-in desktop, as UI Automation shows it.
    /// </summary>
    public class DesktopElement
    {
        public DesktopElement(string name, string className, string automationId, params DesktopElement[] children)
        {
            this.Properties = new Dictionary<string, string> { { "Name", name }, { "ClassName", className }, { "AutomationId", automationId } };
            this.Children = new List<DesktopElement>(children);
        }

        public event EventHandler Clicked;

        public Dictionary<string, string> Properties { get; private set; }

        public List<DesktopElement> Children { get; private set; }

        public bool Selected { get; set; }

        public void Click()
        {
            if (this.Clicked != null)
            {
                this.Clicked(this, EventArgs.Empty);
            }
        }

        public IEnumerable<DesktopElement> Descendants()
        {
            foreach (DesktopElement child in this.Children)
            {
                yield return child;
                foreach (DesktopElement descendant in child.Descendants())
                {
                    yield return descendant;
                }
            }
        }
    }

    /// <summary>
    /// The top-level windows open on the stand-in desktop; WpfApp's main window is open from the start.
    /// </summary>
    public static class Desktop
    {
        public static readonly List<DesktopElement> Windows = new List<DesktopElement>();

        static Desktop()
        {
            WpfApp.MainWindow.Open();
        }
    }

    public class UITestControlNotFoundException : Exception
    {
        public UITestControlNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace Microsoft.VisualStudio.TestTools.UITesting
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    public class CodedUITestAttribute : TestClassAttribute
    {
    }

    public enum PropertyExpressionOperator
    {
        EqualTo,
        Contains
    }

    public class PropertyExpression
    {
        public PropertyExpression(string propertyName, string propertyValue, PropertyExpressionOperator propertyOperator)
        {
            this.PropertyName = propertyName;
            this.PropertyValue = propertyValue;
            this.PropertyOperator = propertyOperator;
        }

        public string PropertyName { get; private set; }

        public string PropertyValue { get; private set; }

        public PropertyExpressionOperator PropertyOperator { get; private set; }

        public bool Matches(DesktopElement element)
        {
            string actual;
            element.Properties.TryGetValue(this.PropertyName, out actual);
            return this.PropertyOperator == PropertyExpressionOperator.Contains
                ? actual != null && actual.Contains(this.PropertyValue)
                : actual == this.PropertyValue;
        }

        public override string ToString()
        {
            return this.PropertyName + " " + this.PropertyOperator + " '" + this.PropertyValue + "'";
        }
    }

    public class PropertyExpressionCollection : List<PropertyExpression>
    {
        /// <summary>
        /// Only a setter here; Coded UI's PropertyExpressionCollection indexer also has a getter.
        /// </summary>
        public string this[string propertyName]
        {
            set
            {
                this.RemoveAll(expression => expression.PropertyName == propertyName);
                this.Add(new PropertyExpression(propertyName, value, PropertyExpressionOperator.EqualTo));
            }
        }
    }

    public class UITestControl
    {
        private readonly UITestControl searchLimitContainer;

        public UITestControl() : this(null)
        {
        }

        public UITestControl(UITestControl searchLimitContainer)
        {
            this.searchLimitContainer = searchLimitContainer;
            this.SearchProperties = new PropertyExpressionCollection();
            this.WindowTitles = new List<string>();
        }

        public PropertyExpressionCollection SearchProperties { get; private set; }

        public List<string> WindowTitles { get; private set; }

        /// <summary>
        /// Looks the control up anew: below its container, or else among the desktop's windows with one of its titles.
        /// </summary>
        public DesktopElement Find()
        {
            // Coded UI's Find returns nothing and keeps the found control, retrying until its
            // search timeout runs out. This stub returns the element, searches anew on each call
            // and throws at once when nothing matches.
            IEnumerable<DesktopElement> candidates = this.searchLimitContainer != null
                ? this.searchLimitContainer.Find().Descendants()
                : Desktop.Windows.Where(window => this.WindowTitles.Count == 0 || this.WindowTitles.Contains(window.Properties["Name"]));
            DesktopElement found = candidates.FirstOrDefault(element => this.SearchProperties.All(expression => expression.Matches(element)));
            if (found == null)
            {
                throw new UITestControlNotFoundException("No control matches " + string.Join(", ", this.SearchProperties));
            }

            return found;
        }
    }

    public static class Mouse
    {
        public static void Click(UITestControl control, Point relativeCoordinate)
        {
            // The stub ignores relativeCoordinate and raises the element's Clicked event directly.
            // Coded UI moves the pointer to that point relative to the control and clicks there.
            control.Find().Click();
        }
    }

    /// <summary>
    /// Empty in this stub; Coded UI's Keyboard has methods such as SendKeys.
    /// </summary>
    public static class Keyboard
    {
    }
}

namespace Microsoft.VisualStudio.TestTools.UITesting.WpfControls
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.VisualStudio.TestTools.UITest.Extension;

    public class WpfControl : UITestControl
    {
        public WpfControl(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }

        public class PropertyNames
        {
            public const string Name = "Name";
            public const string ClassName = "ClassName";
            public const string AutomationId = "AutomationId";
        }
    }

    public class WpfWindow : WpfControl
    {
        public WpfWindow() : base(null)
        {
        }
    }

    public class WpfTitleBar : WpfControl
    {
        public WpfTitleBar(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }
    }

    public class WpfButton : WpfControl
    {
        public WpfButton(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }
    }

    public class WpfListItem : WpfControl
    {
        public WpfListItem(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }
    }

    public class WpfList : WpfControl
    {
        public WpfList(UITestControl searchLimitContainer) : base(searchLimitContainer)
        {
        }

        public IList<DesktopElement> Items
        {
            get
            {
                // Coded UI gives the list's items as a UITestControlCollection of controls; this
                // stub gives the raw desktop elements.
                return this.Find().Children.AsReadOnly();
            }
        }

        /// <summary>
        /// The selected entries' names, separated by commas; "\," is a comma inside a name.
        /// </summary>
        public string SelectedItemsAsString
        {
            get
            {
                return string.Join(",", this.Items.Where(item => item.Selected).Select(item => item.Properties["Name"].Replace(",", "\\,")));
            }

            set
            {
                IList<DesktopElement> items = this.Items;
                List<string> names = Regex.Split(value, @"(?<!\\),").Select(name => name.Replace("\\,", ",")).ToList();
                string missing = names.FirstOrDefault(name => !items.Any(item => item.Properties["Name"] == name));
                if (missing != null)
                {
                    throw new UITestControlNotFoundException("No entry '" + missing + "' in the list");
                }

                foreach (DesktopElement item in items)
                {
                    item.Selected = names.Contains(item.Properties["Name"]);
                }
            }
        }
    }
}
