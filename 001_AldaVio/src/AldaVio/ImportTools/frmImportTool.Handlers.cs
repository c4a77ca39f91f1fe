using System;

namespace AldaVio.ImportTools
{
    // The written part of the import tool: its constructor, Dispose and the two members that
    // frmImportTool_Load calls. Filling the combos and the file loader come with the import jobs.
    public partial class frmImportTool
    {
        public frmImportTool(Workspace ws)
        {
            workSpace = ws;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoadCombos()
        {
        }

        private void ceSysNames_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
