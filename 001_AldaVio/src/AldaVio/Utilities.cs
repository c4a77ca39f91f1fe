/*
 * Places project equipment systems as blocks in a VectorDraw document. BuildProjectSystemInDrawing
 * gathers a system's input and output ports in one of two ways: from the equipment record's port
 * collections, sorted by display order or by name, or from the project cables whose destination or
 * source matches the system. It marks each port selected and hands them to CreateBlock, which
 * draws one block at the given location. It then reads the placed figure back through a named
 * selection, reports failure through the error handler, and zooms. The shared cancel flag is
 * checked before ports are gathered and cleared only after a successful placement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.Delegates;
using AldaVio.Translation;
using VectorDraw.Professional.Constants;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional;
using VectorDraw.Geometry;
using VectorDraw.Render;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Generics;
using VectorDraw.Professional.vdPrimaries;

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Supplies the block creator and the project connection and location delimiter used for
        /// the cable queries.
        /// </summary>
        private Workspace application;
        /// <summary>
        /// Invoked only when no placed figure can be found after block creation; callers that never
        /// subscribe get just the false return.
        /// </summary>
        private WCGenericEventHandler errorRaised;
        /// <summary>
        /// Checked once, before ports are gathered; it is reset to false only at the end of a
        /// successful build, so a cancelled call leaves it set.
        /// </summary>
        public bool bCancelCurrentOperation=false;

		/// <summary>
        /// Grid spacing to use when building projects systems
        /// </summary>
        public int GridSpacing { get; set; }
        
		/// <summary>
        /// Builds a system in a drawing
        /// </summary>
        public bool BuildProjectSystemInDrawing(AldaVio.ProjectFile.DAL.Systems sys, vdDocument VD , gPoint Location, GlobalDataAccess.Equipment equip, DisplayPropertyInfo pi, bool SortDisplayOrder, bool getPortsFromCablesDB)
        {
            int NextLineY = 0;
            // The caller's object is changed too: whatever shape mode it held is overwritten with
            // stock shape 0 below.
            if (pi == null) pi = new DisplayPropertyInfo(PresetModes.DefaultValues);
            pi.ShapeMode = ShapeModes.StockShape;
            pi.StockShapeNumber = 0;
            Box bx = null;
            vdFigure rck = null;

            vdSelection set = new vdSelection();
            List<GlobalDataAccess.Inputs> myins = new List<GlobalDataAccess.Inputs>();
            List<GlobalDataAccess.Outputs> myouts = new List<GlobalDataAccess.Outputs>();

            CreateBlock cb = new CreateBlock(application);

            cb.VD = VD;
            cb.IsRackBuilder = true;
			
            // Returning here leaves the drawing untouched, because nothing has been created in it
            // yet.
            if (bCancelCurrentOperation) return false;//are we cancelling this operation?



            //ports come from the equipment definition(i.e.the parent record)
            if (!getPortsFromCablesDB)
            {
                


                // The foreach loops below read these collections after their Filter is assigned,
                // so ports are taken in display order or alphabetically by name.
                if (SortDisplayOrder)
                {
                    equip.InputsCollectionByFKEquip.Filter = (from r in equip.InputsCollectionByFKEquip
                                                              orderby r.DisplayOrder
                                                              select r).AsQueryable();

                    equip.OutputsCollectionByFkEquipment.Filter = (from r in equip.OutputsCollectionByFkEquipment
                                                                   orderby r.DisplayOrder
                                                                   select r).AsQueryable();

                }
                else
                {
                    equip.InputsCollectionByFKEquip.Filter = (from r in equip.InputsCollectionByFKEquip
                                                              orderby r.Name
                                                              select r).AsQueryable();

                    equip.OutputsCollectionByFkEquipment.Filter = (from r in equip.OutputsCollectionByFkEquipment
                                                                   orderby r.Name
                                                                   select r).AsQueryable();

                }

                foreach (GlobalDataAccess.Inputs i in equip.InputsCollectionByFKEquip)
                {
                    // Every equipment port is marked selected, so the block shows all of them.
                    i.IsSelected = true;
                    myins.Add(i);
                }
                foreach (GlobalDataAccess.Outputs i in equip.OutputsCollectionByFkEquipment)
                {
                    i.IsSelected = true;
                    myouts.Add(i);
                }
            }
            
            //ports come from cables defined to and from this system...e.g a system that does not have ports associated or is showing only selected ports to/from system
            else
            {
                // cblsFrom holds cables arriving at this system and becomes the inputs; cblsTo
                // holds cables leaving it and becomes the outputs.
                AldaVio.ProjectFile.DAL.CablesCollection cblsFrom= new AldaVio.ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
                AldaVio.ProjectFile.DAL.CablesCollection cblsTo= new AldaVio.ProjectFile.DAL.CablesCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
                ////cables coming in
                cblsFrom.Query.Where(cblsFrom.Query.DestSys ==sys.Sysname &&
                        cblsFrom.Query.DestLoc ==sys.Location);
                ////cables coming out
                cblsTo.Query.Where(cblsTo.Query.SRCSys == sys.Sysname &&
                        cblsTo.Query.SRCLoc ==sys.Location);
                ////load the objects
                cblsFrom.Query.Load();
                cblsTo.Query.Load();

                //since inputs and outputs are the same calls, need to create a seperate structure for each and load with input or output from the CABLES definition
                GlobalDataAccess.InputsCollection inCollection = new GlobalDataAccess.InputsCollection();
                GlobalDataAccess.OutputsCollection outCollection = new GlobalDataAccess.OutputsCollection();

                ////sort cables and convert input collection to local objects
                cblsFrom.Filter = (from r in cblsFrom orderby r.DestPin select r).AsQueryable();
                ////sort cables and convert output collection to local objects
                cblsTo.Filter = (from r in cblsTo orderby r.SRCPin select r).AsQueryable();

                // Each cable yields one port, so two cables on the same destination pin produce
                // two inputs with the same name.
                foreach (AldaVio.ProjectFile.DAL.Cables c in cblsFrom)
                {
                    GlobalDataAccess.Inputs i = inCollection.AddNew();
                    i.Name = c.DestPin;
                    i.Type = c.SignalType;
                    i.Conn = c.DestConn;
					i.IsSelected = true;

                    myins.Add(i);//this is set to selected for rack builder
                }


                foreach (AldaVio.ProjectFile.DAL.Cables c in cblsTo)
                {
                    GlobalDataAccess.Outputs o = outCollection.AddNew();
                    o.Name = c.SRCPin;
                    o.Type = c.SignalType;
                    o.Conn = c.SRCConn;
					o.IsSelected = true;

                    myouts.Add(o);//this is set to selected for rack builder
                }
            }

            cb.CreateBlockInDrawing(true, Location, null, false, pi, sys, equip, myins, myouts);


            // The new block is found through the selection set named by this constant rather than
            // through a return value from CreateBlockInDrawing.
            set = VD.Selections.FindName(AldaVio.Declarations.CN_CreateBlockInDrawing);
            set.Select(RenderSelect.SelectingMode.All, null);
			
			// An empty set means no figure was placed; the cancel flag is left as it was.
			if (set.Count == 0)
            {

                if (errorRaised != null) errorRaised(this, new WCGenericEventArgs(xlate.TR("Utilities|BuildProjectSystemInDrawing|Error"), xlate.TR("Utilities|BuildProjectSystemInDrawing|Unable to place system in drawing.  This error most commonly occurs with XP customers who have disabled the Print Spooler services.")));
                return false;
            }

            // Clears this reference value on the placed figure by setting it to an empty string.
            XDataFunctions.SetWCDB_REF_2(set[0], "");

            rck = set[0];
            if (rck != null) bx = rck.BoundingBox;
            // With GridSpacing 20 and a block height of 32.7, the test passes and 37.7 > 0, so
            // NextLineY becomes (int)32.7 + 5 = 37; the cast truncates before the 5 is added.
            if (bx.Height > GridSpacing)
            {

                if ((bx.Height + 5.0d) > NextLineY)
                    NextLineY = (int)bx.Height + 5;

            }


            // Zooms so the whole drawing, including the new block, is in view.
            VD.CommandAction.Zoom("Zoom Extents", null, null);


            bCancelCurrentOperation = false;

            return true;
        }
        
		/// <summary>
        /// Builds a set of systems from a provided systems collection
        /// </summary>
        public bool BuildProjectSystemsInDrawing(AldaVio.ProjectFile.DAL.SystemsCollection systemsCol, vdDocument VD , int GridSpacing, int MaxCols, bool PullFromProjectCablesDBOnly, gPoint StartingPoint, DisplayPropertyInfo pi, GlobalDataAccess.SignalTypesCollection LimitToTheseSignalTypes)
        {
            // The GridSpacing parameter shadows the property and is only forwarded here; it does
            // not change the GridSpacing property that BuildProjectSystemInDrawing compares
            // against.
            return BuildProjectSystemsInDrawing(systemsCol, VD, GridSpacing, MaxCols, PullFromProjectCablesDBOnly, StartingPoint, pi, LimitToTheseSignalTypes, false);

        }


    }
}
