/*
 * Holds the values that describe how cables are drawn: text settings, counts and offsets, plus one
 * spacing-and-offset group for each of three panels and one terminal group, all as settable
 * properties.
 */
namespace AldaVio
{
    /// <summary>
    /// The cable schedule settings that ucDrawCables binds its editors to (bindingSource1), with the
    /// members its bindings name.
    /// </summary>
    public class DrawCableInfo
    {
        /// <summary>
        /// Creates all four nested groups, so a new instance never gives a null panel or terminal
        /// group to code that reads their members.
        /// </summary>
        public DrawCableInfo()
        {
            SrcOutput = new PanelSettings();
            OutputPanel = new PanelSettings();
            InputPanel = new PanelSettings();
            TerminalOptions = new TerminalSettings();
        }

        /// <summary>
        /// Strings start empty rather than null, while numbers and flags start at zero or false.
        /// </summary>
        public string DrawText { get; set; } = "";
        public string AuxTextVar { get; set; } = "";
        public string AuxTextFormat { get; set; } = "";
        public double AuxTextHeightMulMode { get; set; }
        public bool AuxTextVisible { get; set; }
        public string DefaultLineEnding { get; set; } = "";
        public string AuxTextPosition { get; set; } = "";
        public double AlignRightXoffset { get; set; }
        public double AlignRightYoffset { get; set; }
        public double MinimalCableTextHeight { get; set; }
        public bool Manual { get; set; }
        public bool AutoPoint { get; set; }
        public double InputCount { get; set; }
        public double OutputCount { get; set; }
        public double BusinessDestinationSpacing { get; set; }
        public PanelSettings SrcOutput { get; set; }
        public PanelSettings OutputPanel { get; set; }
        public PanelSettings InputPanel { get; set; }
        public TerminalSettings TerminalOptions { get; set; }

        /// <summary>
        /// One type serves SrcOutput, OutputPanel and InputPanel, and each of them gets its own
        /// instance.
        /// </summary>
        public class PanelSettings
        {
            public double VSpacing { get; set; }
            public double H_Extension { get; set; }
            public double X_FeedOffset { get; set; }
            public double Y_FeedOffset { get; set; }
            public double Y_StackOffset { get; set; }
        }

        public class TerminalSettings
        {
            public double ToTerminalLineLength { get; set; }
        }
    }
}
