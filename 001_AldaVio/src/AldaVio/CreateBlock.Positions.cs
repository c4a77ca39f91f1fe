/*
 * Computes where images, icons and descriptor texts are placed inside or around a block, based on
 * the block's bounding box, the display settings and fields shared with the rest of the partial
 * class. GetImageorIconInsertionPt maps a DisplayPropertyInfo image position to one of nine anchor
 * spots. For some spots it shifts the anchor to make room for pin width, or for pins present on
 * only one side. GetDescriptorPosition turns a slot index into a text point and a horizontal
 * justification. It reads bpx, bpy, iSizeY, bodyWidth and the descriptor offsets, so those must be
 * set before it is called. Neither method changes shared state.
 */
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdFigures;
using System.Drawing.Drawing2D;
using VectorDraw.Generics;
using System.Runtime.CompilerServices;

namespace AldaVio
{
    public partial class CreateBlock : ICreateBlock
    {
        /// <summary>
        /// Passes straight through to the useBoundingBoxWidth field, with no other effect here.
        /// </summary>
        public bool UseBoundingBoxWidth
        {
            // NoInlining keeps the getter a real method call, so the JIT does not fold it into
            // callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return useBoundingBoxWidth;
            }
            // Stores the value and nothing more. Nothing is recalculated here when the flag
            // changes.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                useBoundingBoxWidth = value;
            }
        }

        /// <summary>
        /// Returns the insertion point of an image or icon. When ItemCenterCeterBP is true the
        /// point is the item's centre; otherwise it is the item's lower-left corner, which is the
        /// centre moved back by half the item's width and height. X is measured from BlockBB.Left
        /// only in the centre and right columns. Y is measured from 0, not from the box bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        gPoint GetImageorIconInsertionPt(Box BlockBB, Box ItemtoInsertBB, bool ItemCenterCeterBP, DisplayPropertyInfo pi)
        {
            double iLenX = System.Convert.ToDouble(BlockBB.Width);
            double iSizeY = System.Convert.ToDouble(BlockBB.Height);
            double objWidth = System.Convert.ToDouble(ItemtoInsertBB.Width);
            double objHeight = System.Convert.ToDouble(ItemtoInsertBB.Height);
            gPoint returnedGPoint = null;
            if (pi.ImagePosition == ImagePositions.MiddleCenter)
            {
                if (ItemCenterCeterBP)
                {
                    // inputsCount and outputsCount pick a horizontal nudge for a centred item.
                    // With pins on both sides, or on neither, the item sits at the exact middle.
                    // With pins on one side only, the item moves by half the scaled pin width.
                    if (inputsCount > 0 && outputsCount > 0)
                    {
                        returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0, iSizeY / 2.0);
                    }
                    else if (inputsCount == 0 && outputsCount == 0)
                    {
                        returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0, iSizeY / 2.0);
                    }
                    else if (inputsCount == 0 && outputsCount > 0)
                    {
                        // No inputs but some outputs: the centre moves left by half of
                        // MathEx.DivideByOneHundred(pi.PinWidth).
                        returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0 - MathEx.DivideByOneHundred(pi.PinWidth) / 2.0, iSizeY / 2.0);
                    }
                    else if (inputsCount > 0 && outputsCount == 0)
                    {
                        // Some inputs but no outputs: the same half pin width is added instead,
                        // moving the centre right.
                        returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0 + MathEx.DivideByOneHundred(pi.PinWidth) / 2.0, iSizeY / 2.0);
                    }
                }
                else
                {
                    // Corner placement for the middle. With Left 0, width 10, height 6 and a 2 by
                    // 2 item, x = 0 + 5 - 1 = 4 and y = 3 - 1 = 2, so the item's centre lands at
                    // (5, 3).
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0 - objWidth / 2.0, iSizeY / 2.0 - objHeight / 2.0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.BottomCenter)
            {
                if (ItemCenterCeterBP)
                {
                    // For a centred item the bottom row uses half the item height as y, so the
                    // item's lower edge sits on y = 0.
                    returnedGPoint =
                                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0, objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0 - objWidth / 2.0, 0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.TopCenter)
            {
                if (ItemCenterCeterBP)
                {
                    // For the top row, y is the box height minus half the item height, which keeps
                    // the item's upper edge level with the box height.
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0, iSizeY - objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX / 2.0 - objWidth / 2.0, iSizeY - objHeight);
                }
            }
            else if (pi.ImagePosition == ImagePositions.BottomLeft)
            {
                // The left column ignores BlockBB.Left and uses x = 0 for a corner point, or half
                // the item width for a centre point.
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(objWidth / 2.0, objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(0, 0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.MiddleLeft)
            {
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(objWidth / 2.0, iSizeY / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(0, iSizeY / 2.0 - objHeight / 2.0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.TopLeft)
            {
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(objWidth / 2.0, iSizeY - objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(0, iSizeY - objHeight);
                }
            }
            else if (pi.ImagePosition == ImagePositions.BottomRight)
            {
                // The right column starts at the box's right edge (Left + Width), then subtracts
                // the scaled pin width so the item clears that strip. Next it subtracts the item
                // width for a corner point, or half of it for a centre point.
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth / 2.0, objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth, 0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.MiddleRight)
            {
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth / 2.0, iSizeY / 2.0);
                }
                else
                {
                    // Here the scaled pin width is subtracted, not halved as in the centred middle
                    // case. With Left 0, width 10, scaled pin width 0.5 and a 2-wide item, x = 10
                    // - 0.5 - 2 = 7.5.
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth, iSizeY / 2.0 - objHeight / 2.0);
                }
            }
            else if (pi.ImagePosition == ImagePositions.TopRight)
            {
                if (ItemCenterCeterBP)
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth / 2.0, iSizeY - objHeight / 2.0);
                }
                else
                {
                    returnedGPoint =
                            new gPoint(System.Convert.ToDouble(BlockBB.Left) + iLenX - MathEx.DivideByOneHundred(pi.PinWidth) - objWidth, iSizeY - objHeight);
                }
            }

            // Stays null when pi.ImagePosition matches none of the nine positions. It also stays
            // null in the centred middle case when neither pin-count combination matches.
            return returnedGPoint;
        }

        /// <summary>
        /// Maps a descriptor slot index to a text anchor point and sets the justification the
        /// caller should apply. Index -1 means hidden. Indices 0 to 9 form the left column, 10 to
        /// 19 the middle column and 20 to 29 the right column. Within each column the same ten rows
        /// repeat, measured from the block origin (bpx, bpy) and its height iSizeY.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        gPoint GetDescriptorPosition(int Index, Box BlockBB, out VdConstHorJust OutHorJust, out bool outHidden, DisplayPropertyInfo pi)
        {
            // The out parameters get defaults first, because an index outside -1 to 29 matches no
            // case. Such an index returns a null point, hidden false and justification 0.
            OutHorJust = 0;
            outHidden = false;
            gPoint posPt = null;

            switch (Index)
            {
                // Slot -1 puts the text at the block origin and reports it hidden, so the caller
                // can keep the text without showing it.
                case -1:
                    {
                        posPt = new gPoint(bpx, bpy);
                        outHidden = true;
                        break;
                    }
                // Rows 0 to 2 stack 3, 2 and 1 DescriptorVSpacing above the block's top edge (bpy
                // + iSizeY). Rows 3 and 4 go 1 and 2 spacings below that top edge. Left-column
                // text starts DescriptorHOffset inside bpx and is left-justified.
                case 0:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + this.iSizeY + 3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 1:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + this.iSizeY + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 2:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + this.iSizeY + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 3:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + this.iSizeY - 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 4:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + this.iSizeY - 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 5:
                    {
                        // Rows 5 and 6 are measured from the bottom edge bpy instead, at 2 and 1
                        // spacings above it. Rows 7 to 9 are 1, 2 and 3 spacings below it. Row 5
                        // plus a multiple of 10 is always the lowest slot still inside the block.
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 6:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 7:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + -1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 8:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + -2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                case 9:
                    {
                        posPt = new gPoint(bpx + DescriptorHOffset, bpy + -3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorLeft;
                        break;
                    }
                // The middle column repeats the same ten row offsets at x = bpx + bodyWidth / 2
                // with centre justification. For example, with bpx 10, bpy 20, iSizeY 8 and
                // spacing 1.5, slot 13 gives y = 20 + 8 - 1.5 = 26.5.
                case 10:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + this.iSizeY + 3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 11:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + this.iSizeY + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 12:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + this.iSizeY + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 13:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + this.iSizeY - 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 14:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + this.iSizeY - 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 15:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 16:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 17:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + -1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 18:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + -2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                case 19:
                    {
                        posPt = new gPoint(bpx + bodyWidth / 2.0, bpy + -3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorMid;
                        break;
                    }
                // The right column repeats the rows at bodyWidth minus DescriptorHOffset from bpx,
                // using right justification. Its text ends the same distance inside the right edge
                // as left-column text starts inside the left edge.
                case 20:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + this.iSizeY + 3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 21:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + this.iSizeY + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 22:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + this.iSizeY + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 23:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + this.iSizeY - 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 24:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + this.iSizeY - 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 25:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + 2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 26:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + 1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 27:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + -1.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 28:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + -2.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
                case 29:
                    {
                        posPt = new gPoint(bpx + bodyWidth - DescriptorHOffset, bpy + -3.0 * DescriptorVSpacing);
                        OutHorJust = VdConstHorJust.vdTextHorRight;
                        break;
                    }
            }

            // The caller must handle a null point for any index not listed above.
            return posPt;
        }
    }
}
