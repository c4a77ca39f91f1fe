/*
 * Opens one DWG drawing, or every DWG in a folder, and rewrites it in place. Its Model-space
 * content can be rescaled and moved to the origin, and each figure is exploded. It can also get a
 * padded bounding rectangle and a set of attribute definitions, and it is saved with a 250x250
 * preview image. BlockFixer shows Form1, builds one document and passes it with each file name to
 * FixDrawing, which reads every option from the form's controls. After saving, the file can be
 * copied under the %BLOCKS% support path, and each outcome goes to the command line history.
 * Static fields carry the workspace to the progress handler and the last library error to the
 * save-failure message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using VectorDraw.Render;
using System.IO;
using vdxFcnv;
using AldaVio.CommonPaths;

namespace AldaVio.BlockFixer
{
	/// <summary>
	/// Load and Unload do nothing, so all the work starts when BlockFixer is called.
	/// </summary>
	public class MyPlugin : AldaVio.Interfaces.IPluginCore
	{
		/// <summary>
		/// Set by BlockFixer before the document's handlers are attached, because
		/// Document_OnProgress reads it; each call replaces it.
		/// </summary>
		static Workspace workSpace;
		/// <summary>
		/// Filled by doc_GenericError and not reset between files, so it keeps its value until the
		/// next library error.
		/// </summary>
		static string lastErr = null;
		/// <summary>
		/// Grants permission to every workspace and identity without any check.
		/// </summary>
		public bool HasPermissionToRun(AldaVio.Interfaces.IWorkspace ws, Identity id)
		{
			return true ;
		}
		
		/// <summary>
		/// This call is executed when the plugin is loaded. 
		/// </summary>
		public void Load(AldaVio.Interfaces.IWorkspace ws)
		{
		}
		/// <summary>
		/// This call is executed when the plugin is un-loaded. 
		/// </summary>
		public void Unload(AldaVio.Interfaces.IWorkspace ws)
		{
		}

		//v7.6_Changes
		public static void BlockFixer(Workspace ws)
		{
			// Stored first because Document_OnProgress, attached below, reads it while files are
			// opened and saved.
			workSpace = ws;
			Form1 f = new Form1(ws);
			
			// Cancel ends the command before any file is touched; any other dialog result goes on.
			if (f.ShowDialog() == DialogResult.Cancel)
				return;

			StringBuilder sb = new StringBuilder();

			// One hidden document component is reused for every file in a batch. Each call to FixDrawing
			// reopens the document from the next file rather than creating a new one.
			vdDocumentComponent theComponent = new vdDocumentComponent();
			// Progress is forwarded to the workspace progress display, and library errors are
			// captured into lastErr for the save-failure message.
			theComponent.Document.OnProgress += new ProgressEventHandler(Document_OnProgress);
			theComponent.Document.GenericError += doc_GenericError;

			vdDocument doc = theComponent.Document;
			doc.EnsureDefaults();
			if(f.ceBulk.Checked)
			{
				// Only .dwg files directly in the chosen folder are processed, not those in
				// subfolders; an empty folder processes nothing. Every file found is overwritten
				// in place.
				string[] fileList =Directory.GetFiles(f.bePath.Text, "*.dwg", SearchOption.TopDirectoryOnly);
				foreach (var fileName in fileList)
				{
					// Open, save and copy failures are logged inside FixDrawing, which then
					// returns, so the loop goes on with the next file.
					FixDrawing(ws, f, doc, fileName);
				}
			}
			else
			{
				// In single-file mode the path from beFile is processed and overwritten.
				FixDrawing(ws, f, doc, f.beFile.Text);
			}
		}
		//v7.6_Changes
		static void FixDrawing(Workspace ws, Form1 f, vdDocument doc, string fileName)
		{
			//opens dwgs 
			if (!ConversionUtilities.OpenDwg(doc, fileName))
			{
				// When the open fails nothing is changed or saved for this file.
				ws.MainForm.TheCommandLine.AppendHistory(string.Format("Error opening {0}", fileName));
				return;
			}

			// The selection is bound to the document and reused for this file: it is cleared and
			// refilled after each step that changes the entities, so later steps see the current
			// ones.
			vdSelection SSet = new vdSelection("fixerSel");
			SSet.SetUnRegisterDocument(doc);
			// All later steps work on the Model layout: selection, bounding box, added entities
			// and the preview.
			doc.ActiveLayOut = doc.LayOuts.FindName("Model");
			SSet.RemoveAll();

			// Selects every entity on the layout so the scale and move act on the whole drawing.
			SSet.Select(RenderSelect.SelectingMode.vdAllSelecting);
			// At most one factor is applied, the first checked option in this order, about (0,0);
			// if none is checked nothing is scaled. For example, inches to cm moves a point at
			// (10, 4) to (25.4, 10.16).
			if (!f.ceDontScale.Checked)
			{
				//manage scaling if we like
				if (f.ceMtoI.Checked)//meters to inches
					doc.CommandAction.CmdScale(SSet, new gPoint(0,0), 1 / 25.4);
				else if (f.ceItoM.Checked) //inches to meters
					doc.CommandAction.CmdScale(SSet, new gPoint(0, 0),  25.4);
				else if (f.ceMMtoCM.Checked) //millimeters to centimeters
					doc.CommandAction.CmdScale(SSet, new gPoint(0, 0),  1.0 / 10.0);
				else if (f.ceItoCM.Checked) //inches to cm
					doc.CommandAction.CmdScale(SSet, new gPoint(0,0), 2.54);
				else if (f.ceCMtoI.Checked) //cm to inches
					doc.CommandAction.CmdScale(SSet, new gPoint(0,0), 1.0  / 2.54);
			}
			Box bb=null;
			gPoint newOrigin, midPoint;
			//centers block in 'world'
			if (!f.ceDontMove.Checked)
			{
				// Re-selects so the box measures the entities after any scaling.
				SSet.Select(RenderSelect.SelectingMode.vdAllSelecting);
				bb = SSet.GetBoundingBox();
				// Example: a box from (10, 20) with width 40 and height 30 gives midPoint (30, 35)
				// and newOrigin (10, 20).
				midPoint = new gPoint(bb.Left + bb.Width / 2, bb.Bottom + bb.Height / 2);
				newOrigin = new gPoint(bb.Left, bb.Bottom);
				// ceLL moves the lower-left corner to the origin, shifting everything by (-10,
				// -20) in the example; otherwise the box centre goes there, a shift of (-30, -35).
				if (f.ceLL.Checked)
				{
					doc.CommandAction.CmdMove(SSet, newOrigin, new gPoint(0, 0));
				}
				else
				{
					doc.CommandAction.CmdMove(SSet, midPoint, new gPoint(0, 0));
				}
			}

			//v7.6_Changes
			foreach (vdFigure f1 in SSet)
			{
				f1.Explode();
				f1.Update();
			}
			// The selection is cleared and rebuilt after exploding, so the bounding box below
			// comes from the entities now on the layout.
			SSet.RemoveAll();
			SSet.Select(RenderSelect.SelectingMode.vdAllSelecting);

			//get updated BB for figure and
			//add it as a boundingbox
			bb = SSet.GetBoundingBox();
			// waste is 1% of the width, and ten times that is passed to AddWidth. For example,
			// width 40 gives waste 0.4 and passes 4. The height is not padded. This box positions
			// both the rectangle and the attribute base point.
			double waste = bb.Width/100;
			bb.AddWidth(waste * 10);

			if (f.ceShowBoundingBox.Checked)
			{
				// The rectangle starts at the padded box's lower-left corner, uses the colour
				// chosen on the form and is saved as part of the drawing.
				vdRect shapeRect = new vdRect();
				shapeRect.SetUnRegisterDocument(doc);
				shapeRect.setDocumentDefaults();
				shapeRect.PenColor.FromSystemColor((System.Drawing.Color)f.colorEditBB.EditValue);
				shapeRect.InsertionPoint = new gPoint(bb.Left, bb.Bottom);
				shapeRect.Height = bb.Height;
				shapeRect.Width = bb.Width;
				shapeRect.PenWidth = 0.10;
				doc.ActiveLayOut.Entities.AddItem(shapeRect);
			}
			//v7.7_Changes
			if (f.ceAddWCAtts.Checked)
			{
				//v7.7a_04/16/12
				AddAttributes(doc, ws, bb.MidPoint, 0.25);
			}

			// Clears the selection before saving; it is not used again for this file.
			SSet.RemoveAll();


			//resave
			doc.FileProperties.SaveImagePreview = true;
			// These title and subject values are written into the file properties of every drawing
			// saved here.
			doc.FileProperties.Title = "AldaVio Document";
			doc.FileProperties.Subject = "Cool Stuff";
			// Zooms to the extents and regenerates so the preview shows the whole, updated
			// drawing.
			doc.ActiveLayOut.ZoomExtents();
			doc.CommandAction.RegenAll();
			// The preview is rendered from the active layout. The Graphics is disposed before
			// SetPreviewImage and the Bitmap right after it, and SaveImagePreview makes the save
			// include the preview.
			Bitmap image = new Bitmap(250, 250);


			Graphics g = Graphics.FromImage(image);

			doc.ActiveLayOut.RenderToGraphics(g, null, image.Width, image.Height);
			g.Dispose();
			doc.FileProperties.SetPreviewImage(image);
			image.Dispose();
			// Saves over the file that was opened. On failure the copy step is skipped and lastErr
			// supplies the reason.
			if (!ConversionUtilities.SaveDwg(doc, fileName))
			{
				ws.MainForm.TheCommandLine.AppendHistory(string.Format("Error saving {0} - {1}", fileName, lastErr));
				return;
			}
			// The copy goes to %BLOCKS%\2D_Elevations when ceCopyEls is checked, otherwise to
			// %BLOCKS%\Shape Files, plus the optional txtFolder subfolder, which is created if
			// missing. txtPrepend is put in front of the name: "WC_" and "pump.dwg" give
			// "WC_pump.dwg".
			if (!f.ceDontCopy.Checked)
			{
				string toFolder = null;
				string newFileName = Path.GetFileName(fileName);
				if (f.ceCopyEls.Checked)
				{
					try
					{
						toFolder = Path.Combine(Paths.GetSupportPath("%BLOCKS%"), "2D_Elevations");
						if (!String.IsNullOrEmpty(f.txtFolder.Text))
						{
							toFolder = Path.Combine(toFolder, f.txtFolder.Text);
						}
						if (!Directory.Exists(toFolder))
						{
							Directory.CreateDirectory(toFolder);
						}
						if (!String.IsNullOrEmpty(f.txtPrepend.Text))
						{
							newFileName = f.txtPrepend.Text + newFileName;
						}
						// Copies the already-saved file, so both places hold the changes; an
						// existing file at the target is overwritten.
						File.Copy(fileName, Path.Combine(toFolder, newFileName), true);
					}
					catch (Exception)
					{
						// Any exception while building the folder or copying ends up here. The
						// converted file stays saved, and the "Converted" line is not written.
						ws.MainForm.TheCommandLine.AppendHistory(string.Format("Error copying {0} - the file has been converted by not copied", fileName));
						return;
					}
				}
				else
				{
					try
					{
						toFolder = Path.Combine(Paths.GetSupportPath("%BLOCKS%"), "Shape Files");
						if (!String.IsNullOrEmpty(f.txtFolder.Text))
						{
							toFolder = Path.Combine(toFolder, f.txtFolder.Text);
						}
						if (!Directory.Exists(toFolder))
						{
							Directory.CreateDirectory(toFolder);
						}
						if (!String.IsNullOrEmpty(f.txtPrepend.Text))
						{
							newFileName = f.txtPrepend.Text + newFileName;
						}
						File.Copy(fileName, Path.Combine(toFolder, newFileName), true);
					}
					catch (Exception)
					{
						ws.MainForm.TheCommandLine.AppendHistory(string.Format("Error copying {0} - the file has been converted by not copied", fileName));
						return;
					}
				}
			}
			// Reached only when the save and any requested copy succeeded.
			ws.MainForm.TheCommandLine.AppendHistory(string.Format("Converted: {0}", fileName));
			// Lets the UI repaint and handle messages between files in a batch.
			Application.DoEvents();
		}

		static void doc_GenericError(object sender, string Membername, string errormessage)
		{
			// Joins the member name and message with a dash; each new error replaces the one
			// before.
			lastErr = String.Format("{0}-{1}", Membername, errormessage);
		}
		static void Document_OnProgress(object sender, long percent, string jobDescription)
		{
			// percent is cast to int for the workspace progress display.
			workSpace.Commands.SetProgress((int)percent);
		}

		// USE_CASE:Add Attributes
		static void AddAttributes(vdDocument	doc,
			Workspace	ws,
			gPoint		basepoint,
			double		textHeight)
		{
			// Scans the layout for existing attribute definitions and matches their tags
			// case-insensitively. Each recognised one gets its value set to the upper-case tag
			// name. A definition is then added for each recognised tag that was not found, all at
			// basepoint with textHeight. The CreatedWith, Read Only EquipID and WC_TYPE
			// definitions are added on every call, whatever already exists.
			vdAttribDef sysName = new vdAttribDef();
			vdAttribDef location = new vdAttribDef();
			vdAttribDef mfg = new vdAttribDef();
			vdAttribDef eName = new vdAttribDef();
			vdAttribDef alias = new vdAttribDef();

			gPoint workPoint = new gPoint();
			VdConstHorJust horJust = 0;
			VdConstVerJust vertJust = 0;
			bool found_sysname;
			bool found_location;
			bool found_mfgname;
			bool found_eqname;
			bool found_alias;
			bool found_desc;
			bool found_user1;
			bool found_user2;
			bool found_user3;
			bool found_user4;
			vdAttribDef tempAtt = null;

			found_sysname = false;
			found_location = false;
			found_mfgname = false;
			found_eqname = false;
			found_alias = false;
			found_desc = false;
			found_user1 = false;
			found_user2 = false;
			found_user3 = false;
			found_user4 = false;


			foreach (vdFigure fig in doc.ActiveLayOut.Entities)
			{
				if (fig is vdAttribDef)
				{
					tempAtt = (vdAttribDef)fig;
					// Both MANUFACTURER and MANUFACTURERNAME count as the manufacturer tag; tags
					// outside this list are left untouched.
					if (tempAtt.TagString.ToUpper() == "SYSNAME")
					{
						found_sysname = true;
						tempAtt.ValueString = "SYSNAME";
					}
					else
					{
						if (tempAtt.TagString.ToUpper() == "MANUFACTURER" || tempAtt.TagString.ToUpper() == "MANUFACTURERNAME")
						{
							found_mfgname = true;
							tempAtt.ValueString = "MANUFACTURER";
						}
						else
						{
							if (tempAtt.TagString.ToUpper() == "EQUIPMENTNAME")
							{
								found_eqname = true;
								tempAtt.ValueString = "EQUIPMENTNAME";
							}
							else
							{
								if (tempAtt.TagString.ToUpper() == "LOCATION")
								{
									found_location = true;
									tempAtt.ValueString = "LOCATION";
								}
								else
								{
									if (tempAtt.TagString.ToUpper() == "ALIAS")
									{
										found_alias = true;
										tempAtt.ValueString = "ALIAS";
									}
									else if (tempAtt.TagString.ToUpper() == "DESCRIPTION")
									{
										found_desc = true;
										tempAtt.ValueString = "DESCRIPTION";
									}
									else if (tempAtt.TagString.ToUpper() == "USER1")
									{
										found_user1 = true;
										tempAtt.ValueString = "USER1";
									}
									else if (tempAtt.TagString.ToUpper() == "USER2")
									{
										found_user2 = true;
										tempAtt.ValueString = "USER2";
									}
									else if (tempAtt.TagString.ToUpper() == "USER3")
									{
										found_user3 = true;
										tempAtt.ValueString = "USER3";
									}
									else if (tempAtt.TagString.ToUpper() == "USER4")
									{
										found_user4 = true;
										tempAtt.ValueString = "USER4";
									}
								}
							}
						}
					}
				}
			}
			// Every new definition is centred horizontally on basepoint and sits on it by its
			// bottom edge, so they all share one spot.
			horJust = VdConstHorJust.vdTextHorCenter;
			vertJust = VdConstVerJust.vdTextVerBottom;
			//Add the attributes to the document if they are not already there
			if (!found_sysname)
			{
				workPoint = basepoint;
				// SysName is the only definition created visible. Its layer and style, like the
				// next four, are looked up by name but not created here.
				sysName = CreateAttrib(false, "SysName", "SysName", workPoint, textHeight, "SysNames", doc);
				sysName.HorJustify = horJust;
				sysName.VerJustify = vertJust;
				sysName.Layer = doc.Layers.FindName("SysNames");
				sysName.Style = doc.TextStyles.FindName("WC_SYSNAME");
				sysName.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(sysName);
				sysName = null;
			}
			if (!found_location)
			{
				workPoint = basepoint;
				location = CreateAttrib(true, "Location", "Location", workPoint, textHeight, "Location", doc);
				location.HorJustify = horJust;
				location.VerJustify = VdConstVerJust.vdTextVerBottom;
				location.Layer = doc.Layers.FindName("Location");
				location.Style = doc.TextStyles.FindName("WC_LOCATION");
				location.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(location);
			}

			if (!found_mfgname)
			{
				workPoint = basepoint;
				mfg = CreateAttrib(true, "ManufacturerName", "Manufacturer", workPoint, textHeight, "Manufacturer", doc);
				mfg.HorJustify = horJust;
				mfg.VerJustify = VdConstVerJust.vdTextVerBottom;
				mfg.Layer = doc.Layers.FindName("Manufacturer");
				mfg.Style = doc.TextStyles.FindName("WC_MANUFACTURER");
				mfg.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(mfg);
			}
			if (!found_eqname)
			{
				workPoint = basepoint;
				eName = CreateAttrib(true, "EquipmentName", "EquipmentName", workPoint, textHeight, "Equipment", doc);
				eName.HorJustify = horJust;
				eName.VerJustify = VdConstVerJust.vdTextVerBottom;
				eName.Layer = doc.Layers.FindName("Equipment");
				eName.Style = doc.TextStyles.FindName("WC_EQUIPMENT");
				eName.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(eName);
			}
			if (!found_alias)
			{
				workPoint = basepoint;
				alias = CreateAttrib(true, "Alias", "Alias", workPoint, textHeight, "Alias", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("Alias");
				alias.Style = doc.TextStyles.FindName("WC_ALIAS");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
			}
			doc.PointStyleMode = 7;
			doc.PointStyleSize = 0.25;
			//v7.7_Changes
			//create textstyle for attribs and layers
			vdTextstyle tempStyle = new vdTextstyle();
			// Text styles and layers for the description and user tags are created only when
			// missing, so the lookups below find them.
			tempStyle = doc.TextStyles.FindName("WC_DESCRIPTION");
			if (tempStyle == null)
			{
				doc.TextStyles.Add("WC_DESCRIPTION");
			}
			tempStyle = doc.TextStyles.FindName("WC_USER1");
			if (tempStyle == null)
			{
				doc.TextStyles.Add("WC_USER1");
			}
			tempStyle = doc.TextStyles.FindName("WC_USER2");
			if (tempStyle == null)
			{
				doc.TextStyles.Add("WC_USER2");
			}
			tempStyle = doc.TextStyles.FindName("WC_USER3");
			if (tempStyle == null)
			{
				doc.TextStyles.Add("WC_USER3");
			}
			tempStyle = doc.TextStyles.FindName("WC_USER4");
			if (tempStyle == null)
			{
				doc.TextStyles.Add("WC_USER4");
			}

			vdLayer tempLayer = null;
			tempLayer = doc.Layers.FindName("WC_DESCRIPTION");
			if (tempLayer == null)
			{
				doc.Layers.Add("WC_DESCRIPTION");
			}
			tempLayer = doc.Layers.FindName("WC_USER1");
			if (tempLayer == null)
			{
				doc.Layers.Add("WC_USER1");
			}
			tempLayer = doc.Layers.FindName("WC_USER2");
			if (tempLayer == null)
			{
				doc.Layers.Add("WC_USER2");
			}
			tempLayer = doc.Layers.FindName("WC_USER3");
			if (tempLayer == null)
			{
				doc.Layers.Add("WC_USER3");
			}
			tempLayer = doc.Layers.FindName("WC_USER4");
			if (tempLayer == null)
			{
				doc.Layers.Add("WC_USER4");
			}


			workPoint = basepoint;
			if (!found_desc)
			{
				alias = null;
				// Placed on the WC_DESCRIPTION layer and style that were ensured above; the USER1
				// to USER4 blocks follow the same pattern with their own names.
				alias = CreateAttrib(true, "EquipmentDescription", "Description", workPoint, textHeight, "WC_DESCRIPTION", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("WC_DESCRIPTION");
				alias.Style = doc.TextStyles.FindName("WC_DESCRIPTION");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
			}

			workPoint = basepoint;
			if (!found_user1)
			{
				alias = null;
				alias = CreateAttrib(true, "USER1", "USER1", workPoint, textHeight, "WC_USER1", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("WC_USER1");
				alias.Style = doc.TextStyles.FindName("WC_USER1");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
			}
			workPoint = basepoint;
			if (!found_user2)
			{
				alias = null;
				alias = CreateAttrib(true, "USER2", "USER2", workPoint, textHeight, "WC_USER2", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("WC_USER2");
				alias.Style = doc.TextStyles.FindName("WC_USER2");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
			}
			workPoint = basepoint;
			if (!found_user3)
			{
				alias = null;
				alias = CreateAttrib(true, "USER3", "USER3", workPoint, textHeight, "WC_USER3", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("WC_USER3");
				alias.Style = doc.TextStyles.FindName("WC_USER3");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
			}
			workPoint = basepoint;
			if (!found_user4)
			{
				alias = null;
				alias = CreateAttrib(true, "USER4", "USER4", workPoint, textHeight, "WC_USER4", doc);
				alias.HorJustify = horJust;
				alias.VerJustify = VdConstVerJust.vdTextVerBottom;
				alias.Layer = doc.Layers.FindName("WC_USER4");
				alias.Style = doc.TextStyles.FindName("WC_USER4");
				alias.Invalidate();
				doc.ActiveLayOut.Entities.AddItem(alias);
				alias = null;
			}

			//always add this info to the file
			alias = CreateAttrib(true, "CreatedWith", AldaVioVersionNumber.Version8.ToString(), workPoint, textHeight, "0", doc);
			alias.HorJustify = horJust;
			alias.VerJustify = VdConstVerJust.vdTextVerBottom;
			alias.Invalidate();
			doc.ActiveLayOut.Entities.AddItem(alias);
			alias = null;

			//v7.9jh_Changes
			alias = CreateAttrib(true, "Read Only EquipID", string.Empty, workPoint, textHeight, "0", doc);
			alias.HorJustify = horJust;
			alias.VerJustify = VdConstVerJust.vdTextVerBottom;
			alias.Invalidate();
			doc.ActiveLayOut.Entities.AddItem(alias);
			alias = null;


			alias = CreateAttrib(true, "WC_TYPE", "WC_EQUIPMENT", workPoint, textHeight, "0", doc);
			alias.HorJustify = horJust;
			alias.VerJustify = VdConstVerJust.vdTextVerBottom;
			alias.Invalidate();
			doc.ActiveLayOut.Entities.AddItem(alias);
			alias = null;


		}

		/// <summary>
		/// Builds an attribute definition bound to doc with the document defaults, without adding
		/// it to the layout; the caller sets justification and style and adds it. A null or empty
		/// tag or value becomes String.Empty, and the layer is looked up by name.
		/// </summary>
		static vdAttribDef CreateAttrib(bool			invisible,
			string			tag,
			string			value,
			gPoint			Insertionpt,
			double			txtHt,
			string			layername,
			vdDocument		doc)
		{
			vdAttribDef myAttrib = new vdAttribDef();
			myAttrib.SetUnRegisterDocument(doc);
			myAttrib.setDocumentDefaults();

			myAttrib.Height = txtHt;
			myAttrib.TagString = String.IsNullOrEmpty(tag) ? String.Empty : tag;
			myAttrib.ValueString = String.IsNullOrEmpty(value) ? String.Empty : value;
			myAttrib.Layer = doc.Layers.FindName(layername);


			myAttrib.InVisibleMode = invisible;
			myAttrib.InsertionPoint = Insertionpt;

			return myAttrib;
		}

	}

}
