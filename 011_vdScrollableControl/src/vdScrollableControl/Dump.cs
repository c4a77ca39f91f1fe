/*
 * Exposes a StartUp flag that always reads true and ignores assignments.
 */
namespace vdScrollableControl
{
    public static class Dump
    {
        public static bool StartUp
        {
            get { return true; }
            set { ; }
        }
    }
}
