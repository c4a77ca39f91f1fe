/*
 * Finds cable routes between two systems in the project database by a depth-first search over
 * Cables rows. FindCircuit checks that some cable touches the starting patch, then gives Follow a
 * start port. Follow asks TestForSomethingToFollow for the cables leaving the current port, walks
 * each cable to its far system, and recurses from the far pin. The search shares a route list and
 * a list of visited "Sysname|Location" keys, which it adds to and removes from as it backtracks.
 * The instance field routeCount caps how many routes are found. IOPt is a separate holder for one
 * input or output point of a system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;


using AldaVio.ProjectFile.DAL;
using AldaVio.ES.Common;



using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;






using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;








namespace AldaVio.MIBETO.TALDAREN
{
    /// <summary>
    /// Plain data holder for one input or output point of a system, with its connector, strand,
    /// ordinal and circuit number kept as strings.
    /// </summary>
    public class IOPt
    {
        public string SysName = null;
        public bool IsInput = false;
        public string sName = null;
        public gPoint pt = gPoint.Empty;
        public string Conn = null;

        public string Strand = null;
        public string Ordinal = null;
        public string CktNo = null;

        public override string ToString()
        {
            // Fields are joined with no separator, and IsInput prints as True or False, so the
            // text is a combined key rather than a readable label.
            return IsInput.ToString() + SysName + sName + Conn + Strand + Ordinal + CktNo;
        }

    }

    class CircuitFinderEx
    {
        Workspace workSpace;
        CablesCollection fakeCablesCol;

        /// <summary>
        /// Every database query made by this finder runs on the workspace's current project
        /// connection.
        /// </summary>
        public CircuitFinderEx(Workspace ws)
        {
            workSpace = ws;
            fakeCablesCol = new CablesCollection();
        }

        public CablesCollection FindCircuit(Systems StartingSys
            , string StartingPort
            , Systems StartingPatch
            , Systems EndingSys
            , string EndingPort
            , Systems EndingPatch)
        {
            //First: look 2 ways for OPE in SRCSys or DestSys field

            CablesCollection cables1 = new CablesCollection(workSpace.CurrentProjectConnection);
            // This query only checks that at least one cable touches the starting patch; its rows
            // are not used beyond the Count test below.
            cables1.Query.Where(cables1.Query.DestSys == StartingPatch.Sysname);
            if (cables1.Query.Load() == false)
            {
                cables1 = new CablesCollection(workSpace.CurrentProjectConnection);
                cables1.Query.Where(cables1.Query.SRCSys == StartingPatch.Sysname);
                cables1.Query.Load();
            }

            // Routes are followed hop by hop from the starting patch's port; each found route's
            // cables come one after another, numbered from CktOrdinal 1.
            CablesCollection routes = new CablesCollection(workSpace.CurrentProjectConnection);
            // With no cable at the starting patch on either side, the caller gets an empty
            // collection.
            if (cables1.Count == 0) return routes;
            PortDescriptionInfo start = new PortDescriptionInfo();
            start.Name = StartingPort;
            start.Type = SignalType;
            start.Sys = StartingPatch;
            List<string> visited = new List<string>();
            // Follow compares these keys only against each cable's DestSys|DestLoc, so a route
            // never re-enters the starting patch or the starting system.
            visited.Add(StartingPatch.Sysname + "|" + StartingPatch.Location);
            if (StartingSys != null) visited.Add(StartingSys.Sysname + "|" + StartingSys.Location);
            // A route ends at EndingSys when one is given, and otherwise at EndingPatch.
            Follow(start, EndingSys ?? EndingPatch, new List<Cables>(), visited, routes);
            return routes;
        }

        /// <summary>Signal type of the circuit's ports; only cables of this type are followed.</summary>
        public string SignalType { get; set; }

        /// <summary>Most hops a route may have.</summary>
        public int MaxDepth { get; set; } = 5;

        /// <summary>Most routes FindCircuit returns.</summary>
        public int MaxResults { get; set; } = 150;

        /// <summary>
        /// Counts completed routes; Follow compares it with MaxResults to stop the search.
        /// </summary>
        private int routeCount;

        private void Follow(PortDescriptionInfo port, Systems ending, List<Cables> route, List<string> visited, CablesCollection routes)
        {
            CablesCollection next;
            // Because the depth test runs before a cable is added, a route holds at most MaxDepth
            // cables: with MaxDepth 5, a call with 4 cables may still add a fifth and finish,
            // while a call with 5 returns at once.
            if (routeCount >= MaxResults || route.Count >= MaxDepth || TestForSomethingToFollow(port, out next) == null || next == null) return;
            foreach (Cables cable in next)
            {
                // The key has the same Sysname|Location form as the entries seeded in FindCircuit.
                string far = cable.DestSys + "|" + cable.DestLoc;
                // A cable already in a circuit (CktID set) or marked unavailable isn't taken.
                if (visited.Contains(far) || routeCount >= MaxResults || cable.CktID.HasValue || cable.Available == false) continue;
                route.Add(cable);
                // A cable that reaches the ending system closes the route, and the search does not
                // go past it.
                if (cable.DestSys == ending.Sysname && cable.DestLoc == ending.Location)
                {
                    routeCount++;
                    for (int i = 0; i < route.Count; i++)
                    {
                        // Each route gets its own copies of the rows, loaded again, so that routes
                        // sharing a hop keep their own ordinals.
                        CablesCollection one = new CablesCollection(workSpace.CurrentProjectConnection);
                        one.Query.Where(one.Query.CableGUID == route[i].CableGUID);
                        one.Query.Load();
                        // For a route A to B to C, the three reloaded rows get CktOrdinal 1, 2 and
                        // 3 in hop order.
                        one[0].CktOrdinal = i + 1;
                        routes.Add(one[0]);
                    }
                }
                else
                {
                    // Only the first matching system is used as the next hop; when the lookup
                    // returns null, this cable is a dead end.
                    SystemsCollection farSystems = new SystemsCollection(workSpace.CurrentProjectConnection).QueryBySysNameLocation(cable.DestSys, cable.DestLoc);
                    if (farSystems != null)
                    {
                        PortDescriptionInfo farPort = new PortDescriptionInfo();
                        farPort.Name = cable.DestPin;
                        farPort.Type = cable.SignalType;
                        farPort.Conn = cable.DestConn;
                        farPort.Sys = farSystems[0];
                        // The far key is marked only for the deeper search and removed afterwards,
                        // so other branches may still pass through the same system.
                        visited.Add(far);
                        Follow(farPort, ending, route, visited, routes);
                        visited.Remove(far);
                    }
                }
                // Backtracking: the cable added above is removed whether or not it led to the
                // ending, so that route again holds only the path to this port.
                route.RemoveAt(route.Count - 1);
            }
        }

        /// <summary>
        /// Using some simple rules, attempt to find the following query for each
        /// I&amp;C defined in the srccol.
        /// </summary>
        /// <param name="pdiLeft">Port to start from: port name, system, type</param>
        /// <param name="CablesToFollow">The cables to follow from the found port, or null</param>
        /// <returns>The next query to follow</returns>
        private PortDescriptionInfo TestForSomethingToFollow(PortDescriptionInfo pdiLeft, out CablesCollection CablesToFollow)
        {
            // Sys on this result is assigned only when a cable matches, so the checks below use it
            // as the found flag.
            PortDescriptionInfo pdiReturn = new PortDescriptionInfo();
            CablesCollection ccFind = new CablesCollection();

            ccFind.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            ccFind.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.And;
            // Candidate cables leave the port's system and carry the port's signal type.
            ccFind.Query.Where(ccFind.Query.SRCSys == pdiLeft.Sys.Sysname, ccFind.Query.SignalType == pdiLeft.Type);
            if (ccFind.Query.Load())
            {
                foreach (Cables cable in ccFind)
                {
                    // The first pass looks for a pin whose name matches exactly, ignoring case.
                    if (cable.SRCPin.ToLower() == pdiLeft.Name.ToLower())
                    {
                        pdiReturn.Name = cable.SRCPin;
                        pdiReturn.Type = cable.SignalType;
                        pdiReturn.Conn = cable.SRCConn;
                        pdiReturn.Sys = pdiLeft.Sys;
                        break;
                    }
                }

                if (pdiReturn.Sys == null)
                {
                    // The fallback pairs pins by their number, so a port named "IN3" can match a
                    // cable pin "OUT3"; a name with no number gives 0 and skips this pass.
                    int LeftTestNumber = FindNumberInString(pdiLeft.Name);
                    if (LeftTestNumber > 0)
                    {
                        foreach (Cables cable in ccFind)
                        {
                            if (LeftTestNumber == FindNumberInString(cable.SRCPin))
                            {
                                pdiReturn.Name = cable.SRCPin;
                                pdiReturn.Type = cable.SignalType;
                                pdiReturn.Conn = cable.SRCConn;
                                pdiReturn.Sys = pdiLeft.Sys;
                                break;
                            }
                        }
                    }
                }

                if (pdiReturn.Sys != null)
                {
                    CablesCollection ccNext = new CablesCollection();
                    ccNext.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
                    // These are the cables actually followed: every cable leaving the matched pin
                    // with the original port's signal type.
                    ccNext.Query.Where(ccNext.Query.SRCSys == pdiReturn.Sys.Sysname, ccNext.Query.SRCPin == pdiReturn.Name, ccNext.Query.SignalType == pdiLeft.Type);
                    if (ccNext.Query.Load())
                        CablesToFollow = ccNext;
                    else
                        CablesToFollow = null;
                    return pdiReturn;
                }
            }

            // No matching pin, or no cable at all on this system and type, ends this branch of the
            // search.
            CablesToFollow = null;
            return null;
        }

        /// <summary>
        /// Find the first instance of numbers in this string, and return the number
        /// 
        /// If there are no numbers in there, return zero.
        /// </summary>
        /// <param name="sToTest">String to test</param>
        /// <returns>Number from string</returns>
        public int FindNumberInString(string sToTest)
        {
            string sNum = "";
            int inum = -1;
            // Every numeric character is collected, not only the first run: "J1-P2" gives "12".
            for (int x = 1; x <= sToTest.Length; x++)
            {
                if (vbReplacementFunctions.IsNumeric(sToTest.Substring(x - 1, 1)))
                {
                    sNum += sToTest.Substring(x - 1, 1);
                }
            }

            if (vbReplacementFunctions.IsNumeric(sNum))
            {
                // The digits are kept only when they appear together in the string, so "PIN12"
                // gives 12 while "J1-P2" gives 0.
                if (1 + sToTest.IndexOf(sNum, 0) > 0)
                {
                    // Convert.ToInt16 throws OverflowException for digit runs above 32767.
                    inum = Convert.ToInt16(sNum);
                }
                else
                {
                    inum = 0;
                }
            }
            else
            {
                inum = 0;
            }

            return inum;
        }
    }
}
