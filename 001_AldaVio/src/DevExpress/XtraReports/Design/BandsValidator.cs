/*
 * Adds any missing report bands of the requested kinds to the report being designed, creating each
 * one through the designer host so it becomes a sited component. The base class does the work in
 * CreateBands. The derived class makes the same call, but first switches off the designer's
 * UndoEngine when one is available, so the added bands are not recorded as undoable steps.
 */
using System;
using System.Text;
using System.ComponentModel.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Design {
	class BandsValidatorBase {
		protected IDesignerHost designerHost;
		public BandsValidatorBase(IDesignerHost designerHost) {
			this.designerHost = designerHost;
		}
		public virtual void EnsureExistence(params BandKind[] bandKinds) {
			CreateBands((XtraReport)designerHost.RootComponent, bandKinds);
		}
		protected void CreateBands(XtraReport report, BandKind[] bandKinds) {
			foreach(BandKind bandKind in bandKinds) {
				// A kind that already has a band is skipped, so a kind listed twice still gets
				// only one band.
				if(report.Bands[bandKind] == null) {
					Type bandType = BandFactory.GetBandType(bandKind);
					if(bandType == null)
						continue;
					Band band = (Band)designerHost.CreateComponent(bandType);
					if(band is TopMarginBand)
						SetBandHeight(band, report.Margins.Top, report.Dpi);
					if(band is BottomMarginBand)
						SetBandHeight(band, report.Margins.Bottom, report.Dpi);
					report.Bands.Add(band);
				}
			}
		}
		static void SetBandHeight(Band band, float height, float dpi) {
			// Margins are kept in the report's Dpi, so the value is converted to the band's Dpi to
			// keep the band height equal to the margin.
			band.HeightF = GraphicsUnitConverter.Convert(height, dpi, band.Dpi);
		}
	}
	class BandsValidator : BandsValidatorBase {
		public BandsValidator(IDesignerHost designerHost) : base(designerHost) { }
		public override void EnsureExistence(params BandKind[] bandKinds) {
			UndoEngine undoEngine = designerHost.GetService(typeof(UndoEngine)) as UndoEngine;
			if(undoEngine != null) {
				undoEngine.Enabled = false;
				CreateBands((XtraReport)designerHost.RootComponent, bandKinds);
				undoEngine.Enabled = true;
			} else
				CreateBands((XtraReport)designerHost.RootComponent, bandKinds);
		}
	}
}
