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
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ShowLayoutTabs { get; set; }
        public bool ShowVerticalScrollbar { get; set; }
    }
}
