/*
 * Declares, as an enum nested in the partial form class, the three modes the form distinguishes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using System.Management;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;


namespace AldaVio
{
	public partial class frmAssignCableNos : XtraForm
	{
		/// <summary>
		/// Values are explicit ints, and New is 0, so an unassigned FormModes field defaults to
		/// New.
		/// </summary>
		public enum FormModes : int
		{
			New = 0,
			Edit = 1,
			Duplicate = 2,
		}
	}
}
