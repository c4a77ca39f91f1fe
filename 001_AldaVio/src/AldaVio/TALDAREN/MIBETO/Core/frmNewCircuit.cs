/*
 * Pages through the proposed cable rows of a new-circuit form. For the current page it fills
 * gvFrom with the source system's outputs and gvTo with the destination system's inputs.
 * DoNavigation reads the page number NavCurrent and the page size spinCount, selects that page's
 * rows in gvProposedManual, and resolves the near-end and far-end systems from the first cable on
 * the page. It then binds pin lists filtered to that page's pins to outputsCollectionBindingSource
 * and inputsCollectionBindingSource. When a page runs past the proposed rows, the method follows
 * the chain instead: the current destination becomes the new source, and project cables on the
 * selected pins name the next destination. Along the way it sets CurrentCable, switches the
 * jumper, backbone, segment and length controls on or off, and keeps graphicalOverlay1 disabled
 * until it finishes.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
        using DevExpress.XtraEditors.Controls;
        using DevExpress.XtraEditors.Repository;
        using DevExpress.XtraGrid;
        using DevExpress.XtraGrid.Views;
        using DevExpress.XtraLayout.Utils;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using System;
using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using AldaVio.GlobalDataAccess;
using AldaVio.GlobalDataAccess.Extensions;
using AldaVio.ES.Common;
using VectorDraw.Professional.vdPrimaries;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Linq;

namespace AldaVio.TALDAREN.MIBETO.Core
{
	public partial class frmNewCircuit : DevExpress.XtraEditors.XtraForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged
	{
		
		#region "Functions"
		/// <summary>
		/// Moves the form to the page held in NavCurrent and rebinds both pin grids for it. Page n
		/// covers rows (n-1)*spinCount through n*spinCount-1 of gvProposedManual. A page that
		/// reaches past the last proposed row sets block_pin_select and follows the chain from the
		/// current destination. NoInlining stops the JIT from inlining this method into its
		/// callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void DoNavigation()
		{
			// The overlay stays off while grids and bindings change, and it is turned back on at
			// both early returns and at the end of the method.
			graphicalOverlay1.Enabled = false;
			
			bool block_pin_select = false;
			// Past the last page the number is pinned at NavMax+1 and Next is disabled. NavCurrent
			// can therefore be at most one page beyond NavMax, and that page always follows the
			// chain.
			if (NavCurrent >= (NavMax + 1))
			{
				this.navCurrent = (this.navMax + 1);
				block_pin_select = true;
				this.butNext.Enabled = false;
			}
			else if (NavCurrent <= NavMax)
			{
				this.butNext.Enabled = true;
			}
			
			// Lower bound: any page number at or below navMin is raised to navMin.
			if (NavCurrent <= navMin)
			{
				NavCurrent = navMin;
			}
			
			// Prev is available only above page navMin+1. The circuit name and master source
			// system can be edited only while Prev is unavailable, so they lock once the user has
			// moved past the first page.
			this.butPrev.Enabled = (this.navCurrent > (this.navMin + 1));
			this.beCircuitName.Enabled = !this.butPrev.Enabled;
			this.lueMasterSrcSys.Enabled = this.beCircuitName.Enabled;
			// Automatic options need at least one proposed row, and spinStartingOrdinal mirrors
			// the page number.
			this.groupAuto.Enabled = (this.gvProposedManual.RowCount > 0);
			this.spinStartingOrdinal.EditValue = this.navCurrent;
			
			// Example: spinCount 4 and NavCurrent 3 give start_row 8, so the page spans rows 8 to
			// 11. NavCurrent 0 keeps start_row at 0.
			int row_count = System.Convert.ToInt32(this.spinCount.EditValue);
			int start_row = 0;
			if (NavCurrent > 0)
			{
				start_row = (NavCurrent * row_count) - row_count;
			}
			
			// Compares the page's last row index with the grid's last row. With 10 rows, page size
			// 4 and page 3, row 11 is greater than 9, so the page is not fully covered and chain
			// mode is used.
			if (((navCurrent * row_count) - 1) > (gvProposedManual.RowCount - 1))
			{
				block_pin_select = true;
			}
			
			
			
			// Both predicates start from PredicateBuilder.False, and each Or adds one allowed
			// name. If no names are added, the filter matches nothing.
			int[] src_rows = null;
			int[] dest_rows = null;
			System.Collections.Generic.List<string> from_ordinals = new System.Collections.Generic.List<string>();
			System.Linq.Expressions.Expression<System.Func<AldaVio.GlobalDataAccess.Inputs, bool>> inputPredicate = AldaVio.GlobalDataAccess.Extensions.PredicateBuilder.False<AldaVio.GlobalDataAccess.Inputs>();
			System.Linq.Expressions.Expression<System.Func<AldaVio.GlobalDataAccess.Outputs, bool>> outputPredicate = AldaVio.GlobalDataAccess.Extensions.PredicateBuilder.False<AldaVio.GlobalDataAccess.Outputs>();
			
			// When try_swap is true, a cable is read from its destination side: its source and
			// destination pins, systems and locations trade roles.
			bool try_swap = false;
			
			if (block_pin_select == true)
			{
				from_ordinals = new System.Collections.Generic.List<string>();
				src_rows = this.gvProposedManual.GetSelectedRows();
				dest_rows = this.gvTo.GetSelectedRows();
				
				// If fewer rows of gvProposedManual are selected than a page holds, the chain is
				// not followed. The destination side is cleared and reopened for a manual choice,
				// and Next is disabled.
				if (row_count > src_rows.Length)
				{
					this.inputsCollectionBindingSource.DataSource = null;
					
					this.lueSystemsAtDest.Enabled = true;
					this.lueSystemsAtDest.EditValue = null;
					
					this.CurrentCable = null;
					this.butIncludeBBSegment.Enabled = false;
					this.butVirtualJumper.Enabled = false;
					this.butAddJumper.Enabled = true;
					this.butHSegment.Enabled = true;
					this.spinLength.Enabled = true;
					this.butNext.Enabled = false;
				}
				else
				{
					
					// src_equip keeps the source shown before this step. If the next hop leads
					// back to it, the chain ends.
					AldaVio.ProjectFile.DAL.Systems src_equip = this.beFromEquip.EditValue as AldaVio.ProjectFile.DAL.Systems;
					
					AldaVio.ProjectFile.DAL.SystemsCollection systems1 = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
					systems1.LoadAll();
					
					// The destination chosen in lueSystemsAtDest is looked up by its GUID and
					// placed in beFromEquip, which moves the view one hop along the circuit.
					AldaVio.ProjectFile.DAL.Systems selected_system1 = systems1.FindByPrimaryKey((System.Guid)this.lueSystemsAtDest.EditValue);
					
					
					this.beFromEquip.EditValue = selected_system1;
					
					
					
					// Collects the OrdinalNo of each selected row in gvTo; these names filter the
					// new source's outputs and pick the continuing cable. A row without an
					// OrdinalNo sets try_swap, so cables are then matched on their destination side.
					for (int i = 0; i <= dest_rows.Length - 1; i++)
					{
						if ((dest_rows.Length > 0) && string.IsNullOrEmpty(this.gvTo.GetRowCellDisplayText(dest_rows[i], "OrdinalNo")))
						{
							if (try_swap == false)
							{
								try_swap = true;
							}
						}
						
						string ordinalNo = this.gvTo.GetRowCellDisplayText(dest_rows[i], "OrdinalNo");
						
						from_ordinals.Add(ordinalNo);
					}
					
					
					
					AldaVio.ProjectFile.DAL.SystemsCollection systems2 = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
					systems2.LoadAll();
					
					AldaVio.ProjectFile.DAL.Systems selected_system2 = systems2.FindByPrimaryKey((System.Guid)this.lueSystemsAtDest.EditValue);
					
					if (systems2 == null)
					{
						if (this.SourceCFEItem != null)
						{
							if ((string.IsNullOrEmpty(this.SourceCFEItem.Sysname) == false))
							{
								selected_system2 = this.SourceCFEItem;
							}
						}
					}
					
					
					// Without a destination system there are no outputs to list for the new
					// source.
					if (selected_system2 == null)
					{
						this.outputsCollectionBindingSource.DataSource = null;
					}
					else
					{
						// Narrows the new source's outputs to the pin names carried over from
						// gvTo. If nothing matches, the filter is dropped and every output is
						// shown sorted by Name, and the connector step on the next branch is not
						// applied.
						AldaVio.GlobalDataAccess.OutputsCollection outs = this.GetOutputsCollectionFromSysName(selected_system2);
						
						outputPredicate = AldaVio.GlobalDataAccess.Extensions.PredicateBuilder.False<AldaVio.GlobalDataAccess.Outputs>();
						
						foreach (string temp_ordinal in from_ordinals)
						{

							outputPredicate = outputPredicate.Or<AldaVio.GlobalDataAccess.Outputs>(p => p.Name == temp_ordinal);
						}
						
						outs.Filter = outs.AsQueryable<AldaVio.GlobalDataAccess.Outputs>().Where(outputPredicate).OrderBy(p => p.Name);
						
						
						if (outs.Count == 0)
						{
							outs.Filter = null;
							outs.Filter = outs.AsQueryable<AldaVio.GlobalDataAccess.Outputs>().OrderBy(p => p.Name);
							
							this.outputsCollectionBindingSource.DataSource = null;
							this.outputsCollectionBindingSource.DataSource = outs;
							
							this.ExtendGVFromData(selected_system2);
							
							//select them by default in the grid
							this.gvFrom.SelectAll();
						}
						else
						{
							outs = FixOutputConnectors(outs, selected_system2);
							
							this.outputsCollectionBindingSource.DataSource = null;
							this.outputsCollectionBindingSource.DataSource = outs;
							
							this.ExtendGVFromData(selected_system2);
							
							//select them by default in the grid
							this.gvFrom.SelectAll();
						}
						
						
						//Load the cable from the "other" side
						AldaVio.ProjectFile.DAL.CablesCollection cables = new AldaVio.ProjectFile.DAL.CablesCollection(workSpace.CurrentProjectConnection);
						// equipment_src is the system just moved into beFromEquip.
						AldaVio.ProjectFile.DAL.Systems equipment_src = this.beFromEquip.EditValue as AldaVio.ProjectFile.DAL.Systems;
						
						// Without swap, the candidate cables are those leaving the new source;
						// with swap, they are those arriving at it.
						if (try_swap == false)
						{
							// The location compared depends on the project's UseV7Locations
							// setting: QualifiedLocation (Location where it is empty) when it is off,
							// Location when it is on.
							if (workSpace.Settings.ProjectSettings.UseV7Locations == false)
							{
								cables.Query.Where(new object[]{cables.Query.SRCSys == equipment_src.Sysname && cables.Query.SRCLoc == QualifiedLocationOf(equipment_src)});
							}
							else
							{
								cables.Query.Where(new object[]{cables.Query.SRCSys == equipment_src.Sysname && cables.Query.SRCLoc == equipment_src.Location});
							}
						}
						else
						{
							if (workSpace.Settings.ProjectSettings.UseV7Locations == false)
							{
								cables.Query.Where(new object[]{cables.Query.DestSys == equipment_src.Sysname && cables.Query.DestLoc == QualifiedLocationOf(equipment_src)});
							}
							else
							{
								cables.Query.Where(new object[]{cables.Query.DestSys == equipment_src.Sysname && cables.Query.DestLoc == equipment_src.Location});
							}
						}
						
						
						// If the query loads no rows, the else branch resets the destination side.
						if (cables.Query.Load())
						{
							
							//Select the cables based on the ordinals of the bound items
							System.Linq.Expressions.Expression<System.Func<AldaVio.ProjectFile.DAL.Cables, bool>> cablePredicate = AldaVio.GlobalDataAccess.Extensions.PredicateBuilder.False<AldaVio.ProjectFile.DAL.Cables>();
							
							// Keeps only cables on the carried pins, matched by SRCPin or by
							// DestPin depending on try_swap. Ordering by CktOrdinal puts the
							// lowest ordinal at cables[0].
							foreach (string temp_in in from_ordinals)
							{
								if (try_swap == false)
								{
									cablePredicate = cablePredicate.Or<AldaVio.ProjectFile.DAL.Cables>(p => p.SRCPin == temp_in);
								}
								else
								{
									cablePredicate = cablePredicate.Or<AldaVio.ProjectFile.DAL.Cables>(p => p.DestPin == temp_in);
								}
							}
							
							cables.Filter = cables.AsQueryable<AldaVio.ProjectFile.DAL.Cables>().Where(cablePredicate).OrderBy(p => p.CktOrdinal);
							
							// The chain stops when no cable continues from those pins, or when the
							// last matching cable has the same CableNo as proposal row
							// start_row-1, the row just before this page. For example, page 3 with
							// page size 4 checks row 7.
							if (cables.Count == 0 || cables[cables.Count - 1].CableNo == this.gvProposedManual.GetRowCellDisplayText(start_row - 1, "CableNo"))
							{
								
								this.inputsCollectionBindingSource.DataSource = null;
								
								this.lueSystemsAtDest.Enabled = true;
								this.lueSystemsAtDest.EditValue = null;
								
								this.CurrentCable = null;
								this.butIncludeBBSegment.Enabled = false;
								this.butVirtualJumper.Enabled = false;
								this.butAddJumper.Enabled = true;
								this.butHSegment.Enabled = true;
								this.spinLength.Enabled = true;
							}
							else
							{
								
								//Now we load the new system
								AldaVio.ProjectFile.DAL.SystemsCollection destSystems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
								
								AldaVio.ProjectFile.DAL.Systems found_system = null;
								
								// The far end of cables[0] names the next system: its destination
								// normally, its source when swapped.
								if (try_swap == false)
								{
									//use this method to allow for spaces in the names
									destSystems = destSystems.QueryBySysNameLocation(cables[0].DestSys, cables[0].DestLoc);
								}
								else
								{
									destSystems = destSystems.QueryBySysNameLocation(cables[0].SRCSys, cables[0].SRCLoc);
								}
								
								// DestinationCFEItem replaces a missing query result only when it
								// is set; otherwise a missing system leaves the destination empty.
								if (destSystems == null && DestinationCFEItem != null)
								{
									found_system = DestinationCFEItem;
								}
								else if (destSystems != null)
								{
									found_system = destSystems[0];
								}
								
								if (found_system == null)
								{
									this.inputsCollectionBindingSource.DataSource = null;
								}
								else
								{
									// A next hop that returns to the system this step started from
									// ends the chain and reopens the destination lookup.
									if (found_system.Equals(src_equip))
									{
										this.inputsCollectionBindingSource.DataSource = null;
										
										this.lueSystemsAtDest.Enabled = true;
										this.lueSystemsAtDest.EditValue = null;
										
										CurrentCable = null;
										this.butIncludeBBSegment.Enabled = false;
										this.butVirtualJumper.Enabled = false;
										this.butAddJumper.Enabled = true;
										this.spinLength.Enabled = true;
										this.butHSegment.Enabled = true;
									}
									else
									{
										// Otherwise the far system becomes the destination. Its
										// inputs are filtered to the far-end pin of every matching
										// cable, bound to gvTo and selected, and cables[0] becomes
										// CurrentCable. The destination lookup stays locked while
										// a cable drives it.
										this.lueSystemsAtDest.EditValue = found_system.SysNameGUID;
										
										AldaVio.GlobalDataAccess.InputsCollection ins = GetInputsCollectionFromSysName(found_system);
										
										inputPredicate = AldaVio.GlobalDataAccess.Extensions.PredicateBuilder.False<AldaVio.GlobalDataAccess.Inputs>();
										
										foreach (AldaVio.ProjectFile.DAL.Cables currentCable in cables)
										{
											if (try_swap == false)
											{
												inputPredicate = inputPredicate.Or<AldaVio.GlobalDataAccess.Inputs>(p => p.Name == currentCable.DestPin);
											}
											else
											{
												inputPredicate = inputPredicate.Or<AldaVio.GlobalDataAccess.Inputs>(p => p.Name == currentCable.SRCPin);
											}
										}

										ins.Filter = ins.AsQueryable<AldaVio.GlobalDataAccess.Inputs>().Where(inputPredicate).OrderBy(p => p.Name);
										
										ins = FixInputConnectors(ins, found_system);
										
										this.inputsCollectionBindingSource.DataSource = null;
										this.inputsCollectionBindingSource.DataSource = ins;
										
										this.ExtendGVToData(found_system);
										
										//select them by default in the grid
										this.gvTo.SelectAll();
										
										
										this.CurrentCable = cables[0];
										
										this.lueSystemsAtDest.Enabled = false;
										
										// A backbone cable that already has a CktID allows a
										// virtual jumper. A backbone cable without a CktID can be
										// included as a backbone segment. A non-backbone cable, or
										// one with no IsBackbone value, disables both buttons.
										if ((this.CurrentCable.IsBackbone.HasValue))
										{
											if ((this.CurrentCable.IsBackbone.HasValue))
											{
												if ((this.CurrentCable.IsBackbone.Value))
												{
													if ((this.CurrentCable.CktID.HasValue))
													{
														this.butIncludeBBSegment.Enabled = false;
														this.butVirtualJumper.Enabled = true;
													}
													else
													{
														this.butIncludeBBSegment.Enabled = true;
														this.butVirtualJumper.Enabled = false;
													}
												}
												else
												{
													this.butIncludeBBSegment.Enabled = false;
													this.butVirtualJumper.Enabled = false;
												}
											}
										}
										else
										{
											this.butIncludeBBSegment.Enabled = false;
											this.butVirtualJumper.Enabled = false;
										}
										// Invalidate(true) also repaints the child controls.
										this.Invalidate(true);
									}
								}
							}
						}
						else
						{
							// The query found no cables, so the destination is cleared and its
							// lookup reopened for a manual choice.
							this.lueSystemsAtDest.EditValue = null;
							this.CurrentCable = null;
							this.lueSystemsAtDest.Enabled = true;
							this.butIncludeBBSegment.Enabled = false;
							this.butVirtualJumper.Enabled = false;
							this.butAddJumper.Enabled = true;
							this.spinLength.Enabled = true;
							this.butHSegment.Enabled = true;
							this.Invalidate(true);
						}
					}
				}
			}
			else
			{
				// On a page inside the proposal, the cable in the page's first row drives both
				// grids. A null row resets the page for manual entry.
				AldaVio.ProjectFile.DAL.Cables currentCable = this.gvProposedManual.GetRow(start_row) as AldaVio.ProjectFile.DAL.Cables;
				
				// freezeGridEvents stays raised while ClearSelection and SelectRange change the
				// grid's selection.
				this.freezeGridEvents = true;
				
				if (currentCable == null)
				{
					this.gvProposedManual.ClearSelection();
					
					this.CurrentCable = null;
					
					this.lueSystemsAtDest.Enabled = true;
					
					this.butIncludeBBSegment.Enabled = false;
					this.butVirtualJumper.Enabled = false;
					this.butAddJumper.Enabled = true;
					this.spinLength.Enabled = true;
					this.butHSegment.Enabled = true;
				}
				else
				{
					this.gvProposedManual.ClearSelection();
					
					int end_row = start_row + row_count - 1;
					
					this.gvProposedManual.SelectRange(start_row, end_row);
					
					// DoEvents lets queued window messages run before the selected rows are read
					// back into src_rows.
					System.Windows.Forms.Application.DoEvents();
					
					src_rows = this.gvProposedManual.GetSelectedRows();
					
					// When IsSDReversed is true, the cable is read swapped: the source comes from
					// the Dest columns and the destination from the SRC columns. A null or false
					// value keeps try_swap false.
					if (currentCable.IsSDReversed.HasValue)
					{
						if ((currentCable.IsSDReversed.Value == true))
						{
							try_swap = currentCable.IsSDReversed.Value;
						}
					}
					
					this.freezeGridEvents = false;
					
					
					
					// The near-end system is found by its name and location pair. If there is no
					// match, SourceCFEItem is shown in beFromEquip instead.
					AldaVio.ProjectFile.DAL.SystemsCollection systems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
					systems.LoadAll();
					
					AldaVio.ProjectFile.DAL.Systems selected_system = null;
					
					if (try_swap == false)
					{
						selected_system = systems.FindSysNameLocationPair(currentCable.SRCSys, currentCable.SRCLoc);
						
						if (selected_system == null)
						{
							this.beFromEquip.EditValue = this.SourceCFEItem;
						}
						else
						{
							this.beFromEquip.EditValue = selected_system;
						}
					}
					else
					{
						selected_system = systems.FindSysNameLocationPair(currentCable.DestSys, currentCable.DestLoc);
						
						if (selected_system == null)
						{
							this.beFromEquip.EditValue = this.SourceCFEItem;
						}
						else
						{
							this.beFromEquip.EditValue = selected_system;
						}
					}
					
					if (this.beFromEquip.EditValue == null)
					{
						this.beFromEquip.EditValue = this.SourceCFEItem;
					}
					
					
					
					// Reads the near-end pin of each row on the page.
					for (int i = 0; i <= src_rows.Length - 1; i++)
					{
						string ordinalNo;
						
						if (try_swap == false)
						{
							ordinalNo = this.gvProposedManual.GetRowCellDisplayText(src_rows[i], "SRCPin");
						}
						else
						{
							ordinalNo = this.gvProposedManual.GetRowCellDisplayText(src_rows[i], "DestPin");
						}
						
						from_ordinals.Add(ordinalNo);
					}
					
					
					
					//Load the system it is going to
					
					AldaVio.ProjectFile.DAL.SystemsCollection destSystems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
					
					// Despite the variable's name, this query resolves the near-end system, whose
					// outputs fill gvFrom.
					if (try_swap == false)
					{
						//use this method to allow for spaces in the names
						destSystems = destSystems.QueryBySysNameLocation(currentCable.SRCSys, currentCable.SRCLoc);
					}
					else
					{
						//use this method to allow for spaces in the names
						destSystems = destSystems.QueryBySysNameLocation(currentCable.DestSys, currentCable.DestLoc);
					}
					
					AldaVio.ProjectFile.DAL.Systems found_system = null;
					
					// With no such system in the project, SourceCFEItem is used only when its
					// Sysname equals the cable's near-end system.
					if (destSystems == null)
					{
						if (this.SourceCFEItem != null)
						{
							if ((string.IsNullOrEmpty(this.SourceCFEItem.Sysname) == false))
							{
								if (this.SourceCFEItem.Sysname == (try_swap ? currentCable.DestSys : currentCable.SRCSys))
								{
									found_system = this.SourceCFEItem;
								}
							}
						}
					}
					else
					{
						found_system = destSystems[0];
					}
					
					if (found_system == null)
					{
						this.outputsCollectionBindingSource.DataSource = null;
					}
					else
					{
						// Filters the outputs to the page's near-end pins, ordered by Name, with
						// no fallback to the full list. The connector step is skipped when the
						// system is SourceCFEItem itself.
						AldaVio.GlobalDataAccess.OutputsCollection outs = this.GetOutputsCollectionFromSysName(found_system);
						
						foreach (string temp_ordinal in from_ordinals)
						{

							outputPredicate = outputPredicate.Or<AldaVio.GlobalDataAccess.Outputs>(p => p.Name == temp_ordinal);
						}
						
						outs.Filter = outs.AsQueryable<AldaVio.GlobalDataAccess.Outputs>().Where(outputPredicate).OrderBy(p => p.Name);
						
						if (found_system != SourceCFEItem)
						{
							outs = FixOutputConnectors(outs, found_system);
						}
						
						this.outputsCollectionBindingSource.DataSource = null;
						this.outputsCollectionBindingSource.DataSource = outs;
						
						this.ExtendGVFromData(found_system);
						
						//select them by default in the grid
						this.gvFrom.SelectAll();
						
						
						//Now we load the new system
						destSystems = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection);
						
						// A cable with no far-end system name ends the step after filling only the
						// source side. The destination grid keeps its previous binding, and
						// CurrentCable is not updated.
						if (try_swap == false)
						{
							if ((string.IsNullOrEmpty(currentCable.DestSys)))
							{
								this.graphicalOverlay1.Enabled = true;
								return;
							}
							//use this method to allow for spaces in the names
							destSystems = destSystems.QueryBySysNameLocation(currentCable.DestSys, currentCable.DestLoc);
						}
						else
						{
							if ((string.IsNullOrEmpty(currentCable.SRCSys)))
							{
								this.graphicalOverlay1.Enabled = true;
								return;
							}
							//use this method to allow for spaces in the names
							destSystems = destSystems.QueryBySysNameLocation(currentCable.SRCSys, currentCable.SRCLoc);
						}
						
						// DestinationCFEItem stands in when the far-end query returns nothing.
						// Otherwise the first match is used, or null.
						if (destSystems == null && DestinationCFEItem != null)
						{
							found_system = this.DestinationCFEItem;
						}
						else
						{
							found_system = destSystems == null ? null : destSystems[0];
						}
						
						
						if (found_system == null)
						{
							this.inputsCollectionBindingSource.DataSource = null;
						}
						else
						{
							this.lueSystemsAtDest.EditValue = found_system.SysNameGUID;
							
							GetInputsCollectionFromSysName(found_system);
							
							// Rebuilds the pin list from the same selected rows, one pin per page
							// row: DestPin normally, SRCPin when swapped.
							from_ordinals = new System.Collections.Generic.List<string>();
							
							for (int i = 0; i <= row_count - 1; i++)
							{
								string ordinalNo;
								
								if (try_swap == false)
								{
									ordinalNo = this.gvProposedManual.GetRowCellDisplayText(src_rows[i], "DestPin");
								}
								else
								{
									ordinalNo = this.gvProposedManual.GetRowCellDisplayText(src_rows[i], "SRCPin");
								}
								
								from_ordinals.Add(ordinalNo);
							}
							
							
							AldaVio.GlobalDataAccess.InputsCollection inputs = GetInputsCollectionFromSysName(found_system);
							
							foreach (string temp_ordinal in from_ordinals)
							{
								inputPredicate = inputPredicate.Or<AldaVio.GlobalDataAccess.Inputs>(p => p.Name == temp_ordinal);
							}
							
							// Filters the destination inputs to those far-end pins. The connector
							// step is skipped when the far system is DestinationCFEItem itself.
							inputs.Filter = inputs.AsQueryable<AldaVio.GlobalDataAccess.Inputs>().Where(inputPredicate).OrderBy(p => p.Name);
								
							if (found_system != this.DestinationCFEItem)
							{
								inputs = FixInputConnectors(inputs, found_system);
							}
							
							this.inputsCollectionBindingSource.DataSource = null;
							this.inputsCollectionBindingSource.DataSource = inputs;
							
							this.ExtendGVToData(found_system);
							
							//select them by default in the grid
							this.gvTo.SelectAll();
							
							
							
							// With a cable set, jumper, H-segment, length and backbone-include
							// controls are disabled first. A non-backbone cable re-enables
							// include-backbone, and a non-jumper re-enables add-jumper and length.
							// A null IsBackbone or IsJumper leaves its controls disabled, and
							// butHSegment stays off.
							this.CurrentCable = currentCable;
							
							if ((this.CurrentCable != null))
							{
								this.butAddJumper.Enabled = false;
								this.butHSegment.Enabled = false;
								this.spinLength.Enabled = false;
								this.butIncludeBBSegment.Enabled = false;
							}
							
							
							if ((this.CurrentCable.IsBackbone.HasValue))
							{
								if ((this.CurrentCable.IsBackbone.Value))
								{
									this.butIncludeBBSegment.Enabled = false;
								}
								else
								{
									this.butIncludeBBSegment.Enabled = true;
								}
							}

							if ((this.CurrentCable.IsJumper.HasValue))
							{
								if ((this.CurrentCable.IsJumper.Value))
								{
									this.butAddJumper.Enabled = false;
									this.spinLength.Enabled = false;
								}
								else
								{
									this.butAddJumper.Enabled = true;
									this.spinLength.Enabled = true;
								}
							}
							
							this.lueSystemsAtDest.Enabled = false;

							// Remove is available whenever the proposal has rows.
							this.butRemove.Enabled = (this.gvProposedManual.RowCount > 0);
							
							this.graphicalOverlay1.Enabled = true;
							this.Invalidate();
						}
					}
				}
			}

			// Restores the overlay on the paths that reach the end of the method.
			this.graphicalOverlay1.Enabled = true;
		}
		#endregion
	}
}
