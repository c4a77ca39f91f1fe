/*
 * A WinForms panel, kept out of the toolbox, that holds six caption strings: a field label from
 * the DevExpress report designer's ribbon localizer and the names of five summary functions. Each
 * string sits in a field behind a virtual, localizable property, so a designer or subclass can
 * replace it, and GetCaptionStrings returns all six together.
 */
#pragma warning disable 1591

namespace AldaVio.ReportDesign {
	using System;
	using System.Windows.Forms;

	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraLayout.Utils;
	using DevExpress.XtraReports;
	using DevExpress.XtraReports.Design;
	using DevExpress.XtraReports.UserDesigner;
	using DevExpress.XtraReports.UI;
	using System.ComponentModel;
    using System.Runtime.CompilerServices;

	[ToolboxItem(false)]
	public class SummaryPanel : Panel {
		#region String Resources

        /// <summary>
        /// Read once per instance at construction, so a later change to the localizer does not
        /// reach this field.
        /// </summary>
        private string srFieldName = XRDesignRibbonBarLocalizer.GetString(XRStringId.RibbonStatusBar_Field);
        /// <summary>
        /// These defaults are enum member names such as "Sum", not localized text.
        /// </summary>
        private string srSum = SummaryFunc.Sum.ToString();
        private string srAvg = SummaryFunc.Avg.ToString();
        private string srMin = SummaryFunc.Min.ToString();
        private string srMax = SummaryFunc.Max.ToString();
        private string srCount = SummaryFunc.Count.ToString();

        [Category("String Resources"), Localizable(true)]
        public virtual string SRFieldName {
            get { return srFieldName; }
            set { srFieldName = value; }
        }

        [Category("String Resources"), Localizable(true)]
        public virtual string SRSum {
            get { return srSum; }
            set { srSum = value; }
        }

        [Category("String Resources"), Localizable(true)]
        public virtual string SRAvg {
            get { return srAvg; }
            set { srAvg = value; }
        }

        [Category("String Resources"), Localizable(true)]
        public virtual string SRMin {
            get { return srMin; }
            set { srMin = value; }
        }

        [Category("String Resources"), Localizable(true)]
        public virtual string SRMax {
            get { return srMax; }
            set { srMax = value; }
        }

        [Category("String Resources"), Localizable(true)]
        public virtual string SRCount {
            get { return srCount; }
            set { srCount = value; }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string[] GetCaptionStrings() {
            // Builds a new array on each call, so callers can change it without touching the
            // fields; order is field label, Sum, Avg, Min, Max, Count.
            return new string[] { srFieldName, srSum, srAvg, srMin, srMax, srCount };
        }

		#endregion
	}
}
