/*
 * Builds the "Add to Favorites" dialog row by row. Place puts each control under the previous one
 * and advances a running offset, so the button row and the client height follow from the rows
 * added. Each favourites folder is a check box paired with a folder picker filled from
 * ucFavorites, and the project pair is disabled when no project is active. Validation rules are
 * set up front, but on OK they are checked only for the options that are ticked.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using AldaVio.CustomDXValidationRules;

namespace Favorites
{
    /// <summary>
    /// Chooses where "Add to Favorites" writes (the global, user and project favourites folders)
    /// and what: each selected block in its own file, or the whole selection in one file named
    /// txtFileName, with or without its project data.
    /// </summary>
    public class frmSelectSwitch : XtraForm
    {
        public CheckEdit ceGlobal, ceUser, ceProject, ceSel, ceStripProjectData;
        public ButtonEdit beGlobal, beUser, beProject;
        public TextEdit txtFileName;
        SimpleButton btnOK, btnCancel;
        DXValidationProvider validation = new DXValidationProvider();
        /// <summary>
        /// Starts at 12 and each Place adds the row height plus 6. Five check rows (26 each) and
        /// four 22-high rows (28 each) take it from 12 to 254, so the buttons sit at y 262 and the
        /// client area is 299 high.
        /// </summary>
        int top = 12;

        public frmSelectSwitch(AldaVio.Workspace ws)
        {
            // When this is false, ProjectFolder is never called and the project field is given
            // null.
            bool project = AldaVio.Commands.IsActiveProject(ws, false);
            ceGlobal = AddCheck("Global Favorites", true);
            beGlobal = AddFolder(ucFavorites.GlobalFolder);
            ceUser = AddCheck("User Favorites", false);
            beUser = AddFolder(ucFavorites.UserFolder);
            ceProject = AddCheck("Project Favorites", false);
            beProject = AddFolder(project ? ucFavorites.ProjectFolder(ws) : null);
            // ceProject starts unticked and the user can't tick it while it is disabled, so OK
            // doesn't validate the empty project field.
            ceProject.Enabled = beProject.Enabled = project;
            ceSel = AddCheck("Save the whole selection as one drawing named:", false);
            txtFileName = new TextEdit();
            Place(txtFileName, 22);
            ceStripProjectData = AddCheck("Strip the project data from the selection", true);
            foreach (ButtonEdit be in new[] { beGlobal, beUser, beProject })
                validation.SetValidationRule(be, new NotEmptyNoIllegalPathChars { ErrorText = "Choose a folder" });
            validation.SetValidationRule(txtFileName, new NotEmptyNoIllegalPathAndFileChars { ErrorText = "The name holds characters a file name can't hold" });

            btnOK = new SimpleButton();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(276, top + 8, 75, 25);
            btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(357, top + 8, 75, 25);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Add to Favorites";
            // top + 45 leaves room for the 8-pixel gap, the 25-high buttons and a 12-pixel margin
            // below them.
            ClientSize = new Size(444, top + 45);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// OK checks the folders of the ticked favourites and, when the selection is saved as one
        /// drawing, its name.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The same single & runs every rule, so each ticked option with a bad value shows its
            // error together with the others. An unticked option passes without its rule being
            // run.
            if (DialogResult == DialogResult.OK)
                e.Cancel = !((!ceGlobal.Checked || validation.Validate(beGlobal))
                    & (!ceUser.Checked || validation.Validate(beUser))
                    & (!ceProject.Checked || validation.Validate(beProject))
                    & (!ceSel.Checked || validation.Validate(txtFileName)));
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Every row shares x 12 and width 420; only the height varies, and it sets how far top
        /// moves.
        /// </summary>
        void Place(Control c, int height)
        {
            c.SetBounds(12, top, 420, height);
            Controls.Add(c);
            top += height + 6;
        }

        CheckEdit AddCheck(string caption, bool isChecked)
        {
            CheckEdit ce = new CheckEdit();
            ce.Properties.Caption = caption;
            ce.Checked = isChecked;
            Place(ce, 20);
            return ce;
        }

        ButtonEdit AddFolder(string folder)
        {
            ButtonEdit be = new ButtonEdit();
            be.Text = folder;
            // The handler captures this be, so each of the three pickers browses from its own
            // field and writes back to it.
            be.ButtonClick += delegate(object sender, ButtonPressedEventArgs e)
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.SelectedPath = be.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    be.Text = dlg.SelectedPath;
            };
            Place(be, 22);
            return be;
        }
    }
}
