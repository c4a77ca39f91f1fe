using System;
using System.Linq;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    // The hand-written members of the project data classes.

    public partial class SystemsCollection
    {
        public SystemsCollection(esConnectionElement conn, string locationDelimeter) : base(conn)
        {
            LocationDelimeter = locationDelimeter;
        }

        /// <summary>
        /// Separates a system name from its location in combined names.
        /// </summary>
        public string LocationDelimeter { get; private set; }

        public Systems FindByPrimaryKey(Guid sysNameGUID)
        {
            return this.FirstOrDefault(s => s.SysNameGUID == sysNameGUID);
        }

        /// <summary>
        /// The loaded system of this name and location, or null.
        /// </summary>
        public Systems FindSysNameLocationPair(string sysName, string location)
        {
            return this.FirstOrDefault(s => s.Sysname == sysName && s.Location == location);
        }

        /// <summary>
        /// Loads, on this collection's connection, the systems of this name and location (the name
        /// compared whole, spaces included); null when there is none.
        /// </summary>
        public SystemsCollection QueryBySysNameLocation(string sysName, string location)
        {
            SystemsCollection found = new SystemsCollection();
            found.es.Connection.Name = this.es.Connection.Name;
            found.Query.Where(found.Query.Sysname == sysName & found.Query.Location == location);
            return found.Query.Load() ? found : null;
        }
    }

    public partial class CablesCollection
    {
        public CablesCollection(esConnectionElement conn, string locationDelimeter) : base(conn)
        {
            LocationDelimeter = locationDelimeter;
        }

        public string LocationDelimeter { get; private set; }
    }

    public partial class CableNoFormatMaster
    {
        private CableNoFormatDetailCollection details;

        /// <summary>
        /// The format's detail rows, loaded on first use.
        /// </summary>
        public CableNoFormatDetailCollection CableNoFormatDetailCollectionByFKCableFormatMaster
        {
            get
            {
                if (details == null)
                {
                    details = new CableNoFormatDetailCollection();
                    details.es.Connection.Name = this.es.Connection.Name;
                    details.fks.Add("FKCableFormatMaster", FormatGUID);
                    details.Query.Where(details.Query.FKCableFormatMaster == FormatGUID);
                    details.Query.Load();
                }
                return details;
            }
        }
    }

    public partial class SysNameFormatMaster
    {
        private SysNameFormatDetailCollection details;

        /// <summary>
        /// The format's detail rows, loaded on first use.
        /// </summary>
        public SysNameFormatDetailCollection SysNameFormatDetailCollectionByFKSysNameFormatDetail
        {
            get
            {
                if (details == null)
                {
                    details = new SysNameFormatDetailCollection();
                    details.es.Connection.Name = this.es.Connection.Name;
                    details.fks.Add("FKSysNameFormatDetail", FormatGUID);
                    details.Query.Where(details.Query.FKSysNameFormatDetail == FormatGUID);
                    details.Query.Load();
                }
                return details;
            }
        }
    }
}
