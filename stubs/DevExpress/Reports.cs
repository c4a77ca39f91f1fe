// Stand-in for the parts of DevExpress.XtraReports and DevExpress.XtraPrinting (DevExpress
// WinForms) that the code uses: a report with its bands by kind, margins and dpi, the band
// factory, the unit converter, summary functions and the designer ribbon's localizer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }
    public enum SummaryFunc { Avg, Count, Max, Min, Median, Percentage, RunningSum, Sum, Var, VarP, StdDev, StdDevP, DCount, DSum, DAvg, DVar, DVarP, DStdDev, DStdDevP, RecordNumber, Custom }

    /// <summary>A horizontal section of a report.</summary>
    public class Band : Component
    {
        public virtual BandKind BandKind => BandKind.None;
        public float HeightF { get; set; } = 100f;
        public float Dpi { get; set; } = 100f;
        public string Name { get; set; }
    }
    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public class GroupHeaderBand : Band { public override BandKind BandKind => BandKind.GroupHeader; }
    public class GroupFooterBand : Band { public override BandKind BandKind => BandKind.GroupFooter; }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }

    public class BandCollection : List<Band>
    {
        /// <summary>The first band of a kind, or null.</summary>
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
    }

    /// <summary>Maps a band kind to its band class.</summary>
    public static class BandFactory
    {
        public static Type GetBandType(BandKind kind)
        {
            switch (kind)
            {
                case BandKind.TopMargin: return typeof(TopMarginBand);
                case BandKind.BottomMargin: return typeof(BottomMarginBand);
                case BandKind.ReportHeader: return typeof(ReportHeaderBand);
                case BandKind.ReportFooter: return typeof(ReportFooterBand);
                case BandKind.PageHeader: return typeof(PageHeaderBand);
                case BandKind.PageFooter: return typeof(PageFooterBand);
                case BandKind.GroupHeader: return typeof(GroupHeaderBand);
                case BandKind.GroupFooter: return typeof(GroupFooterBand);
                case BandKind.Detail: return typeof(DetailBand);
                default: return null;
            }
        }
    }

    /// <summary>A report: its bands, page margins and the dpi its sizes are in.</summary>
    public class XtraReport : Component
    {
        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public float Dpi { get; set; } = 100f;
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    public static class GraphicsUnitConverter
    {
        /// <summary>A length at one dpi expressed at another.</summary>
        public static float Convert(float value, float fromDpi, float toDpi) => fromDpi == toDpi ? value : value * toDpi / fromDpi;
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum XRStringId { RibbonStatusBar_Field }

    /// <summary>The texts of the report designer's ribbon, in English.</summary>
    public static class XRDesignRibbonBarLocalizer
    {
        public static string GetString(XRStringId id)
        {
            switch (id)
            {
                case XRStringId.RibbonStatusBar_Field: return "Field";
                default: return id.ToString();
            }
        }
    }
}
