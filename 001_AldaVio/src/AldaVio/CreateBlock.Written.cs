using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    /// <summary>
    /// What a block builder offers.
    /// </summary>
    public interface ICreateBlock
    {
    }

    // The members of CreateBlock that its parts use and that no part holds.
    public partial class CreateBlock
    {
        private bool fv;

        /// <summary>
        /// Builds the equipment's block in VD and places it at AtPt. The work comes with its own
        /// issue.
        /// </summary>
        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, ProjectFile.DAL.Systems SysInfo, GlobalDataAccess.Equipment equip, List<GlobalDataAccess.Inputs> InputsCol, List<GlobalDataAccess.Outputs> OutputsCol, GlobalDataAccess.Manufacturers Man)
        {
            throw new NotImplementedException("CreateBlockInDrawing");
        }
    }
}
