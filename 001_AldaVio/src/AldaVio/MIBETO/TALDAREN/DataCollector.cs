/*
 * Two comparers order Inputs and Outputs objects by comparing their Name values, so collections of
 * either type can be sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using AldaVio.GlobalDataAccess;
using System.Collections;


namespace AldaVio.MIBETO.TALDAREN
{
    public class InputsComparer : IComparer<Inputs>
    {
        public int Compare(Inputs  x, Inputs  y)
        {
            // A null x, or a null x.Name, throws here.
            return x.Name.CompareTo(y.Name);
        }
    }

    public class OutputsComparer : IComparer<Outputs>
    {
        public int Compare(Outputs x, Outputs y)
        {
            return x.Name.CompareTo(y.Name);
        }
    }

}
