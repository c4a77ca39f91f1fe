/*
 * Part of the CreateBlock class. It holds the settings used when an equipment record becomes a
 * drawing block, picks a block name not yet used in the VD document, and provides the outer
 * CreateBlockInDrawing overloads. The first overload copies the equipment's input and output
 * records into lists. The second looks up the manufacturer and returns null if there is none. Each
 * passes its arguments on to a fuller overload. GetNextBlockVersionNumber reads VD.Blocks, so VD
 * must be assigned before it is called.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdCommandLine;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        private Workspace application;

        public string IconPath;
        public double ImageScaleFactor;

        public double DescriptorVSpacing;
        public double DescriptorHOffset;
        public int liSysname;
        public int liManufacturer;
        public int liEquipmentName;
        public int liAlias;
        public int liLocation;
        public int liDescription;
        public int liUser1;
        public int liUser2;
        public int liUser3;
        public int liUser4;
        public int liIP;
        public int liSubnet;

        private float iSizeY;
        private bool libEditMode;
        private bool askAboutSysName;

        public string ShapeFile;

        public VectorDraw.Professional.vdObjects.vdDocument VDMerge;
        public ShapeScaleModes ShapeScaleMode;
        public double ShapeScaleFactor;

        /// <summary>
        /// Stores the workspace and sets multi-copy off explicitly.
        /// </summary>
        public CreateBlock(Workspace ws)
        {

            application = ws;
            this.IsMultiCopy = false;
        }

        public bool MergeAndCenter { get; set; }

        public bool LibEditMode
        {
            get { return libEditMode; }
            set { libEditMode = value; }
        }

        public bool AskAboutSysName
        {
            get { return askAboutSysName; }
            set { askAboutSysName = value; }
        }

        public bool IsMultiCopy { get; set; }

        #region ICreateBlock Members

        private string previewMessage;
        public string PreviewMessage
        {
            get { return previewMessage; }
            set { previewMessage = value; }
        }

        private VectorDraw.Professional.vdObjects.vdDocument vD;
        public VectorDraw.Professional.vdObjects.vdDocument VD
        {
            get { return vD; }
            set { vD = value; }
        }

        private bool isRackBuilder;
        public bool IsRackBuilder
        {
            get { return isRackBuilder; }
            set { isRackBuilder = value; }
        }


        private int inputsCount;
        private int outputsCount;

        /// <summary>
        /// body port position x
        /// </summary>
        private double bpx;
        /// <summary>
        /// body port position y
        /// </summary>
        private double bpy;
        /// <summary>
        /// body width
        /// </summary>
        private double bodyWidth;

        /// <summary>
        /// Builds a name as manufacturer ID (first 8 chars), a space, equipment name (first 8
        /// chars), a space, and a number. It starts with 0 and keeps changing the number while
        /// VD.Blocks already holds a block of that name, then returns the first free name.
        /// </summary>
        public string GetNextBlockVersionNumber(AldaVio.GlobalDataAccess.Equipment equip)
        {
            int number = 0;
            string curNumber = "";

            string blockname = "";


            string manufacID = "";
            string equipName = "";

            number = 0;

            manufacID = equip.ManufacturerID.Substring(0, Math.Min(8, equip.ManufacturerID.Length)); //take first 8 characters of manufacturer id
            equipName = equip.EquipmentName.Substring(0, Math.Min(8, equip.EquipmentName.Length)); //take first 8 characters of equipment name
            
            //get the name of the new block

            blockname = manufacID + " " + equipName + " " + number;

            System.Console.WriteLine(blockname);
            // Each pass reads the current number back from the end of the name. For example, if
            // "ACME SW 0" is taken, its last two chars " 0" are a non-digit plus one digit, so the
            // next try is "ACME SW 1". If "ACME SW 10" is taken, " 10" matches the two-digit
            // pattern, so the next try is 11.
            while (VD.Blocks.FindName(blockname) != null)
            {
                //check last two digit of entity
                if (System.Text.RegularExpressions.Regex.IsMatch(blockname.Substring(blockname.Length - 2), "^\\D\\d{1}$"))
                {
                    curNumber = blockname.Substring(blockname.Length - 1).ToString();
                    number = short.Parse(curNumber) + 1;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(blockname.Substring(blockname.Length - 3), "^\\D\\d{2}$"))
                {
                    curNumber = blockname.Substring(blockname.Length - 2).ToString();
                    number = short.Parse(curNumber) + 1;
                }
                else if (blockname.Substring(blockname.Length - 4) == ".000")
                {
                        curNumber = blockname.Substring(blockname.Length - 3).ToString();
                        number = short.Parse(curNumber) + 1;
                    
                }


                blockname = manufacID + " " + equipName + " " + number;
                // The counter is cleared after each candidate, so the next value comes only from
                // parsing that candidate's ending. A name whose ending fits none of the three
                // patterns gets 0.
                number = 0;
            }

            return blockname;
        }

        /// <summary>
        /// Gathers the equipment's input records and output records into new lists. It passes them,
        /// with all other arguments unchanged, to the overload that takes explicit lists, and
        /// returns that overload's insert.
        /// </summary>
        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, AldaVio.ProjectFile.DAL.Systems SysInfo, AldaVio.GlobalDataAccess.Equipment equip)
        {
            System.Collections.Generic.List<AldaVio.GlobalDataAccess.Inputs> InputsCol = new System.Collections.Generic.List<AldaVio.GlobalDataAccess.Inputs>();
            System.Collections.Generic.List<AldaVio.GlobalDataAccess.Outputs> OutputsCol = new System.Collections.Generic.List<AldaVio.GlobalDataAccess.Outputs>();

            foreach (GlobalDataAccess.Inputs input in equip.InputsCollectionByFKEquip)
            {
                InputsCol.Add(input);
            }

            foreach (GlobalDataAccess.Outputs output in equip.OutputsCollectionByFkEquipment)
            {
                OutputsCol.Add(output);
            }


            return CreateBlockInDrawing(UseDefaultBlockNames, AtPt, sBlockName, Silent, pi, SysInfo, equip, InputsCol, OutputsCol);
        
        }

      
        /// <summary>
        /// The equipment's manufacturer is required. Without one, no block is created and null is
        /// returned. Otherwise the manufacturer is added as the last argument to the full overload,
        /// and that call's insert is returned.
        /// </summary>
        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, AldaVio.ProjectFile.DAL.Systems SysInfo, AldaVio.GlobalDataAccess.Equipment equip, System.Collections.Generic.List<AldaVio.GlobalDataAccess.Inputs> InputsCol, System.Collections.Generic.List<AldaVio.GlobalDataAccess.Outputs> OutputsCol)
        {
            GlobalDataAccess.Manufacturers Man;
            if (equip.UpToManufacturersByFKManufacturer == null)
            {
                return null;
            }
            Man = equip.UpToManufacturersByFKManufacturer;

            return CreateBlockInDrawing(UseDefaultBlockNames, AtPt, sBlockName, Silent, pi, SysInfo, equip, InputsCol, OutputsCol, Man);
        }

        #endregion
    }
}
