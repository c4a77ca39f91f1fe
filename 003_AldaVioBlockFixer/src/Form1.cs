/*
 * Builds an options dialog in code, adding each check box, radio button, path picker, colour
 * picker and text box to a scrolling top-down panel in the order they appear on screen, and keeps
 * the controls whose state matters in public fields. The validation rules registered while
 * building are checked only when OK closes the dialog, and a failed check keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using AldaVio.CustomDXValidationRules;

namespace AldaVio.BlockFixer
{
	/// <summary>
	/// The options of the block fixer: which drawings (a folder or one file), the unit conversion,
	/// the move, the frame and its colour, the WC attributes and where the result is copied.
	/// </summary>
	public class Form1 : XtraForm
	{
		/// <summary>
		/// Radio groups 1 to 3 make each set exclusive: ticking one option in a group unticks the
		/// others in that group.
		/// </summary>
		public CheckEdit ceBulk, ceDontScale, ceMtoI, ceItoM, ceMMtoCM, ceItoCM, ceCMtoI;
		public CheckEdit ceDontMove, ceLL, ceShowBoundingBox, ceAddWCAtts, ceDontCopy, ceCopyEls;
		public ButtonEdit bePath, beFile;
		public ColorEdit colorEditBB;
		public TextEdit txtFolder, txtPrepend;
		SimpleButton btnOK, btnCancel;
		FlowLayoutPanel panel;
		DXValidationProvider validation = new DXValidationProvider();
		Workspace workSpace;

		public Form1(Workspace ws)
		{
			workSpace = ws;
			InitializeComponent();
		}

		void InitializeComponent()
		{
			panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			panel.FlowDirection = FlowDirection.TopDown;
			panel.WrapContents = false;
			panel.AutoScroll = true;

			ceBulk = AddCheck("Convert every drawing in the folder", -1, true);
			bePath = AddButtonEdit("Folder", bePath_ButtonClick);
			beFile = AddButtonEdit("Drawing (when not the folder)", beFile_ButtonClick);
			ceDontScale = AddCheck("Don't scale", 1, true);
			ceMtoI = AddCheck("Millimeters to inches", 1, false);
			ceItoM = AddCheck("Inches to millimeters", 1, false);
			ceMMtoCM = AddCheck("Millimeters to centimeters", 1, false);
			ceItoCM = AddCheck("Inches to centimeters", 1, false);
			ceCMtoI = AddCheck("Centimeters to inches", 1, false);
			ceDontMove = AddCheck("Don't move", 2, false);
			ceLL = AddCheck("Move the lower left corner to 0,0", 2, true);
			AddCheck("Move the center to 0,0", 2, false);
			ceShowBoundingBox = AddCheck("Frame the drawing", -1, true);
			colorEditBB = new ColorEdit();
			colorEditBB.EditValue = Color.Red;
			colorEditBB.Width = 300;
			panel.Controls.Add(colorEditBB);
			ceAddWCAtts = AddCheck("Add the WC attributes", -1, true);
			ceDontCopy = AddCheck("Don't copy to the blocks library", 3, false);
			ceCopyEls = AddCheck("Copy to 2D_Elevations", 3, false);
			AddCheck("Copy to Shape Files", 3, true);
			txtFolder = AddText("Subfolder");
			txtPrepend = AddText("Prefix for the file names");
			validation.SetValidationRule(bePath, new NotEmptyNoIllegalPathCharsMustExist { ErrorText = "Choose an existing folder" });
			validation.SetValidationRule(beFile, new NotEmptyNoIllegalPathChars { ErrorText = "Choose a drawing" });
			validation.SetValidationRule(txtFolder, new NotEmptyNoIllegalPathChars { ErrorText = "The subfolder holds characters a path can't hold" });
			validation.SetValidationRule(txtPrepend, new NotEmptyNoIllegalPathAndFileChars { ErrorText = "The prefix holds characters a file name can't hold" });

			btnOK = new SimpleButton();
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnCancel = new SimpleButton();
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			panel.Controls.Add(btnOK);
			panel.Controls.Add(btnCancel);

			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Text = "Block Fixer";
			ClientSize = new Size(340, 640);
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(panel);
		}

		/// <summary>
		/// OK checks what the fixer reads: the folder (or the drawing, when not the folder), and
		/// the subfolder and the prefix when they are given.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The single & runs every check, so all bad editors show their errors at once rather
			// than only the first. An empty subfolder or prefix skips its rule. For example, with
			// bulk ticked, an empty folder and a bad prefix are both flagged and Cancel becomes
			// true.
			if (DialogResult == DialogResult.OK)
				e.Cancel = !(validation.Validate(ceBulk.Checked ? bePath : beFile)
					& (txtFolder.Text == "" || validation.Validate(txtFolder))
					& (txtPrepend.Text == "" || validation.Validate(txtPrepend)));
			base.OnFormClosing(e);
		}

		CheckEdit AddCheck(string caption, int radioGroup, bool isChecked)
		{
			CheckEdit ce = new CheckEdit();
			ce.Properties.Caption = caption;
			// A negative group, as with -1, leaves a plain check box that no other option unticks.
			if (radioGroup >= 0)
			{
				ce.Properties.CheckStyle = CheckStyles.Radio;
				ce.Properties.RadioGroupIndex = radioGroup;
			}
			ce.Checked = isChecked;
			ce.Width = 300;
			panel.Controls.Add(ce);
			return ce;
		}

		ButtonEdit AddButtonEdit(string caption, ButtonPressedEventHandler onClick)
		{
			AddLabel(caption);
			ButtonEdit be = new ButtonEdit();
			be.ButtonClick += onClick;
			be.Width = 300;
			panel.Controls.Add(be);
			return be;
		}

		void AddLabel(string caption)
		{
			LabelControl label = new LabelControl();
			label.Text = caption;
			label.AutoSize = true;
			panel.Controls.Add(label);
		}

		TextEdit AddText(string caption)
		{
			AddLabel(caption);
			TextEdit te = new TextEdit();
			te.Width = 300;
			panel.Controls.Add(te);
			return te;
		}

		void bePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			// The browser opens on whatever folder is typed, and cancelling it keeps that text.
			dlg.SelectedPath = bePath.Text;
			if (dlg.ShowDialog() == DialogResult.OK)
				bePath.Text = dlg.SelectedPath;
		}

		void beFile_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Drawings (*.dwg)|*.dwg";
			if (dlg.ShowDialog() == DialogResult.OK)
				beFile.Text = dlg.FileName;
		}
	}
}
