using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    /// <summary>
    /// Reads and writes the program's tags on drawing figures (kept as extended properties): the
    /// entity type, the association, four database references and the properties of a drawn cable.
    /// </summary>
    public static class XDataFunctions
    {
        /// <summary>The properties of a drawn cable: its number ("0" while it has none), cable type and number of pairs.</summary>
        public const string CableNumber = "Cable Number", CableType = "Cable Type", NoOfPairs = "NoOfPairs";

        public static string GetWCEntity_Type(vdFigure fig) { return Get(fig, "WCENTITY_TYPE"); }
        public static void SetWCEntity_Type(vdFigure fig, string value) { Set(fig, "WCENTITY_TYPE", value); }
        public static string GetWCASSOC(vdFigure fig) { return Get(fig, "WCASSOC"); }
        public static void SetWCASSOC(vdFigure fig, string value) { Set(fig, "WCASSOC", value); }
        public static string GetWCDB_REF_1(vdFigure fig) { return Get(fig, "WCDB_REF_1"); }
        public static void SetWCDB_REF_1(vdFigure fig, string value) { Set(fig, "WCDB_REF_1", value); }
        public static string GetWCDB_REF_2(vdFigure fig) { return Get(fig, "WCDB_REF_2"); }
        public static void SetWCDB_REF_2(vdFigure fig, string value) { Set(fig, "WCDB_REF_2", value); }
        public static void SetWCDB_REF_3(vdFigure fig, string value) { Set(fig, "WCDB_REF_3", value); }
        public static void SetWCDB_REF_4(vdFigure fig, string value) { Set(fig, "WCDB_REF_4", value); }

        public static string Get(vdFigure fig, string name)
        {
            vdXProperty p = fig.XProperties.FindName(name);
            return p == null || p.PropValue == null ? null : p.PropValue.ToString();
        }

        public static void Set(vdFigure fig, string name, string value)
        {
            if (fig == null) return;
            vdXProperty p = fig.XProperties.FindName(name) ?? fig.XProperties.Add(name);
            p.PropValue = value;
        }
    }
}
