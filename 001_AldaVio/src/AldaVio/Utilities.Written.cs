using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.Delegates;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    // The members of Utilities that its parts and callers use and that no part holds.
    public partial class Utilities
    {
        public Utilities(Workspace ws)
        {
            application = ws;
        }

        /// <summary>
        /// Progress of BuildProjectSystemsInDrawing.
        /// </summary>
        public event ProgressEventHandler afi;

        /// <summary>
        /// The global library's equipment of the system's manufacturer and equipment name, or
        /// null.
        /// </summary>
        public Equipment GetEquipmentFromSystem(Systems sys)
        {
            ManufacturersCollection man = new ManufacturersCollection(application.GlobalEquipmentConnection);
            man.Query.Where(man.Query.ManufacturerName == sys.Manufacturer);
            if (!man.Query.Load()) return null;
            return man[0].EquipmentCollectionByFKManufacturer.FirstOrDefault(e => e.EquipmentName == sys.EquipmentName);
        }

        /// <summary>
        /// Sets the value of the insert's attribute with this tag; an insert without one is left
        /// as it is.
        /// </summary>
        public void SafeSetAttributeValue(vdInsert ins, string attribTag, string value)
        {
            vdAttrib att = ins.Attributes.FindName(attribTag);
            if (att != null) att.ValueString = value;
        }

        /// <summary>
        /// Renames the systems in the project's drawings. The work comes with its own issue.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings, DrawingsCollection InDrawings)
        {
            throw new NotImplementedException("UpdateSystemInAllDrawings");
        }
    }
}
