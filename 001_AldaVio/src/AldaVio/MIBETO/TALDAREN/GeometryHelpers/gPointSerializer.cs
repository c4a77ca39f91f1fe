/*
 * Parses text such as "(1,2)" or "(1,2,3)" into a gPoint by blanking the parentheses, splitting on
 * commas and converting each part.
 */
using System;
using VectorDraw.Generics;
using VectorDraw.Geometry;

namespace AldaVio.MIBETO.TALDAREN.GeometryHelpers
{
    public static class gPointSerializer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static gPoint ConvertFromString(string s)
        {
            gPoint ret = new gPoint();
            string tmp = s.Replace('(', ' ').Replace(')', ' ');
            string[] contents = tmp.Split(new char[] { ',' });
            if (contents.Length == 2)
            {
                ret.x = Convert.ToDouble(contents[0]);
                ret.y = Convert.ToDouble(contents[1]);
            }
            // Any other part count returns the point exactly as constructed.
            if (contents.Length == 3)
            {
                ret.x = Convert.ToDouble(contents[0]);
                ret.y = Convert.ToDouble(contents[1]);
                ret.z = Convert.ToDouble(contents[2]);
            }
            return ret;
        }
    }

}
