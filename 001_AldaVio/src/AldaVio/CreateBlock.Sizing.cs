/*
 * Works out the sizing data used when building a block from an equipment record and its display
 * properties. The block height comes from the number of selected input and output terminals, the
 * pin spacing and the vertical padding. That height and the target body width are compared with
 * the body figure's bounding box to give Y and X scale factors. A side effect of the Y path is
 * that GetBlockHeight also writes the shared iSizeY field. InitDescriptorPositions fills the
 * shared descriptor index fields and offsets from a pipe-delimited layout string, falling back to
 * fixed defaults when that string is empty.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;
using VectorDraw.Professional.Constants;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        /// <summary>
        /// Values are fixed explicitly so they stay stable when stored or compared as integers.
        /// </summary>
        public enum CreateBlockErrors : int
        {
            NONE = 0,
            EMPTY_BLOCKREF_STRING = 1,
            ERR_UNSPECIFIED = 2
        }
        public enum ShapeScaleModes : int     // Shape scale modes
        {
            shapeFit = 0,
            shapeSCenter = 1,
        }

        /// <summary>
        /// Members take implicit values 0, 1 and 2 in declaration order, as the trailing comments
        /// note.
        /// </summary>
        private enum wcbiFitModes : int
        {
            wcbifitModeNoDisplay,
            wcbiFitModeFit,          // 1
            wcbiFitModeStretch       // 2
        }

        /// <summary>
        /// Gets the Xprop value.
        /// </summary>
        /// <returns></returns>
        private string GetXPropValue(vdFigure Ent, string XpropName)
        {
            vdXProperty xprop = new vdXProperty();
            // FindName gives null when no property has that name, so the method returns null
            // rather than an empty string in that case.
            xprop = Ent.XProperties.FindName(XpropName);
            string str = null;
            if (xprop != null)
            {
                str = xprop.PropValue.ToString();
            }

            xprop = null;
            return str;
        }

        /// <summary>
        /// Calculates the height of the block.
        /// </summary>
        /// <returns>Height of block</returns>
        private int GetBlockHeight(Equipment equip, DisplayPropertyInfo pi)
        {
            int ret = 0;
            double pinSpacing = MathEx.DivideByOneHundred(pi.PinSpacing);
            Int32 blockWidth = Convert.ToInt32(MathEx.DivideByOneHundred(pi.BodyWidth));
            Int32 iTerminalsInput = 0;
            Int32 iTerminalsOutput = 0;
            Int32 iMaxTerminals;
            Int32 iMinTerminals;

            // Only inputs flagged IsSelected count as terminals; an empty collection leaves the
            // count at zero.
            if (equip.InputsCollectionByFKEquip.Count == 0)
            {
                iTerminalsInput = 0;
            }
            else
            {
                foreach (Inputs i in equip.InputsCollectionByFKEquip)
                {
                    if (i.IsSelected)
                    {
                        iTerminalsInput++;
                    }
                }
            }
            if (equip.OutputsCollectionByFkEquipment.Count == 0)
            {
                iTerminalsOutput = 0;
            }
            else
            {
                foreach (Outputs o in equip.OutputsCollectionByFkEquipment)
                {
                    if (o.IsSelected)
                    {
                        iTerminalsOutput++;
                    }
                }
            }
            // Custom Shape : Always use max number of pins as the vertical balancing pin
            if (pinSpacing == 1)
            {
                iMaxTerminals = Convert.ToInt32(iTerminalsInput + pinSpacing);
                iMinTerminals = Convert.ToInt32(iTerminalsOutput + pinSpacing);
            }
            else
            {
                iMaxTerminals = iTerminalsInput;
                iMinTerminals = iTerminalsOutput;
            }

            // All three branches amount to taking the larger of the two counts; equal counts use
            // either. With 3 selected inputs, 5 selected outputs, a scaled spacing of 0.5 and a
            // scaled padding of 0.25, the result is 5 * 0.5 + 0.25 * 2 = 3.0.
            if (iMaxTerminals > iMinTerminals)
            {
                // The height is also kept in the iSizeY field, so other code reading iSizeY sees
                // the value from the most recent call.
                iSizeY = Convert.ToSingle(iMaxTerminals * MathEx.DivideByOneHundred(pi.PinSpacing) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
            }
            else if (iMaxTerminals < iMinTerminals)
            {
                iSizeY = Convert.ToSingle(iMinTerminals * MathEx.DivideByOneHundred(pi.PinSpacing) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
            }
            else if (iMaxTerminals == iMinTerminals)
            {
                iSizeY = Convert.ToSingle(iMinTerminals * MathEx.DivideByOneHundred(pi.PinSpacing) + (MathEx.DivideByOneHundred(pi.VerticalPadding) * 2));
            }
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour, so 2.5 becomes 2 and 3.5 becomes 4. The Y scale is therefore based on a
            // whole-number height.
            ret = Convert.ToInt32(iSizeY);
            return ret;
        }

        /// <summary>
        /// Calculates the X scale of the body figure by comparing the
        /// input property defined with the current figure's width.
        /// </summary>
        /// <param name="BodyEnt">The body figure.</param>
        /// <returns>
        /// The scale factor which will scale the figure to have its actual width equals with the inpu property defined by the user.
        /// </returns>
        private double CalculateScaleXFactor(vdFigure BodyEnt, DisplayPropertyInfo pi)
        {
            double ret = 0;

            // These steps change the figure passed in, not a copy. Pen width is cleared and every
            // polyline bulge is set to zero, so arcs become straight segments before the box is
            // measured.
            BodyEnt.PenWidth = 0;

            // REMOVE BULGE
            if (BodyEnt is vdPolyline)
            {
                vdPolyline ent = (vdPolyline)BodyEnt;
                for (int p = 0; p <= ent.VertexList.Count - 1; p++)
                {
                    ent.VertexList[p].Bulge = 0;
                }
            }

            // GET BLOCK BODY BB
            BodyEnt.Update();
            Box BodyEntBB = BodyEnt.BoundingBox;

            if (BodyEntBB.Width != 0)
            {
                // Target width divided by current width; a target of 2.0 on a 4-unit-wide body
                // gives 0.5. A zero width returns 1, which leaves the figure unscaled instead of
                // dividing by zero.
                ret = MathEx.DivideByOneHundred(pi.BodyWidth) / BodyEntBB.Width;
            }
            else
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Calculates the Y scale of the body figure by comparing the
        /// calculated block height with the current figure's height.
        /// </summary>
        /// <param name="BodyEnt">The body figure.</param>
        /// <returns>
        /// The scale factor which will scale the figure to have its actual height equal to the calculated block height.
        /// </returns>
        private double CalculateScaleYFactor(vdFigure BodyEnt, Equipment equip, DisplayPropertyInfo pi)
        {
            double ret = 0;

            // Applies the same pen and bulge normalisation as the X scale calculation, so both
            // factors are measured against the same shape.
            BodyEnt.PenWidth = 0;

            // REMOVE BULGE
            if (BodyEnt is vdPolyline)
            {
                vdPolyline ent = (vdPolyline)BodyEnt;
                for (int p = 0; p <= ent.VertexList.Count - 1; p++)
                {
                    ent.VertexList[p].Bulge = 0;
                }
            }

            // GET BLOCK BODY BB
            BodyEnt.Update();
            Box BodyEntBB = BodyEnt.BoundingBox;

            if (BodyEntBB.Height != 0)
            {
                // GetBlockHeight returns an int, but the division is done in double because Height
                // is a double. A height of 3 on a 1.5-unit-tall body gives 2.0.
                ret = GetBlockHeight(equip, pi) / BodyEntBB.Height;
            }
            else
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Initializes the descriptor positions.
        /// </summary>
        public void InitDescriptorPositions(DisplayPropertyInfo pi)
        {
            // With no stored layout, fixed default indices are used; -1 marks a descriptor that is
            // not placed.
            if (String.IsNullOrEmpty(pi.DescriptorLocations))
            {
                liSysname = 13;
                liManufacturer = 11;
                liEquipmentName = 12;
                liAlias = 16;
                liLocation = 17;
                liDescription = -1;
                liUser1 = -1;
                liUser2 = -1;
                liUser3 = -1;
                liUser4 = -1;
                liIP = -1;
                liSubnet = -1;
                DescriptorHOffset = .25;
                DescriptorVSpacing = .3; // in cm
            }
            else
            {
                string locs = pi.DescriptorLocations;
                // Each pipe-separated field is read as the text after its last colon, so "X:13"
                // yields 13. A field with no colon is used whole, because LastIndexOf returns -1
                // and adding 1 gives a start index of 0.
                string[] arrLocs = locs.Split(new Char[] { '|' });

                // The first ten index fields go through Convert.ToInt32, which throws on
                // non-numeric text. The two offset fields instead fall back to defaults when
                // parsing fails.
                liSysname = Convert.ToInt32(arrLocs[0].Substring(arrLocs[0].LastIndexOf(':') + 1));
                liManufacturer = Convert.ToInt32(arrLocs[1].Substring(arrLocs[1].LastIndexOf(':') + 1));
                liEquipmentName = Convert.ToInt32(arrLocs[2].Substring(arrLocs[2].LastIndexOf(':') + 1));
                liAlias = Convert.ToInt32(arrLocs[3].Substring(arrLocs[3].LastIndexOf(':') + 1));
                liLocation = Convert.ToInt32(arrLocs[4].Substring(arrLocs[4].LastIndexOf(':') + 1));
                liDescription = Convert.ToInt32(arrLocs[5].Substring(arrLocs[5].LastIndexOf(':') + 1));
                liUser1 = Convert.ToInt32(arrLocs[6].Substring(arrLocs[6].LastIndexOf(':') + 1));
                liUser2 = Convert.ToInt32(arrLocs[7].Substring(arrLocs[7].LastIndexOf(':') + 1));
                liUser3 = Convert.ToInt32(arrLocs[8].Substring(arrLocs[8].LastIndexOf(':') + 1));
                liUser4 = Convert.ToInt32(arrLocs[9].Substring(arrLocs[9].LastIndexOf(':') + 1));
                // Exactly 14 fields means IP and subnet indices sit at positions 10 and 11, with
                // the offsets at 12 and 13. Any other count reads the offsets from 10 and 11 and
                // disables IP and subnet.
                if (arrLocs.Length == 14)
                {
                    liIP = Convert.ToInt32(arrLocs[10].Substring(arrLocs[10].LastIndexOf(':') + 1));
                    liSubnet = Convert.ToInt32(arrLocs[11].Substring(arrLocs[11].LastIndexOf(':') + 1));
                    Double h, v;
                    string h_str = arrLocs[12].Substring(arrLocs[12].LastIndexOf(':') + 1);
                    if (Double.TryParse(h_str, out h))
                    {
                        // Stored offsets are scaled through MathEx before use; if the text is not
                        // a number, the 0.25 default is kept instead.
                        DescriptorHOffset = MathEx.DivideByOneHundred(h);
                    }
                    else
                    {
                        DescriptorHOffset = .25;
                    }
                    string v_str = arrLocs[13].Substring(arrLocs[13].LastIndexOf(':') + 1);
                    if (Double.TryParse(v_str, out v))
                    {
                        DescriptorVSpacing = MathEx.DivideByOneHundred(v);
                    }
                    else DescriptorVSpacing = .3; // in cm
                }
                else
                { // -1 index for invalid fields
                    liIP = -1;
                    liSubnet = -1;
                    Double h, v;
                    string h_str = arrLocs[10].Substring(arrLocs[10].LastIndexOf(':') + 1);
                    if (Double.TryParse(h_str, out h))
                    {
                        DescriptorHOffset = MathEx.DivideByOneHundred(h);
                    }
                    else
                    {
                        DescriptorHOffset = .25;
                    }
                    string v_str = arrLocs[11].Substring(arrLocs[11].LastIndexOf(':') + 1);
                    if (Double.TryParse(v_str, out v))
                    {
                        DescriptorVSpacing = MathEx.DivideByOneHundred(v);
                    }
                    else DescriptorVSpacing = .3; // in cm
                }
            }
        }

        /// <summary>
        /// Creates the kite.
        /// </summary>
        public vdInsert CreateKite()
        {
            vdInsert ret = null;
            return ret;
        }
    }
}
