namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The written part of the "New Backbone" form: its constructor, Dispose and the interface member
    // it declares.
    public partial class frmNewBackBone
    {
        private Workspace workSpace;

        public frmNewBackBone(Workspace ws)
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

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion
    }
}
