using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
        public event ProgressEventHandler ProgressChanged;

        /// <summary>
        /// The global library's equipment of the system's manufacturer and equipment name (in any
        /// case, as the import upper-cases the equipment it adds), or null.
        /// </summary>
        public Equipment GetEquipmentFromSystem(Systems sys)
        {
            ManufacturersCollection man = new ManufacturersCollection(application.GlobalEquipmentConnection);
            man.Query.Where(man.Query.ManufacturerName == sys.Manufacturer);
            if (!man.Query.Load()) return null;
            return man[0].EquipmentCollectionByFKManufacturer.FirstOrDefault(e => string.Equals(e.EquipmentName, sys.EquipmentName, StringComparison.OrdinalIgnoreCase));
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
        /// Writes the new system name into the SysName attribute of each block that stands for one
        /// of the systems (its WCDB_REF_2 holds the system's GUID), in every drawing of the
        /// project: open drawings are changed in their window, the others in their file. Returns
        /// one line for each drawing changed.
        /// </summary>
        public string UpdateSystemInAllDrawings(SystemsCollection SystemsCol, string sNewSysName, List<Drawings> OpenDrawings, DrawingsCollection InDrawings)
        {
            StringBuilder changed = new StringBuilder();
            foreach (Drawings d in InDrawings)
            {
                VectorDraw.Professional.vdObjects.vdDocument doc = null;
                if (OpenDrawings != null && OpenDrawings.Any(o => o.DrawingPath == d.DrawingPath))
                    doc = application.MainForm.MdiChildren.OfType<Interfaces.IHasDrawingItem>().Select(f => f.Drawing).FirstOrDefault(v => v.FileName == d.DrawingPath);
                bool open = doc != null;
                if (!open && !(doc = new VectorDraw.Professional.vdObjects.vdDocument()).Open(d.DrawingPath)) continue;
                int n = 0;
                foreach (vdInsert ins in doc.Model.Entities.OfType<vdInsert>())
                    if (SystemsCol.Any(sys => sys.SysNameGUID.ToString() == XDataFunctions.GetWCDB_REF_2(ins)))
                    {
                        SafeSetAttributeValue(ins, "SysName", sNewSysName);
                        n++;
                    }
                if (n == 0) continue;
                if (open) doc.Redraw(true); else doc.SaveAs(d.DrawingPath);
                changed.AppendLine(d.DrawingName + ": " + n);
            }
            return changed.ToString();
        }
    }
}
