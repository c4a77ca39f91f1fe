/*
 * Shows a small fixed-layout dialog holding one path field whose button opens a save dialog
 * filtered to .dwg files. EditValue reads and writes that field's text directly. Enter and Escape
 * press OK and Cancel, and the value is not checked before the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Favorites
{
    /// <summary>Asks for one value (a file path); the [...] button chooses it in a save dialog.</summary>
    public class frmInput : XtraForm
    {
        LabelControl lblPrompt;
        ButtonEdit beValue;
        SimpleButton btnOK, btnCancel;

        /// <summary>
        /// initialValue fills the field, so it is also the file the save dialog starts from.
        /// </summary>
        public frmInput(string caption, string prompt, string initialValue)
        {
            lblPrompt = new LabelControl();
            lblPrompt.Text = prompt;
            lblPrompt.SetBounds(12, 12, 420, 20);
            beValue = new ButtonEdit();
            beValue.Text = initialValue;
            beValue.SetBounds(12, 40, 420, 22);
            beValue.ButtonClick += beValue_ButtonClick;
            btnOK = new SimpleButton();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(276, 76, 75, 25);
            btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(357, 76, 75, 25);
            Controls.AddRange(new Control[] { lblPrompt, beValue, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = caption;
            ClientSize = new Size(444, 112);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Reading this after the dialog closes returns whatever was typed or picked last.
        /// </summary>
        public string EditValue
        {
            get { return beValue.Text; }
            set { beValue.Text = value; }
        }

        void beValue_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Drawings (*.dwg)|*.dwg";
            // Cancelling the save dialog leaves the field's text as it was.
            dlg.FileName = beValue.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
                beValue.Text = dlg.FileName;
        }
    }
}
