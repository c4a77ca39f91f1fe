using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    /// <summary>
    /// Reads and writes the program's tags on drawing figures (kept as extended properties): the
    /// entity type, the association and four database references.
    /// </summary>
    public static class XDataFunctions
    {
        public static string GetWCEntity_Type(vdFigure fig) { return Get(fig, "WCENTITY_TYPE"); }
        public static void SetWCASSOC(vdFigure fig, string value) { Set(fig, "WCASSOC", value); }
        public static void SetWCDB_REF_1(vdFigure fig, string value) { Set(fig, "WCDB_REF_1", value); }
        public static string GetWCDB_REF_2(vdFigure fig) { return Get(fig, "WCDB_REF_2"); }
        public static void SetWCDB_REF_2(vdFigure fig, string value) { Set(fig, "WCDB_REF_2", value); }
        public static void SetWCDB_REF_3(vdFigure fig, string value) { Set(fig, "WCDB_REF_3", value); }
        public static void SetWCDB_REF_4(vdFigure fig, string value) { Set(fig, "WCDB_REF_4", value); }

        static string Get(vdFigure fig, string name)
        {
            vdXProperty p = fig.XProperties.FindName(name);
            return p == null || p.PropValue == null ? null : p.PropValue.ToString();
        }

        static void Set(vdFigure fig, string name, string value)
        {
            if (fig == null) return;
            vdXProperty p = fig.XProperties.FindName(name) ?? fig.XProperties.Add(name);
            p.PropValue = value;
        }
    }
}
