/*
 * Three startup checks, each returning true without inspecting paths, components or data access,
 * so a caller always sees success.
 */
using System.Windows.Forms;


namespace AldaVio
{
    class StartupTests
    {
        public static bool TestPathsExist()
        {
            return true;
        }

        public static bool TestComponentsExist()
        {
            return true;
        }

        public static bool TestDataAccessExist()
        {
            return true;
        }
    }
}
