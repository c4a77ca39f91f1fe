using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace wcControls
{
    /// <summary>
    /// The program's drawing view: the CAD engine's scrollable view of one document, with the
    /// look-and-feel and the layout-tab and scrollbar switches the windows set.
    /// </summary>
    public class wcScrollableControl : vdScrollableControl.vdScrollableControl
    {
        public wcScrollableControl()
        {
            LookAndFeel = new UserLookAndFeel();
            // A click on the view is a click on this control (its context menu is set on it).
            BaseControl.MouseUp += (s, e) => OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + BaseControl.Left, e.Y + BaseControl.Top, e.Delta));
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ShowLayoutTabs { get; set; }
        public bool ShowVerticalScrollbar { get; set; }
    }
}
