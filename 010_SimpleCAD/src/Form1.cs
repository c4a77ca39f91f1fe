/*
 * Hosts one docked VectorDraw framed control as the main window and turns it into a small CAD
 * shell. At load the form subscribes to events of the active document, of the drawing control and
 * of its command line. The command-line hook handles typed commands: undo and redo are taken over
 * before any built-in handling, and the other names are checked only when no built-in command
 * handled them. Each command then asks the user for input through a prompt string followed by a
 * `doc.Prompt(null)` call. No command state is stored on the form. Every call goes through the
 * `doc` property, so it acts on whichever document is active at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Geometry;
using VectorDraw.Professional.Dialogs;
using System.Diagnostics;
using System.Reflection;
using VectorDraw.Render;
using System.Net;
using VectorDraw.Actions;
using RenderFormats;
using VectorDraw.Professional.Utilities;
using System.Security.Permissions;
using VectorDraw.Render.OpenGL;
using VectorDraw.Geometry.Offset;
using VectorDraw.Generics;

namespace SimpleCAD
{
	/// <summary>
	/// The Main Form
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The framed control owns the drawing surface, command line, property grid and scroll or
		/// ruler area that the commands below reach through its members.
		/// </summary>
		private vdControls.vdFramedControl vdFramedControl;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// `components` is disposed only when `disposing` is true and the container exists. In
		/// every other case, including finalization or a null container, the text-style globals are
		/// released instead. The base form's dispose always runs last.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            else
            {
                grTextStyle.DisposeGlobals();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Initialize the Designer Components
        /// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.vdFramedControl = new vdControls.vdFramedControl();
			this.SuspendLayout();
			//
			//vdFramedControl
			//
			this.vdFramedControl.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
			this.vdFramedControl.DisplayPolarCoord = false;
			this.vdFramedControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vdFramedControl.HistoryLines = ((uint)(3u));
			this.vdFramedControl.Location = new System.Drawing.Point(0, 0);
			this.vdFramedControl.Name = "vdFramedControl";
			this.vdFramedControl.PropertyGridWidth = ((uint)(300u));
			this.vdFramedControl.Size = new System.Drawing.Size(856, 394);
			this.vdFramedControl.TabIndex = 0;
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(856, 394);
			this.Controls.Add(this.vdFramedControl);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "SimpleCAD";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Re-reads the control's active document on every access rather than caching it. Handlers
		/// and commands therefore always use the current document, but the event subscriptions made
		/// in `Form1_Load` stay on the document that was active at load time.
		/// </summary>
		vdDocument doc { get { return vdFramedControl.BaseControl.ActiveDocument; } }

		/// <summary>
		/// Constructor the main form
		/// </summary>
		public Form1()
		{
			//
			//Required for Win Form Designer support
			//
            InitializeComponent();
		}

		/// <summary>
		/// The framed control is disposed before the base closing logic runs, so the drawing
		/// control is gone by the time the form's own close processing continues.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			vdFramedControl.Dispose();
			base.OnClosing(e);
		}

		/// <summary>
		/// Load the main form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			//Some Initialization
			string vecVersion = Assembly.GetAssembly(typeof(vdDocument)).GetName().Version.ToString();
			// The title gets the VectorDraw assembly version and the process bitness appended. The
			// bitness is `IntPtr.Size` times 8, so a pointer size of 8 gives "64 bit" and a size
			// of 4 gives "32 bit".
			this.Text = this.Text + "(" + vecVersion + "  " + (IntPtr.Size * 8) + " bit)";

			//Focus on the Drawing control
			vdFramedControl.BaseControl.Focus();

			//Some command-line initialization
			vdFramedControl.CommandLine.CommandExecute += new VectorDraw.Professional.vdCommandLine.CommandExecuteEventHandler(CommandLine_CommandExecute);

			//Handle the NoFileFind
			this.doc.OnNoFileFind += new vdDocument.NoFileFindEventHandler(ActiveDocument_OnNoFileFind);

			//Handle the Undos
			this.doc.OnUndoStoreValue += new vdDocument.UndoStoreValueEventHandler(doc_OnUndoStoreValue);

			//handle the ActionParse
			this.doc.ActionParse += new vdDocument.ActionParseEventHandler(doc_ActionParse);

			//handle the Generic Error
			this.doc.GenericError += new vdDocument.GenericErrorEventHandler(doc_GenericError);

			//handle the mouse down
			this.vdFramedControl.BaseControl.vdMouseDown += new VectorDraw.Professional.Control.MouseDownEventHandler(BaseControl_vdMouseDown);

			//handle the NewDocument, OpenDocument
			this.doc.OnAfterNewDocument += new VectorDraw.Professional.vdObjects.vdDocument.AfterNewDocument(doc_OnAfterNewDocument);
			// Both the new-document and open-document handlers only return focus to the drawing
			// control, so keyboard input keeps reaching it after a file operation.
			this.doc.OnAfterOpenDocument += new VectorDraw.Professional.vdObjects.vdDocument.AfterOpenDocument(doc_OnAfterOpenDocument);
			// Extra files written during an export are reported one per line on the command line.
			doc.OnExportedExtraFiles += new vdDocument.ExportedExtraFilesEventHandler(doc_OnExportedExtraFiles);

            //Some Globals and Overrides
            doc.GlobalRenderProperties.SelectionPreview = (vdRenderGlobalProperties.SelectionPreviewFlags)17;
            // Both the selection-preview flags and the entity pick mode are set from raw numeric
            // values cast to their enum types.
            doc.EntitySelectMode = (PickEntityMode)3;

            // The fonts folder is appended to the support path only when the folder exists on
            // disk, so a missing folder leaves the path unchanged.
            if (System.IO.Directory.Exists(@"c:\vdraw7\Fonts"))
            {
                doc.SupportPath += @"c:\vdraw7\Fonts";
            }

			//open file
			string[] sCommLine = Environment.GetCommandLineArgs();
			// `GetCommandLineArgs` puts the executable path at index 0, so a length above 1 means
			// a file path was passed as the first real argument.
			if (sCommLine.Length > 1 )
			{
				// Pending window messages are processed first, so the form is shown and laid out
				// before the file loads. A redraw happens only when `Open` reports success.
				System.Windows.Forms.Application.DoEvents();
				string fileName = sCommLine[1];

				if (doc.Open(fileName))
					doc.Redraw(true); ///refresh
			}
        }

        /// <summary>
        /// Called with the parent file name and the list of extra files. Each extra file gets its
        /// own prompt line, and an empty list prints nothing.
        /// </summary>
        void doc_OnExportedExtraFiles(object sender, string ParentFileName, string[] ExtraFiles)
        {
            foreach (string extraFile in ExtraFiles)
            {
                doc.Prompt(String.Format("\r\nExported Extra File : {0}", extraFile));
            }
        }

		/// <summary>
		/// Keeps keyboard focus on the drawing control after a document is opened.
		/// </summary>
		void doc_OnAfterOpenDocument(object sender)
		{
            vdFramedControl.BaseControl.Focus();
		}
		/// <summary>
		/// Same focus step as after open, run after a new document is created.
		/// </summary>
		void doc_OnAfterNewDocument(object sender)
		{
            vdFramedControl.BaseControl.Focus();
		}

		/// <summary>
		/// handle the shift + right click
		/// -drag the grip selection
		/// </summary>
		/// <param name="e"></param>
		private void BaseControl_vdMouseDown(MouseEventArgs e, ref bool cancel)
		{
			// Acts only on a right button press while Shift is held. `ModifierKeys` is read at the
			// time of the event, not from the event arguments.
			if (e.Button == MouseButtons.Right && ( Control.ModifierKeys & Keys.Shift) != 0)
			{
				// The drag starts only when exactly one action is running in the active layout and
				// the grip selection holds at least one entity. Otherwise the click passes through
				// untouched and `cancel` is never set.
				if (doc.ActiveLayOut.OverAllActiveActions != null &&
					doc.ActiveLayOut.OverAllActiveActions.Count == 1 )
				{
					// The grip selection is handed to `DoDragDrop` with a fixed numeric effects
					// value and fixed trailing arguments.
					vdSelection selection = doc.GetGripSelection();
					if (selection != null && selection.Count > 0)
						doc.CommandAction.DoDragDrop(selection,
							unchecked((vdSelection.DragDropEffects)(-2147483645))
							, null, 0, 0, 3);
				}
			}
		}

        /// <summary>
        /// Undoes one step or one whole undo group. Each entry is popped from the undo stack, its
        /// current value is pushed onto the redo stack, and the stored value is written back. While
        /// the loop runs `IsInAction` is true, which is the condition `doc_OnUndoStoreValue` needs
        /// before it prompts.
        /// </summary>
        void Undo()
        {
            // `levelCount` tracks how deep the loop is inside undo groups, and the loop repeats
            // while it is above zero. An UndoGroup entry whose `Value` is false raises it and one
            // whose `Value` is true lowers it. For example: false marker gives 1, two property
            // entries leave it at 1, true marker gives 0, and the loop stops after four pops.
            int levelCount = 0;
            doc.UndoHistory.IsInAction = true;
            do
            {
                // An empty stack ends the loop early, even in the middle of a group, and reports
                // that there is nothing to undo.
                if (doc.UndoHistory.UndoStackCollection.Count == 0)
                {
                    doc.Prompt("\r\n Nothing to undo");
                    doc.Prompt(null);
                    break;
                }
                VectorDraw.Professional.UndoRedo.PropertyValue prop = doc.UndoHistory.UndoStackCollection.Pop();
                // Only the first popped entry prints an "Undo ..." line, so a group of many
                // entries is announced once, usually by its description.
                if (levelCount == 0)
                {
                    doc.Prompt("\r\nUndo " + getPropObjectPrompt(prop.ObjectOfProperty, prop.PropertyName, prop.Value));
                }
                doc.Prompt(null);
                // The value the object holds now is read before it is overwritten. This is what
                // gets stored on the redo stack, so redo can bring it back.
                object currentValue = prop.GetCurrentObjectPropertyValue();
                doc.UndoHistory.AddToStack(doc.UndoHistory.RedoStackCollection, true, prop.ObjectOfProperty, prop.PropertyName, currentValue, false, true);
                // The restore runs between `PushEnable(false)` and `PopEnable`, so the enable
                // state that was in force before is put back afterwards.
                doc.UndoHistory.PushEnable(false);
                prop.UpdateObjectPropertyValue(true, true);
                doc.UndoHistory.PopEnable();
                //Check for grouping
                if (prop.ObjectOfProperty is VectorDraw.Professional.UndoRedo.UndoGroup)
                {
                    if ((bool)(object)prop.Value == false)
                    {
                        levelCount ++;
                    }
                    else
                    {
                        levelCount--;
                    }
                }
            } while (levelCount > 0);
            doc.UndoHistory.IsInAction = false;
        }


        /// <summary>
        /// Mirror of `Undo`. It pops from the redo stack, pushes the current value onto the undo
        /// stack with the flag argument set to false, and uses the same group counting, so a whole
        /// group is redone in one call.
        /// </summary>
        void Redo()
		{
            int levelCount = 0;
            doc.UndoHistory.IsInAction = true;
			do
			{
				// An empty redo stack ends the loop and reports that there is nothing to redo.
				if (doc.UndoHistory.RedoStackCollection.Count == 0)
				{
					doc.Prompt("\r\n Nothing to redo");
					doc.Prompt(null);
					break;
				}
				VectorDraw.Professional.UndoRedo.PropertyValue prop = doc.UndoHistory.RedoStackCollection.Pop();
                // Only the first entry of the run prints "Redo ..." followed by its description.
                if (levelCount == 0)
                {
                    doc.Prompt("\r\nRedo " + getPropObjectPrompt(prop.ObjectOfProperty, prop.PropertyName, prop.Value));
                }
				doc.Prompt(null);
				// The current value is captured first so the undo stack can reverse this redo
				// later.
				object currentValue = prop.GetCurrentObjectPropertyValue();
				doc.UndoHistory.AddToStack(doc.UndoHistory.UndoStackCollection, false, prop.ObjectOfProperty, prop.PropertyName, currentValue, false, true);
				// As in `Undo`, the write-back is bracketed by `PushEnable(false)` and
				// `PopEnable`.
				doc.UndoHistory.PushEnable(false);
				prop.UpdateObjectPropertyValue(true, true);
				doc.UndoHistory.PopEnable();
                //Check for grouping
                if (prop.ObjectOfProperty is VectorDraw.Professional.UndoRedo.UndoGroup)
                {
                    if ((bool)(object)prop.Value == false)
                    {
                        levelCount++;
                    }
                    else
                    {
                        levelCount--;
                    }
                }
            } while (levelCount>0);
            doc.UndoHistory.IsInAction = false;
        }

        /// <summary>
        /// Builds the short label shown for an undo or redo entry. A group returns its own
        /// description. Any other object starts with its runtime type name plus a space.
        /// </summary>
        string getPropObjectPrompt(object propObject, string propName, object value)
        {
            VectorDraw.Professional.UndoRedo.UndoGroup undoGroup = propObject as VectorDraw.Professional.UndoRedo.UndoGroup;
            if (undoGroup != null)
                return undoGroup.Description;
            string retVal = propObject.GetType().Name + " ";
            // The property name "deleted" is matched without regard to case and is shown as an
            // action rather than a name. A value equal to true reads "Deleted" and anything else
            // reads "Added". For example, a vdLine with property "Deleted" and value true becomes
            // "vdLine Deleted".
            if (string.Compare(propName, "deleted", true) == 0 )
            {
                if (value.Equals(true))
                {
                    retVal += "Deleted";
                }
                else
                {
                    retVal += "Added";
                }
            }
            else
                retVal += propName;

            // Every other property gives "TypeName PropertyName", for example "vdCircle Radius".
            return retVal;
        }

        /// <summary>
        /// Prints a line for each value the history stores, but only while `IsInAction` is set by
        /// `Undo` or `Redo` and no undo group is open.
        /// </summary>
        void doc_OnUndoStoreValue(object sender, bool isRedo, object propObject, string propName, object value, ref bool Cancel)
        {
            if (!doc.UndoHistory.IsInAction) 
                return;
            // Entries stored while `GroupCount` is above zero are not announced, which keeps a
            // grouped operation from printing one line per property.
            if (doc.UndoHistory.GroupCount > 0)
                return;
            string prompt = "\r\n";
            // A store with `isRedo` true is labelled "Undo" and one with `isRedo` false is
            // labelled "Redo". `Undo` stores to the redo stack with that flag true, and `Redo`
            // stores to the undo stack with it false.
            if (isRedo)
                prompt += "Undo ";
            else
                prompt += "Redo ";
            doc.Prompt(prompt + getPropObjectPrompt(propObject, propName, value));
            doc.Prompt(null);
        }

        /// <summary>
        /// Reports the missing file name. `fileName` and `success` are left as received, so the
        /// document sees no replacement path.
        /// </summary>
        void ActiveDocument_OnNoFileFind(object sender, ref string fileName, ref bool success)
        {
            doc.Prompt("\r\n Can not find file: " + fileName);
            doc.Prompt(null);
        }

		/// <summary>
		/// Every generic error from the document is echoed on the command line with the member name
		/// and message.
		/// </summary>
		void doc_GenericError(object sender, string Membername, string errormessage)
		{
            doc.Prompt("\r\nError " + Membername + " " + errormessage);
            doc.Prompt(null);
		}
        /// <summary>
        /// Handle the special commands - example
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="actionName"></param>
        /// <param name="parseString"></param>
        /// <param name="cancel"></param>
        void doc_ActionParse(object sender, string actionName, string parseString, ref bool cancel)
        {
            //in command line you can type MOVE'0,0,0  which is the same as
            //move then 0,0 enter
            if (parseString.StartsWith("\'"))
            {
                // `TrimStart` removes every leading quote, not just the first, and the rest is run
                // as a new command line. Setting `cancel` stops the document from parsing the
                // quoted string itself.
                vdFramedControl.CommandLine.ExecuteCommand(parseString.TrimStart(new char[] { '\'' }));
                cancel = true;
            }
        }

		/// <summary>
		/// overide the command line
		/// </summary>
		/// <param name="commandname"></param>
		/// <param name="success"></param>
		void CommandLine_CommandExecute(string commandname, bool isDefaultImplemented, ref bool success)
		{           

            // Undo and redo are matched without regard to case and before the
            // `isDefaultImplemented` check, so they replace the built-in commands. `success` is
            // set even when the stack is empty.
            if (string.Compare(commandname, "undo", true) == 0)
            {
                success = true;
                // An empty undo stack only prints a message. Otherwise one `UndoHistory.Undo()`
                // call does the work, not the private `Undo` method of this form.
                if (doc.UndoHistory.UndoStackLength == 0)
                {
                    doc.Prompt("\r\n Nothing to undo");
                    doc.Prompt(null);
                    return;
                }
                doc.UndoHistory.Undo();
                return;
            }
            else if (string.Compare(commandname, "redo", true) == 0)
            {
                success = true;
                // Same empty check on the redo side before `UndoHistory.Redo()` is called.
                if (doc.UndoHistory.RedoStackLength == 0)
                {
                    doc.Prompt("\r\n Nothing to redo");
                    doc.Prompt(null);
                    return;
                }
                doc.UndoHistory.Redo();
                return;
            }
            // Beyond undo and redo, any command the control already implements is left to that
            // implementation, and none of the custom names below are checked for it.
            if (isDefaultImplemented) return;

            // Echoes every non-empty command name that reaches the custom handling, whether or not
            // a branch below matches it.
            if (commandname != "" )
            {
                doc.Prompt("\r\nCommand: " + commandname);
                doc.Prompt(null);
            }
            

            // This check is a separate `if`, not part of the chain below. After it runs, the
            // remaining comparisons are still evaluated, and none of them match "tmatt".
            if (String.Compare(commandname, "tmatt", true) == 0) {
                success = true;
                vdImage image = doc.Model.Entities.Last as vdImage;
                if (image == null) return;
                // Steps to the next frame and wraps after 17 frames, so frame 16 goes back to 0;
                // nothing happens unless the last entity is an image.
                image.ImageDefinition.ActiveFrame = (image.ImageDefinition.ActiveFrame + 1) % 17;
                // The image definition is updated first and then the image entity, and the
                // invalidate schedules the redraw of the new frame.
                image.ImageDefinition.Update();
                image.Update();
                image.Invalidate();
            }
            if (String.Compare(commandname, "test", true) == 0)
			{
                success = true;
			}
            else if (string.Compare(commandname, "pf", true) == 0)
            {
                success = true;
                // The current default pixel format is shown as the default answer in angle
                // brackets.
                int newPf = (int)OpenGLImports.PIXELFORMATDESCRIPTOR.DefaultWindowPixelFormat;
                doc.Prompt("Select pixel format:<" + newPf.ToString() + ">");
                StatusCode getNumber = doc.ActionUtility.getUserInt(out newPf);
                doc.Prompt(null);
                // The new pixel format is stored only when `getUserInt` returns status 1, the same
                // status value that "las", "laf" and "3dpath" compare against.
                if (getNumber == (StatusCode)1) OpenGLImports.PIXELFORMATDESCRIPTOR.DefaultWindowPixelFormat = (uint)newPf;
            }
            else if (String.Compare(commandname, "fonts", true) == 0)
            {
                // One text line is placed per font, starting at y = 0 and moving down. Each step
                // is 1.2 times the previous text's bounding-box height, so a height of 1.0 puts
                // the next line at y = -1.2. SHX fonts are listed first and TrueType fonts follow
                // on the same running `yPos`.
                double yPos = 0.0;
                StringArray sFonts = doc.GetSHXFonts();
                for (int i = 0; i < sFonts.Count; i++)
                {
                    // Each font gets its own text style named after the font file, added to the
                    // document before a text entity uses it.
                    vdTextstyle style = new vdTextstyle(doc, sFonts[i]);
                    style.FontFile = sFonts[i];
                    doc.TextStyles.AddItem(style);
                    vdText text = new vdText(doc, sFonts[i] + ": the quick brown fox jumps over the lazy dog", new gPoint(0, yPos), 1.0);
                    text.Style = style;
                    // Baseline alignment makes the insertion point the text baseline, so the
                    // spacing step is measured from baseline to baseline.
                    text.VerJustify = VdConstVerJust.VdTextAlignBaseline;
                    doc.Model.Entities.AddItem(text);
                    yPos -= text.BoundingBox.Height * 1.2;
                }
                StringArray ttfFonts = doc.GetTTFFonts();
                for (int i = 0; i < ttfFonts.Count; i++)
                {
                    vdTextstyle style = new vdTextstyle(doc, ttfFonts[i]);
                    style.FontFile = ttfFonts[i];
                    doc.TextStyles.AddItem(style);
                    vdText text = new vdText(doc, "TTF:" + ttfFonts[i] + ": the quick brown fox jumps over the lazy dog", new gPoint(0, yPos), 1.0);
                    text.Style = style;
                    text.VerJustify = VdConstVerJust.VdTextAlignBaseline;
                    doc.Model.Entities.AddItem(text);
                    yPos -= text.BoundingBox.Height * 1.2;
                }
                // A single redraw after all styles and texts are added, not one per font.
                doc.Redraw(true);
            }
            else if (string.Compare(commandname, "pal", true) == 0)
            {
                success = true;
                vdFigure ent; gPoint retPt;
                doc.Prompt("Select image to change palette:");
                doc.ActionUtility.getUserEntity(out ent, out retPt);
                doc.Prompt(null);
                vdImage image = ent as vdImage;
                if (image == null) return;
                vdImageDef imgDef = image.ImageDefinition;
                // The default answer is the current palette's color count, given as a string.
                string defStr =  imgDef.GetPalette().Length.ToString() ;
                doc.Prompt("Num colors: 2 , 16 , 256 , 0 " + " <" + defStr + ">");
                // Only these four answers are accepted, and `defStr` is the one used when the user
                // accepts the default.
                string[] acceptValues = new string[] { "2", "16", "256", "0" };
                doc.ActionUtility.SetAcceptedStringValues(acceptValues, defStr);
                string sMode = doc.ActionUtility.getUserString();
                // A null answer cancels. Otherwise the accepted string is parsed as the gray
                // palette size and applied to the image definition, which changes every image that
                // uses it.
                doc.Prompt(null); if (sMode == null) return;
                ImageBind.ImagePalette imgPalette = ImageBind.ImagePalette.DefaultGrayPallete(int.Parse(sMode));
                imgDef.SelectPalette(imgPalette);
                doc.Redraw(true);
            }
            else if (String.Compare(commandname, "roof", true) == 0)
            {
                success = true;
                vdFigure ent;
                gPoint retPt;
                doc.Prompt("Select curve to offset");
                ent = null; retPt = null;
                doc.ActionUtility.getUserEntity(out ent, out retPt);
                doc.Prompt(null);
                vdCurve curve = ent as vdCurve;
                if (curve == null) return;// if no selected  curve return

                // `OffsetLines.test` with "roof" is fed the curve's sample points and returns two
                // point lists. Index 0 holds faces and index 1 holds lines.
                vdArray<gPoints>[] roofCurves = OffsetLines.test("roof", curve.GetSamplePoints(0, 0.0)) as vdArray<gPoints>[];
                // Everything added below sits between a `StoreUndoGroup(true)` and
                // `StoreUndoGroup(false)` pair, so one undo removes the whole roof.
                doc.UndoHistory.StoreUndoGroup(true);
                vdImageDef roofImage = doc.Images.Add("D:\\VectorDrawDrawings\\JPG\\roof.jpg");
                // Only four-point lists become faces. Lists of any other length in `roofCurves[0]`
                // are skipped.
                foreach (gPoints facePts in roofCurves[0])
                {
                    if (facePts.Count == 4)
                    {
                        vd3DFace face = new vd3DFace(doc, facePts[0], facePts[1], facePts[2], facePts[3], 5);
                        vdColor faceColor = new vdColor(Color.Brown);
                        Matrix materialMatrix = new Matrix();
                        // The brown material's texture is rotated by the angle from the first
                        // point to the second, so the roof image runs along the first edge of each
                        // face.
                        materialMatrix.RotateZMatrix(facePts[0].GetAngle(facePts[1]));
                        faceColor.MaterialMatrix = materialMatrix;
                        faceColor.MaterialImage = roofImage;
                        face.PenColor = faceColor;
                        doc.Model.Entities.AddItem(face);
                    }
                }
                // The active line weight is saved and switched to LW_100 only while the ridge
                // polylines are created, then restored, so later drawing keeps the user's weight.
                VdConstLineWeight lineWeight = doc.ActiveLineWeight;
                doc.ActiveLineWeight = VdConstLineWeight.LW_100;
                foreach (gPoints linePts in roofCurves[1])
                {
                    doc.Model.Entities.AddItem(new vdPolyline(doc, new Vertexes(linePts)));
                }
                doc.ActiveLineWeight = lineWeight;
                doc.UndoHistory.StoreUndoGroup(false);
                doc.Redraw(true);
                doc.Redraw(true);
            }
				else if (String.Compare(commandname, "off", true) == 0)
				{
					success = true;
					vdFigure ent;
					gPoint retPt;
					doc.Prompt("Select curve to offset");
					ent = null; retPt = null;
					doc.ActionUtility.getUserEntity(out ent, out retPt);
					doc.Prompt(null);
					vdCurve curve = ent as vdCurve;
					if (curve == null) return;// if no selected  curve return
					doc.Prompt("Select Distance:");
                    //get the distance
					object objLine = doc.ActionUtility.getUserDist(retPt);
					doc.Prompt(null);

					if (objLine == null) return;
					if (!(objLine is double)) return;
                    double OffsetDist = (double)objLine;

                    // calculate on what Side
                    OffsetDist *= curve.TestOffsetSide(doc.LastPoint);

                    // The "all_offset_lines" variant takes the curve's sample points and the
                    // signed distance, and returns one point list per resulting offset piece.
                    vdArray<gPoints> offsetCurves = OffsetLines.test("all_offset_lines", new object[] { curve.GetSamplePoints(0, 0.0), OffsetDist }) as vdArray<gPoints>;
                    // The named "OFFSET" group wraps all added polylines, so they undo together.
                    doc.UndoHistory.StoreUndoGroup(true, "OFFSET");
                    foreach (gPoints gpnts in offsetCurves)
                    {
                        // Pieces with fewer than two points cannot form a polyline and are
                        // dropped.
                        if (gpnts.Count < 2) continue;
                        vdPolyline poly = new vdPolyline(doc, new Vertexes(gpnts));
                        //transform it on entity coordinate system (Translation)
                        poly.Transformby(curve.ECSMatrix);
                        doc.Model.Entities.AddItem(poly);
                    }

                    doc.UndoHistory.StoreUndoGroup(false, "OFFSET");
					doc.Redraw(true);
				}
                else if (String.Compare(commandname, "walk", true) == 0)
				{
					success = true;
					// Starts the interactive walk-through with -1.0 passed as its argument.
					doc.ActionUtility.getUserWalkThrough(-1.0);
				}
                else if (String.Compare(commandname, "ucs", true) == 0)
				{
					success = true;
                    doc.CommandAction.UCS(null, null, null);
				}
                else if (String.Compare(commandname, "url", true) == 0)
				{
					success = true;
					// Opens a drawing from a fixed web address through `MyOpenURL`, which
					// downloads it and loads it into the current document.
					MyOpenURL("http://downloads.example/demo/plancha.vdcl", doc);
                }
                else if (String.Compare(commandname, "emf", true) == 0)
                {
                    success = true;
                    // The metafile is written next to the current drawing file, named vdtest.emf.
                    string PathFolder = vdGlobals.GetDirectoryName(doc.FileName);

                    // A standalone `vdPrint` is tied to the document without registering it, and
                    // set to the active layout. Its `PrinterName` is a file path, so `PrintOut`
                    // writes that file.
                    vdPrint print = new vdPrint();
                    print.SetUnRegisterDocument(doc);
                    print.SetLayout(doc.ActiveLayOut);
                    print.PrinterName = Path.Combine(PathFolder, "vdtest.emf");
                    print.Resolution = doc.ActiveLayOut.Printer.Resolution;
                    // Fixed paper of 1169 by 1654 units with zero margins and landscape. Extents
                    // and scale-to-fit are applied before `PrintOut`.
                    print.paperSize = new System.Drawing.Rectangle(0, 0, 1169, 1654);
                    print.margins = new MARGINS(0, 0, 0, 0);
                    print.PrintAsAPIWhenPossible = true;
                    print.LandScape = true;
                    print.PrintExtents();
                    print.PrintScaleToFit();
                    print.PrintOut();
                    // The written file is read back as a GDI+ metafile and its vertical DPI is
                    // shown, which checks the resolution that was actually recorded.
                    System.Drawing.Imaging.Metafile emf = new System.Drawing.Imaging.Metafile(print.PrinterName);
                    MessageBox.Show(emf.GetMetafileHeader().DpiY.ToString());
                }
                else if (String.Compare(commandname, "svg", true) == 0)
                {
                    success = true;
                    // Opens a fixed drawing, exports it to SVG at a fixed path, then opens the
                    // result with the shell's default program for .svg.
                    doc.Open("C:\\vdraw7\\drawings\\svgtest.vdml");
                    PrinterRender.Export(new SvgRender(), doc, null, "d:\\temp\\svgtest.svg");
                    ProcessStartInfo startInfo = new ProcessStartInfo("d:\\temp\\svgtest.svg", "");
                    startInfo.UseShellExecute = true;
                    startInfo.WindowStyle = ProcessWindowStyle.Normal;
                    Process.Start(startInfo);
                }
                else if (String.Compare(commandname, "export", true) == 0)
				{
					success = true;
					StringArray arr = new StringArray();
                    // Writes distribution files under a "test" name on the desktop, with a .vdml
                    // extension and a raster type given as a raw number. `arr` is passed by
                    // reference to receive what the export fills in.
                    this.doc.ExportDistributionFiles(ref arr, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\test", ".vdml", "", (RasterImageType)1, true);
				}
				else if (String.Compare(commandname, "merge", true) == 0)
				{
					// All polyfaces and 3D faces in model space are merged into one polyface that
					// is created unregistered. The originals are marked deleted rather than
					// removed from the collection, so the loop over `Entities` keeps working.
					vdPolyface poly = new VectorDraw.Professional.vdFigures.vdPolyface();
					poly.SetUnRegisterDocument(doc);
					poly.setDocumentDefaults();
                    gTriangles Triangles = new gTriangles();
					foreach (vdFigure fig in doc.Model.Entities)
					{
						if (fig is vdPolyface)
						{
							 poly.MergePolyface(fig as vdPolyface);
							fig.Deleted = true;
						}
						else if (fig is vd3DFace)
						{
							// Each 3D face becomes a temporary one-face polyface. The face list
							// holds four one-based vertex indices, each negated when its
							// `EdgeVisibility` bit is set, followed by the color index. For
							// example, `EdgeVisibility` 5 (bits 1 and 4) gives -1, 2, -3, 4.
							vdPolyface poly2 = new VectorDraw.Professional.vdFigures.vdPolyface();
							vd3DFace face = fig as vd3DFace;
							poly2.VertexList.AddRange(face.VertexList);
							poly2.FaceList.AddItem((face.EdgeVisibility & 1) ==1 ? -1 : 1);
							poly2.FaceList.AddItem((face.EdgeVisibility & 2) ==2 ? -2 : 2);
							poly2.FaceList.AddItem((face.EdgeVisibility & 4) ==4 ? -3 : 3);
							poly2.FaceList.AddItem((face.EdgeVisibility & 8) ==8 ? -4 : 4);
							poly2.FaceList.AddItem((int)face.PenColor.ColorIndex);
							poly.MergePolyface(poly2);
							fig.Deleted = true;
						}
					}
					// `ClearVerticies` runs on the merged result before it is added to the model.
					poly.ClearVerticies();
					doc.Model.Entities.AddItem(poly);
				}
				else if (String.Compare(commandname, "clip", true) == 0)
				{
					success = true;
					doc.Prompt("Section clip base Point");
					gPoint pt1 = doc.ActionUtility.getUserPoint() as gPoint;
					doc.Prompt(null);
					if (pt1 == null) return;
					doc.Prompt("Section clip direction point");
					gPoint pt2 = doc.ActionUtility.getUserRefPoint(pt1) as gPoint;
					doc.Prompt(null);
					if (pt2 == null) return;
					// The picked points are in user coordinates and are turned into world
					// coordinates, which is what the section clip stores.
					pt1 = doc.User2WorldMatrix.Transform(pt1);
					pt2 = doc.User2WorldMatrix.Transform(pt2);


					vdSectionClip clipregion = new vdSectionClip();
					// A new GUID in the name keeps each created section distinct, so repeated
					// clips never collide by name.
					clipregion.Name = "Section_" + Guid.NewGuid().ToString();
					clipregion.OriginPoint = pt1;
					clipregion.Direction = new Vector(pt1, pt2);
					clipregion.Enable = true;
					doc.ActiveLayOut.Sections.AddItem(clipregion);
					doc.Redraw(true); ///refresh
				}
				else if (String.Compare(commandname, "pattern", true) == 0)
				{
					success = true;
					OpenFileDialog dlg = new OpenFileDialog();
					dlg.Filter = "Pat Files(*.pat)|*.pat||";
					DialogResult res = dlg.ShowDialog();
					if (res  == DialogResult.OK)
					{
						// The chosen .pat file is loaded into the document's hatch patterns with
						// the flag argument set to true. Cancelling the dialog loads nothing.
						doc.HatchPatterns.Load(dlg.FileName,true);
					}
				}
				else if (String.Compare(commandname, "tedit", true) == 0)
				{
					success = true;
					vdFigure ent = null;
					gPoint retPt = null;
					doc.Prompt("Select text to edit:");
					doc.ActionUtility.getUserEntity(out ent, out retPt);
					doc.Prompt(null);
					if (ent == null) return;
					vdText text = ent as vdText;
					if (text == null) return;
					// The dialog opens at the current mouse position with an empty default text.
					string newText = frmInputText.Show("Text", "Text", "", null, Control.MousePosition);
					// The text is invalidated before and after its change, so both the old and the
					// new extents are repainted. Every "." in the typed text is replaced with ",".
					text.Invalidate();
					text.TextString = newText.Replace(".", ",");
					text.Update();
					text.Invalidate();
				}
				else if (String.Compare(commandname, "mcopy", true) == 0)
				{
					success = true;
					doc.Prompt("Select entities:");
					// A false result from the selection step ends the command before any origin
					// point is asked for.
					bool getSelection = doc.CommandAction.CmdSelect(null);
					doc.Prompt(null);
					if (!getSelection)
						return;
					doc.Prompt("Select origin point:");
					gPoint orPoint = doc.ActionUtility.getUserPoint() as gPoint;
					doc.Prompt(null);
					if (orPoint == null)
						return;
					// Copies of the previous selection are made from the same origin repeatedly
					// while `CmdCopy` returns true. The loop body is empty on purpose, and the
					// loop ends once `CmdCopy` returns false.
					while (doc.CommandAction.CmdCopy("prev", orPoint, "user")) { }
				}
				else if (String.Compare(commandname, "filletpl", true) == 0)
				{
					success = true;
					vdFigure ent;
					gPoint retPt;

					doc.Prompt("Select Polyline to fillet:");
					doc.ActionUtility.getUserEntity(out ent, out retPt);
					doc.Prompt(null);
					if (ent == null) return;
					vdPolyline poly = ent as vdPolyline;
					if (poly == null) return;

					doc.Prompt("Radius of fillet:");
					// The radius is read as a distance with no base point. A null result stops the
					// command. Otherwise it is cast straight to double and every vertex of the
					// polyline is filleted with it.
					object objRad = doc.ActionUtility.getUserDist(null);
					doc.Prompt(null);

					if (objRad == null) return;
					poly.Invalidate();
					poly.FilletRadius((double)objRad);
					poly.Invalidate();
				}
				else if (String.Compare(commandname, "filletrad", true) == 0)
				{
					success = true;
                    // Hands fillet-radius entry to the library command with all arguments null.
                    doc.CommandAction.CmdFilletRadius(null, null, null);
				}
				else if (String.Compare(commandname, "qdim", true) == 0)
				{
					success = true;
					vdFigure ent;
					gPoint retPt;
					doc.Prompt("Select entity to dim:");
					doc.ActionUtility.getUserEntity(out ent, out retPt);
					doc.Prompt(null);
					if (ent == null)
						return;
                    // The picked entity and pick point are passed together as the selection for
                    // `CmdDim`, with the dimension type given as a raw number.
                    doc.CommandAction.CmdDim((VdConstDimType)1, new object[2] { ent, retPt }, null, 0);
				}
				else if (String.Compare(commandname, "magnifier", true) == 0)
				{
					success = true;
					// Starts the magnifier with three fixed numeric arguments.
					doc.ActionUtility.StartUserMagnifier(doc,3,210,16);
				}
				else if (String.Compare(commandname, "send", true) == 0)
				{
					success = true;
					vdFigure ent;
					gPoint retPt;
					doc.Prompt("Select entity to change order");
					doc.ActionUtility.getUserEntity(out ent, out retPt);
					doc.Prompt(null);
					if (ent == null) return;
					// Reordering works on the collection that owns the entity, so entities whose
					// owner is not a vdEntities collection are ignored.
					vdEntities ents = ent.Owner as vdEntities;
					if (ents == null) return;

					doc.Prompt("SendTo  Back or Front <Front>:");
					// Each accepted entry lists its aliases separated by ";". Front is the default
					// answer.
					doc.ActionUtility.SetAcceptedStringValues(new string[] { "Back;B;b", "Front;F;f" }, "Front");
					string mode = doc.ActionUtility.getUserString();
					doc.Prompt(null); 

					// Only the exact answer "Back" sends the entity back. Every other result,
					// including a cancelled prompt, brings it to the front.
					ents.ChangeOrder(ent, mode == "Back" ? true : false);
					ent.Invalidate();
				}
				else if (String.Compare(commandname, "pdfout", true) == 0)
				{
					success = true;
					SaveFileDialog FileDlg = new SaveFileDialog();
					FileDlg.Filter = "PDF Files(*.pdf)|*.pdf||";
					FileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
					// The suggested PDF name is the drawing's file name with a .pdf extension,
					// offered in the desktop folder.
					FileDlg.FileName = Path.GetFileNameWithoutExtension(doc.FileName) + ".pdf";
					DialogResult Resault = VdrawDialogs.ShowDialog(FileDlg, doc, doc.ActiveActionControl);
					if (Resault != DialogResult.OK) return;
					string pdfOut = FileDlg.FileName;
					vdPrint printer = doc.ActiveLayOut.Printer;
					// The layout's own printer is changed to print the current visible clip area
					// scaled to fit, so the PDF matches the current view. These settings stay on
					// the layout after the export.
					printer.PrintWindow = doc.ActiveLayOut.Render.ClipBounds.ToBox();
					printer.PrintScaleToFit();
                    doc.FileProperties.PDFExportProperties = (vdFileProperties.PDFExportPropertiesFlags)3;
					//open the file in Acrobat reader
					bool ret = PrinterRender.Export(new PdfRender(false), doc, printer, pdfOut);
					// The viewer is started only after a successful export, and any failure to
					// launch it is swallowed.
					if (ret == true)
					{
						try
						{
							ProcessStartInfo startInfo = new ProcessStartInfo(pdfOut, "");
							startInfo.UseShellExecute = true;
							startInfo.WindowStyle = ProcessWindowStyle.Normal;
							Process.Start(startInfo);
						}
						catch
						{
						}
					}
				}
				else if (String.Compare(commandname, "doevents", true) == 0)
				{
					success = true;
					// Toggles a static flag on `BaseAction` that affects all documents, then
					// prints its new value.
					BaseAction.DoEventsWithWin32API = !BaseAction.DoEventsWithWin32API;
					doc.Prompt("\r\n DoEventsWithWin32API = " + BaseAction.DoEventsWithWin32API.ToString());
					doc.Prompt(null);
				}
				else if (String.Compare(commandname, "gl", true) == 0 || String.Compare(commandname, "gllist", true) == 0)
				{
					success = true;
					// The list-based commands differ only in render type name and double
					// buffering. Each one sets both and then redraws so the new renderer takes
					// effect.
					doc.GlobalRenderProperties.CustomRenderTypeName = "VectorDraw.Render.opengllist#VectorDraw.Professional.dll";
					doc.GlobalRenderProperties.OpenGLDoubleBuffered = true;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "list", true) == 0 || String.Compare(commandname, "vdlist", true) == 0)
				{
					success = true;
					doc.GlobalRenderProperties.CustomRenderTypeName = "";
					doc.GlobalRenderProperties.OpenGLDoubleBuffered = true;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "nolist", true) == 0 || String.Compare(commandname, "vdnolist", true) == 0)
				{
					success = true;
					doc.GlobalRenderProperties.CustomRenderTypeName = "nolist";
					doc.GlobalRenderProperties.OpenGLDoubleBuffered = true;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "glnolist", true) == 0)
				{
					success = true;
					doc.GlobalRenderProperties.CustomRenderTypeName = "VectorDraw.Render.opengllist#VectorDraw.Professional.dll";
					// The only render branch that turns double buffering off.
					doc.GlobalRenderProperties.OpenGLDoubleBuffered = false;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "nolist_2d", true) == 0)
				{
					success = true;
					doc.GlobalRenderProperties.CustomRenderTypeName = "nolist_2d";
					doc.GlobalRenderProperties.OpenGLDoubleBuffered = true;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "qsave", true) == 0)
				{
					success = true;
					string retPath = "";
					// A null name means the dialog was cancelled. `Application.DoEvents` lets the
					// dialog close and repaint before the timed save starts.
					string FileName = doc.GetSaveFileNameDlg(doc.FileName,out retPath);
					if (FileName == null ) return;
					Application.DoEvents();
                    // Custom objects are saved unexploded for this save only. The previous setting
                    // is restored after `SaveAs`.
                    bool exp = doc.ExplodeCustomObjectsOnSave;
                    doc.ExplodeCustomObjectsOnSave = false;

                    // Two proxy classes are registered before saving so the file records how to
                    // resolve those custom object types.
                    doc.ProxyClasses.Add(1, "dwPolyline", "Pelmezo.Graphics.CustomObjects.dwPolyline", "Pelmezo.Graphics.dll", "Pelmezo.Graphics.dll");
                    doc.ProxyClasses.Add(1, "dwPolyface", "Pelmezo.Graphics.CustomObjects.dwPolyface", "Pelmezo.Graphics.dll", "Pelmezo.Graphics.dll");
					int speedStart = Environment.TickCount;
					doc.SaveAs(FileName);
                    // The elapsed time is `Environment.TickCount` difference in milliseconds.
                    doc.Prompt("\r\nQuick Save speed: " + (Environment.TickCount - speedStart));
					doc.Prompt(null);
                    doc.ExplodeCustomObjectsOnSave = exp;
				}
				else if (String.Compare(commandname, "tsave", true) == 0)
				{
					success = true;
					string retPath = "";
					// Same timed save as qsave, without changing the explode setting or adding
					// proxy classes.
					string FileName = doc.GetSaveFileNameDlg(doc.FileName, out retPath);
					if (FileName == null) return;
					Application.DoEvents();
					int speedStart = Environment.TickCount;
					doc.SaveAs(FileName);
					doc.Prompt("\r\nSave speed: " + (Environment.TickCount - speedStart));
					doc.Prompt(null);
				}
				else if (String.Compare(commandname, "topen", true) == 0)
				{
					success = true;
					// The open dialog result is cast to string, so a cancel or a non-string result
					// gives null and ends the command before any timing.
					string fileName = doc.GetOpenFileNameDlg(0, "", 1) as string;
					if (fileName == null) return;
					Application.DoEvents();
					int speedStart = Environment.TickCount;
					doc.Open(fileName);
					doc.Prompt("\r\nOpen speed: " + (Environment.TickCount - speedStart));
					doc.Prompt(null);
				}
				else if (String.Compare(commandname, "time", true) == 0)
				{
					success = true;
					int speedStart = Environment.TickCount;
					// Times one full redraw of the drawing control, then reports OpenGL memory,
					// display-list and texture counts. Allocated bytes are divided by 1,000,000,
					// so 12,345,678 bytes print as "12.346".
					this.vdFramedControl.BaseControl.Redraw();
					VectorDraw.Render.vdgl.MemoryStatus status = VectorDraw.Render.vdgl.GetMemoryStatus();
					doc.Prompt(String.Format("\r\nSpeed: {0} memory {1} (MBytes) glLists {2} glTetxtures {3}",
										     (Environment.TickCount - speedStart).ToString(),
											 (((double)status.AllocBytes )/1000000.0).ToString(".###"),
											 (status.GLNumLists).ToString(),
											 (status.GLNumTextures).ToString()));
					doc.Prompt(null);
				}
				else if (String.Compare(commandname, "mem", true) == 0)
				{
					success = true;
					// Forces a full collection and waits for finalizers, so memory held by
					// released drawing objects is reclaimed before the next measurement.
					System.GC.Collect();
					System.GC.WaitForPendingFinalizers(); 
				}
				else if (String.Compare(commandname, "pan", true) == 0)
				{
					success = true;
                    doc.CommandAction.Pan();
				}
				else if (String.Compare(commandname, "las", true) == 0)
				{
					success = true;
					vdFigure figEnt; gPoint retPt;
                    StatusCode st = doc.ActionUtility.getUserEntity(out figEnt, out retPt);
					// Both "las" and "laf" continue only when `getUserEntity` returns status 1 and
					// an entity was actually picked.
					if (st != (StatusCode)1) return;
					if (figEnt == null) return;
					doc.ActiveLayer = figEnt.Layer;
					// The property grid is refreshed so it shows the newly active layer.
					this.vdFramedControl.vdGrid.RefreshGrid();
				}
				else if (String.Compare(commandname, "laf", true) == 0)
				{
					success = true;
					vdFigure figEnt; gPoint retPt;
                    StatusCode st = doc.ActionUtility.getUserEntity(out figEnt, out retPt);
					if (st != (StatusCode)1) return;
					if (figEnt == null) return;
					// The whole layer of the picked entity is frozen, hiding every entity on it,
					// followed by a redraw.
					figEnt.Layer.Frozen = true;
					doc.Redraw(true);
				}
				else if (String.Compare(commandname, "dxf", true) == 0)
				{
					success = true;
					doc.Prompt("VDRAW DXF?(<Y>/N):");
					doc.ActionUtility.SetAcceptedStringValues(new string[] { "Y;y" , "N;n" }, "Y");
					string userResp = doc.ActionUtility.getUserString();
					doc.Prompt(null);
					// Only the exact answer "Y" enables VectorDraw DXF handling. Any other answer,
					// including a cancelled prompt, disables it.
					if (userResp == "Y")
						vdFramedControl.BaseControl.DisableVdrawDxf = false;
					else
						vdFramedControl.BaseControl.DisableVdrawDxf = true;
				}
				else if (String.Compare(commandname, "purge", true) == 0)
				{
					success = true;
					doc.Purge();
				}
				else if (String.Compare(commandname, "camera", true) == 0)
				{
					success = true;
					doc.CommandAction.LookAt(null, null);
				}
				else if (String.Compare(commandname, "3dpath", true) == 0)
				{
					success = true;
					vdFigure path = null;
					vdFigure section = null;
                    // `st` starts as 2 and is overwritten by each input call. The command stops at
                    // the first step that does not return 1.
                    StatusCode st = (StatusCode)2;
					gPoint retPt = new gPoint();
					doc.Prompt("Path");
					st = doc.ActionUtility.getUserEntity(out path, out retPt);
					doc.Prompt(null);
					if (st != (StatusCode)1) return;
					// The path and the section must both be curves, since they are passed to
					// `Generate3dPathSection` as vdCurve.
					if (path == null || !(path is vdCurve)) return;
					doc.Prompt("Section");
					st = doc.ActionUtility.getUserEntity(out section, out retPt);
					doc.Prompt(null);
					if (st != (StatusCode)1) return;
					if (section == null || !(section is vdCurve)) return;
					doc.Prompt("Section Base point");
					st = doc.ActionUtility.getUserPoint(out retPt);
					doc.Prompt(null);
					if (st != (StatusCode)1) return;
					vdPolyface poly = new vdPolyface();
					poly.SetUnRegisterDocument(doc);
					poly.setDocumentDefaults();
					// The section is swept along the path from the picked base point. The polyface
					// is added to the model only when generation reports success.
					bool ret =  poly.Generate3dPathSection(path as vdCurve, section as vdCurve, retPt, 0, 1.0, null, null);
					if (ret)
					{
						doc.Model.Entities.AddItem(poly);
						poly.Invalidate();
					}
				}
				else if (String.Compare(commandname, "ruler", true) == 0)
				{
					success = true;
					// Sets the fractional limit to 32, flips ruler visibility, and shows the ruler
					// in the property grid only when it has just been made visible.
					this.vdFramedControl.ScrollableControl.RulerObject.FractionalLimit = 32;
					this.vdFramedControl.ScrollableControl.RulerObject.Visible = !this.vdFramedControl.ScrollableControl.RulerObject.Visible;
					if (this.vdFramedControl.ScrollableControl.RulerObject.Visible)
						this.vdFramedControl.vdGrid.SelectedObject = this.vdFramedControl.ScrollableControl.RulerObject;
				}
				else if (String.Compare(commandname, "rulerd", true) == 0)
				{
					success = true;
					// Toggles between display types 1 and 0. Any current value other than 1
					// switches to 1.
					if (this.vdFramedControl.ScrollableControl.RulerObject.DecimalDisplayType == (vdScrollableControl.vdScrollableControl.vdRuler.DisplayType)1)
						this.vdFramedControl.ScrollableControl.RulerObject.DecimalDisplayType = (vdScrollableControl.vdScrollableControl.vdRuler.DisplayType)0;
					else
						this.vdFramedControl.ScrollableControl.RulerObject.DecimalDisplayType = (vdScrollableControl.vdScrollableControl.vdRuler.DisplayType)1;
				}
				else if (String.Compare(commandname, "rulert", true) == 0)
				{
					success = true;
					// Flips the ruler between millimeters and its other unit.
					this.vdFramedControl.ScrollableControl.RulerObject.IsMillimeters = !this.vdFramedControl.ScrollableControl.RulerObject.IsMillimeters;
                }
                else if (String.Compare(commandname, "imdef", true) == 0)
                {
                    success = true;
                    // The file is loaded through `Image.FromFile` and copied into a new Bitmap
                    // before it is handed to the image definition.
                    Bitmap themap = new Bitmap(System.Drawing.Image.FromFile("c:\\test\\wood1.bmp"));
                    vdImageDef imageDef = new vdImageDef();
                    imageDef.SetUnRegisterDocument(doc);
                    imageDef.setDocumentDefaults();

                    imageDef.Image.SelectImage(themap);
                    // Red pixels are treated as transparent. The image is embedded so it is stored
                    // inside the drawing and not referenced from disk.
                    imageDef.Transparency = Color.Red;
                    imageDef.Name = "aaaaaaaa";
                    doc.Images.Add(imageDef);
                    imageDef.EmbedImage();
                    imageDef.Update();
                    vdImage image = new vdImage(doc, imageDef, new gPoint(), 1, 0);
                    image.Display = (VdConstImg)9;
                    doc.Model.Entities.AddItem(image);
                    // Zooms to extents first, then scales the view by 0.7 so the image sits inside
                    // the window with a margin, and then saves to a fixed path.
                    doc.CommandAction.Zoom("E", 0, 0);
                    doc.CommandAction.Zoom("S", .7, 0);
                    doc.SaveAs("c:\\test\\aaaa.vdcl");
                    doc.Prompt(null);
                }
                else if (String.Compare(commandname, "area", true) == 0)
				{
					success = true;
					double area = 0;
					double length = 0;
					// `CmdArea` asks the user for the boundary. Its false result stops the
					// command. Area is printed with 4 decimals in drawing units squared and length
					// in the document's length format.
					bool ret = doc.CommandAction.CmdArea(null,null,out area,out length);
					if (!ret) return;
					doc.Prompt("\r\n area: " + doc.lunits.FormatDecimalPrecision(area, 4) + " DU 2");
					doc.Prompt(null);
					doc.Prompt("\r\n length: " + doc.lunits.FormatLength(length) + " DU");
					doc.Prompt(null);
				}
 				else if (String.Compare(commandname, "trig", true) == 0)
				{
					success = true;

					gPoints points = new gPoints();
					// Five rings of sample points are built with `GetArcSamplePoints`, each call
					// using larger first two arguments and a smaller point count, plus one point
					// at (0,0,60).
					points += VectorDraw.Geometry.Globals.GetArcSamplePoints(16, 10, 0, Math.PI * 2, 50);
					points += VectorDraw.Geometry.Globals.GetArcSamplePoints(32, 20, 0, Math.PI * 2, 40);
					points += VectorDraw.Geometry.Globals.GetArcSamplePoints(48, 30, 0, Math.PI * 2, 30);
					points += VectorDraw.Geometry.Globals.GetArcSamplePoints(64, 40, 0, Math.PI * 2, 20);
					points += VectorDraw.Geometry.Globals.GetArcSamplePoints(78, 50, 0, Math.PI * 2, 10);
					points += new gPoint(0.0, 0.0, 60.0);
                    // The hole square runs from (-18,3) to (-3,18) and the outer square from
                    // (-35,-35) to (35,35). Each repeats its first point at the end so the outline
                    // is closed.
                    gPoints holeRect = new gPoints(new gPoint[] {new gPoint(-18.0, 3.0), new gPoint(-18.0,18.0),new gPoint(-3.0,18.0),new gPoint(-3.0,3.0),new gPoint(-18.0,3.0)});
                    
                    gPoints outerRect = new gPoints(new gPoint[]{new gPoint(-35,-35),new gPoint(-35,35),new gPoint(35,35),new gPoint(35,-35),new gPoint(-35,-35)});
                    vdArray<gPoints> pol = new vdArray<gPoints>(new gPoints[] { holeRect , outerRect});

                    ushort density = 8;
					// The first triangulation is used only to find where the two square outlines
					// cut the mesh, and those slice points are returned.
					gTriangles tri = Delaunay.Triangulate(points, density);

                    //now split the poly with points
                    gPoints polPoints = tri.GetSliceRegionPoints(pol, density);

                    // Triangulating again with the slice points added makes triangle edges follow
                    // both squares, so the inside and outside removal below cuts cleanly along
                    // them.
                    tri = Delaunay.Triangulate(points+polPoints, density);

                    tri.RemoveInsideTriangles(holeRect);
                    tri.RemoveOutsideTriangles(outerRect);

					
					// The ground surface is built from the original points and then given the
					// clipped triangles with `SelectUserTriangles`.
					vdGroundSurface entity = new  VectorDraw.Professional.vdFigures.vdGroundSurface(doc, points);
					entity.SelectUserTriangles(tri);
					doc.Model.Entities.AddItem(entity);
					doc.CommandAction.Zoom("e", null, null);
				}
                else if (String.Compare(commandname, "props", true) == 0)
                {
                    success = true;
                    doc.Prompt("Select entities:");
                    vdSelection retSelection = doc.ActionUtility.getUserSelection();
                    doc.Prompt(null);
                    // An empty or cancelled selection leaves the property grid unchanged.
                    if (retSelection == null || retSelection.Count == 0) return;
                    this.vdFramedControl.vdGrid.SelectedObject = retSelection;
                }
				else if (String.Compare(commandname, "typecs", true) == 0)
				{
					success = true;
					// Writes a C# stub file named test.cs on the desktop, with one class per type
					// the document's activator knows. The file is closed once all types are
					// written.
					StreamWriter sw = File.CreateText(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\test.cs");
					sw.WriteLine("using System;");
					sw.WriteLine("using System.Collections;");
					sw.WriteLine("using System.Drawing;");
					sw.WriteLine("namespace vdraw {\n");
					string[] arrName;
					string[] arrVal;
					Type[] arrType;
					int count = doc.Activator.getTypes(out arrName, out arrVal, out arrType);
					for (int i = 0; i < count; i++)
					{
						string name = arrName[i];
						string val = arrVal[i];
						Type type = arrType[i];
						// The type from `getTypes` is replaced by a lookup by name, and names that
						// do not resolve to a class are skipped.
						type = doc.Activator.GeTypeFromString(name);
						if (type != null)
							if (type.IsClass)
							{
								sw.WriteLine(String.Format("class {0} ",type.Name));
								sw.Write("{\n");
								PropertyInfo[] infos = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
								// For enumerable types, the first property named "Item" (matched
								// without regard to case) is written as an array field with stub
								// get, add and count methods instead of a plain field.
								bool isArray = type.GetInterface("IEnumerable", true) == null ? false : true;
								bool itemFound = false;
								foreach (PropertyInfo info in infos)
								{
									string typeName = info.PropertyType.Name;
									string name2 = info.Name;
                                    if (isArray && !itemFound && String.Equals(name2,"Item",StringComparison.InvariantCultureIgnoreCase) )
                                    {
                                        itemFound = true;
                                        sw.WriteLine(String.Format("\t{0}[] items;", typeName));
                                        sw.WriteLine("\t" + typeName + " getItem(int index){return items[index];}");
                                        sw.WriteLine( "\tvoid AddItem(" +typeName + " item){}");
                                        sw.WriteLine("\tint getCount(){return 0;}");
                                        continue;
                                    }
									// Other properties are written only if they are writable and
									// their type name is itself known to the activator. Each gets
									// a field plus commented-out getter and setter lines.
									if (!info.CanWrite) continue;
									if (!doc.Activator.ContainsType(typeName)) continue;
									sw.WriteLine(String.Format("\t{0} {1};",typeName , name2));
									sw.WriteLine("\t////"+typeName + " get" + name2 + "(){return null;}");
									sw.WriteLine("\t////void set" + name2 + "(" + typeName + " value){}");
									sw.WriteLine("\r\n");
								}
								sw.WriteLine("}\r\n");
							}
					}
					sw.WriteLine("}\r\n");
					sw.Close();
				}
				else if (String.Compare(commandname, "mv", true) == 0)
				{
					success = true;
					// Adds twelve split layouts, one for each listed style value. Each layout is
					// named by its enum `ToString`.
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)0).ToString(), (vdLayoutSplit.SplitStyleEnum)0));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)1).ToString(), (vdLayoutSplit.SplitStyleEnum)1));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)2).ToString(), (vdLayoutSplit.SplitStyleEnum)2));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)7).ToString(), (vdLayoutSplit.SplitStyleEnum)7));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)3).ToString(), (vdLayoutSplit.SplitStyleEnum)3));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)4).ToString(), (vdLayoutSplit.SplitStyleEnum)4));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)8).ToString(), (vdLayoutSplit.SplitStyleEnum)8));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)6).ToString(), (vdLayoutSplit.SplitStyleEnum)6));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)5).ToString(), (vdLayoutSplit.SplitStyleEnum)5));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)10).ToString(), (vdLayoutSplit.SplitStyleEnum)10));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)11).ToString(), (vdLayoutSplit.SplitStyleEnum)11));
					doc.LayOuts.AddItem(new vdLayoutSplit(doc, ((vdLayoutSplit.SplitStyleEnum)9).ToString(), (vdLayoutSplit.SplitStyleEnum)9));
				}
				else if (String.Compare(commandname, "w2v", true) == 0)
				{
					success = true;
					doc.Prompt("Xscale<1.0>");
                    object Xs = doc.ActionUtility.getUserDist(null);
					doc.Prompt(null);
					doc.Prompt("Yscale<1.0>");
					object Ys = doc.ActionUtility.getUserDist(null);
					doc.Prompt(null);
					doc.Prompt("rotation<0.0>");
					object Ang = doc.ActionUtility.getUserAngle(null);
					doc.Prompt(null);
					doc.Prompt("Origin<0,0,0>");
					object po = doc.ActionUtility.getUserPoint();
					doc.Prompt(null);
					Matrix vm = new VectorDraw.Geometry.Matrix();
					// Each missing answer keeps its identity default: scale 1, no rotation, no
					// translation. The calls are made in scale, rotate, translate order, and the
					// result replaces the world-to-view matrix before a redraw.
					vm.ScaleMatrix(Xs == null ? 1.0 : (double)Xs, Ys == null ? 1.0 : (double)Ys, 1.0);
					if (Ang != null)
						vm.RotateZMatrix((double)Ang);
					if (po != null)
						vm.TranslateMatrix(po as gPoint);
					doc.World2ViewMatrix = vm;
					doc.Redraw(true);
				}
            
        }

		/// <summary>
		/// Checks whether a polyline's samples form a closed outline whose opposite sides have
		/// equal length. Only the first four sample points are compared.
		/// </summary>
		bool IsPolylineRect(vdPolyline poly)
        {
            gPoints samplePts = new gPoints();

            samplePts.AddRange(poly.GetSamplePoints(0, 0.0));
            if (!samplePts.IsClosed())
                return false;
            // Sides 0-1 and 2-3, then sides 1-2 and 3-0, are compared within the library's default
            // point tolerance. No angle is compared.
            if (!VectorDraw.Geometry.Globals.AreEqual(samplePts[0].Distance3D(samplePts[1]), samplePts[2].Distance3D(samplePts[3]), VectorDraw.Geometry.Globals.DefaultPointEquality))
                return false;
            if (!VectorDraw.Geometry.Globals.AreEqual(samplePts[1].Distance3D(samplePts[2]), samplePts[3].Distance3D(samplePts[0]), VectorDraw.Geometry.Globals.DefaultPointEquality))
                return false;
            return true;
        }
        
		/// <summary>
		/// Saves one frame as testN.bmp in a testbmp folder on the desktop, where N is the item
		/// index. `Directory.CreateDirectory` does nothing when the folder already exists, so every
		/// call can run it.
		/// </summary>
		void GetWalkThroughBitmap(System.Drawing.Bitmap bmp, int ItemIndex,object userValue)
		{
			string file = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\testbmp\\test" + ItemIndex.ToString() + ".bmp";
			System.IO.Directory.CreateDirectory(Path.GetDirectoryName(file));
			bmp.Save(file);
		}

		/// <summary>
		/// The three permission attributes assert environment, web and local file read, write and
		/// append access for the duration of this method.
		/// </summary>
		[EnvironmentPermissionAttribute(SecurityAction.Assert, Unrestricted = true)]
        [WebPermissionAttribute(SecurityAction.Assert, Unrestricted = true)]
        [FileIOPermission(SecurityAction.Assert, AllLocalFiles = FileIOPermissionAccess.Read | FileIOPermissionAccess.Write|FileIOPermissionAccess.Append)]
        static bool MyOpenURL(string urlfilename, vdDocument doc)
		{
			// Returns true only when a local open or a memory load reports success. Any Uri
			// parsing error is printed and returns false.
			bool ret = false;
			Uri uri = null;
			try
			{
				uri = new Uri(urlfilename);
			}
			catch (Exception erro)
			{
               
				doc.Prompt("\r\n" + erro.Message);
				doc.Prompt(null);
				return false;
			}

			// A file Uri is opened directly from its local path, with no download and no progress
			// meter.
			if (uri.IsFile)//no url local file
			{
				ret = doc.Open(uri.LocalPath);
				return ret;
			}

			WebRequest req = null;
			MemoryStream ms = null;
			doc.MeterProgress.start("Downloading File ", 100);
			try
			{
				req = WebRequest.Create(uri);
				// `CacheIfAvailable` lets a cached copy satisfy the request instead of always
				// downloading again.
				req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.CacheIfAvailable);
				req.Method = "GET";
				WebResponse rsp = req.GetResponse();
				Stream stream = rsp.GetResponseStream();
				ms = new MemoryStream();

				// Progress is bytes read so far divided by the `Content-Length`. For example,
				// 40,960 of 102,400 bytes reports 0.4. Reading goes in 4096-byte chunks until
				// `Read` returns 0.
				long maxLength= rsp.ContentLength;
				long step = 0 ;
				byte[] buffer = new byte[4096];
				int read = stream.Read(buffer, 0, buffer.Length);
				while (read > 0)
				{
					step += read ;
					doc.MeterProgress.SetProgressBarPercent((double)step/maxLength);
					ms.Write(buffer, 0, read);
					read = stream.Read(buffer, 0, buffer.Length);
				}
				stream.Close();
			}
			catch (Exception er)
			{
                // Download errors are only printed. Execution continues to stop the meter and to
                // load whatever reached the memory stream.
                doc.Prompt("\r\n" + er.Message);
                doc.Prompt(null);
			}
			// The progress meter is stopped on both the success and the error path.
			doc.MeterProgress.stop();
			if (ms != null)
			{
				// The downloaded bytes are loaded into the current document from memory, and the
				// memory stream is then closed.
				ret =  doc.LoadFromMemory(ms, true);
				ms.Close();
			}
			return ret;
		}
    }
}
