/*
 * Supplies named images as static Bitmap properties, each a square of 16, 24 or 32 pixels, built
 * anew on every read by one helper. It also supplies one strings key, turned into a Guid string by
 * hashing the key text, so the same key always yields the same Guid. Nothing is cached: each
 * property read does its work again.
 */
using System.Drawing;

namespace AldaVio.Properties
{
    /// <summary>
    /// The program's images. The artwork is not part of this tree: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Returns a new Bitmap of size by size pixels, which System.Drawing creates as 32 bits per
        /// pixel ARGB. Size must be positive, because Bitmap throws ArgumentException for zero or
        /// negative sizes. Every call allocates a separate GDI+ image that the caller owns and
        /// should dispose.
        /// </summary>
        static Bitmap Blank(int size) { return new Bitmap(size, size); }

        /// <summary>
        /// No field caches the result, so reading ActivateViewport16 twice gives two distinct
        /// Bitmap objects: they compare unequal by reference, and each needs its own Dispose.
        /// </summary>
        internal static Bitmap ActivateViewport16 { get { return Blank(16); } }
        /// <summary>
        /// A 32 in a name matches Blank(32) and a 16 matches Blank(16) throughout, with the one
        /// exception at makeblock_16x16x24b below.
        /// </summary>
        internal static Bitmap Add_Boundaries_Manually_32 { get { return Blank(32); } }
        internal static Bitmap Add_Boundary_Insert_32 { get { return Blank(32); } }
        internal static Bitmap Adobe_PDF_Export16 { get { return Blank(16); } }
        internal static Bitmap AldaVioify_16_Also { get { return Blank(16); } }
        internal static Bitmap Assign_Cable_Number_32_Large_Final { get { return Blank(32); } }
        internal static Bitmap Assign_SysName_16_Border { get { return Blank(16); } }
        internal static Bitmap Assign_SysName_32_Border { get { return Blank(32); } }
        internal static Bitmap Auto_Block_16_New { get { return Blank(16); } }
        internal static Bitmap Bring_To_Front_16 { get { return Blank(16); } }
        /// <summary>
        /// Names with no size in them, such as ChecktcableNo, ResetcableNo and the cable-number
        /// names further down, get 16 pixels.
        /// </summary>
        internal static Bitmap ChecktcableNo { get { return Blank(16); } }
        internal static Bitmap CloseAll16 { get { return Blank(16); } }
        internal static Bitmap Copy_16 { get { return Blank(16); } }
        internal static Bitmap Corner_16 { get { return Blank(16); } }
        internal static Bitmap DeAssign_SysName_16_2 { get { return Blank(16); } }
        internal static Bitmap Draw_Backbone_16 { get { return Blank(16); } }
        internal static Bitmap Draw_Backbone_32 { get { return Blank(32); } }
        internal static Bitmap Draw_Cable_16 { get { return Blank(16); } }
        internal static Bitmap Draw_Cable_32 { get { return Blank(32); } }
        internal static Bitmap Draw_PreWire_16 { get { return Blank(16); } }
        internal static Bitmap Draw_PreWire_32 { get { return Blank(32); } }
        internal static Bitmap EditAttributes16 { get { return Blank(16); } }
        internal static Bitmap Erase_16 { get { return Blank(16); } }
        internal static Bitmap Explode_16_Too { get { return Blank(16); } }
        internal static Bitmap Gear32 { get { return Blank(32); } }
        internal static Bitmap Grip_Block_Attributes_16_Three { get { return Blank(16); } }
        internal static Bitmap Grip_Block_Standard_16 { get { return Blank(16); } }
        internal static Bitmap InsertBlock16 { get { return Blank(16); } }
        internal static Bitmap Layers_16 { get { return Blank(16); } }
        internal static Bitmap MakeBlock16 { get { return Blank(16); } }
        internal static Bitmap Measuring_Tape16 { get { return Blank(16); } }
        internal static Bitmap Model_Space_Boundaries_16 { get { return Blank(16); } }
        internal static Bitmap Move_16 { get { return Blank(16); } }
        internal static Bitmap NewAttributes16 { get { return Blank(16); } }
        internal static Bitmap NewViewport16 { get { return Blank(16); } }
        internal static Bitmap NewViewportFromPolygon16 { get { return Blank(16); } }
        internal static Bitmap OpenDrawing_32 { get { return Blank(32); } }
        internal static Bitmap Ortho_Mode_16 { get { return Blank(16); } }
        internal static Bitmap Pan_Hand_32_Thick { get { return Blank(32); } }
        internal static Bitmap Polar_Array_16_Too { get { return Blank(16); } }
        internal static Bitmap Polar_Tracking_Mode_16_Too { get { return Blank(16); } }
        internal static Bitmap Populate_Cables_16 { get { return Blank(16); } }
        internal static Bitmap Printer16 { get { return Blank(16); } }
        internal static Bitmap Purge_16_Final { get { return Blank(16); } }
        internal static Bitmap RatsNest_16_Fore { get { return Blank(16); } }
        internal static Bitmap Rectangular_Array_16 { get { return Blank(16); } }
        internal static Bitmap ResetcableNo { get { return Blank(16); } }
        internal static Bitmap Scale_16 { get { return Blank(16); } }
        internal static Bitmap Send_To_Back_16 { get { return Blank(16); } }
        internal static Bitmap Snap_Mode_16 { get { return Blank(16); } }
        internal static Bitmap Stretch_16 { get { return Blank(16); } }
        internal static Bitmap Take_Offs_16 { get { return Blank(16); } }
        internal static Bitmap UnSelect_16_Too { get { return Blank(16); } }
        internal static Bitmap WriteBlock16 { get { return Blank(16); } }
        internal static Bitmap Zoom_All_16_solid { get { return Blank(16); } }
        internal static Bitmap Zoom_Extents_solid_16 { get { return Blank(16); } }
        /// <summary>
        /// The trailing underscore is part of the name callers use; the image is 32 by 32.
        /// </summary>
        internal static Bitmap Zoom_Extents_solid_32_ { get { return Blank(32); } }
        internal static Bitmap Zoom_In_16_solid { get { return Blank(16); } }
        internal static Bitmap Zoom_In_32 { get { return Blank(32); } }
        internal static Bitmap Zoom_Out_16_solid { get { return Blank(16); } }
        internal static Bitmap Zoom_Out_32 { get { return Blank(32); } }
        internal static Bitmap Zoom_Return_16_Solid { get { return Blank(16); } }
        internal static Bitmap Zoom_Scale_16_solid { get { return Blank(16); } }
        internal static Bitmap Zooming_Window_16 { get { return Blank(16); } }
        /// <summary>
        /// Lowercase names such as assigncableNo follow the same rule as the rest: with no size in
        /// the name, they return 16 by 16.
        /// </summary>
        internal static Bitmap assigncableNo { get { return Blank(16); } }
        internal static Bitmap cablefunc { get { return Blank(16); } }
        internal static Bitmap circ16 { get { return Blank(16); } }
        internal static Bitmap close16 { get { return Blank(16); } }
        internal static Bitmap copy_16x16 { get { return Blank(16); } }
        internal static Bitmap copy_32x32 { get { return Blank(32); } }
        internal static Bitmap cut_16x16 { get { return Blank(16); } }
        internal static Bitmap cut_32x32 { get { return Blank(32); } }
        internal static Bitmap deassigncableNo { get { return Blank(16); } }
        internal static Bitmap dimstyles16 { get { return Blank(16); } }
        internal static Bitmap draw_attached_cable_arc_16 { get { return Blank(16); } }
        internal static Bitmap draw_attached_cable_ortho_16 { get { return Blank(16); } }
        internal static Bitmap draw_dettached_cable_arc_16 { get { return Blank(16); } }
        internal static Bitmap draw_dettached_cable_ortho_16 { get { return Blank(16); } }
        internal static Bitmap dwg1_new_32 { get { return Blank(32); } }
        internal static Bitmap ellipse16 { get { return Blank(16); } }
        internal static Bitmap eqlib_32 { get { return Blank(32); } }
        internal static Bitmap equipfunc { get { return Blank(16); } }
        internal static Bitmap excel_dardk { get { return Blank(16); } }
        internal static Bitmap highlight_16x16 { get { return Blank(16); } }
        internal static Bitmap insertimage_16x16 { get { return Blank(16); } }
        /// <summary>
        /// Despite the 16x16 in its name, this returns Blank(24), a 24-by-24 image. Layout code
        /// that places it beside 16-pixel images must allow for the larger size.
        /// </summary>
        internal static Bitmap makeblock_16x16x24b { get { return Blank(24); } }
        internal static Bitmap paste_16x16 { get { return Blank(16); } }
        internal static Bitmap paste_32x32 { get { return Blank(32); } }
        internal static Bitmap plan_view_draw_boundary_32 { get { return Blank(32); } }
        internal static Bitmap plan_view_polulate_equipment_32 { get { return Blank(32); } }
        internal static Bitmap plan_view_populate_cables_32_1 { get { return Blank(32); } }
        internal static Bitmap plan_view_take_offs_32 { get { return Blank(32); } }
        internal static Bitmap point_style_16 { get { return Blank(16); } }
        internal static Bitmap process16 { get { return Blank(16); } }
        internal static Bitmap racks16 { get { return Blank(16); } }
        internal static Bitmap redo_16x16 { get { return Blank(16); } }
        internal static Bitmap redo_32x32 { get { return Blank(32); } }
        internal static Bitmap save_32x32 { get { return Blank(32); } }
        internal static Bitmap saveall_16x16 { get { return Blank(16); } }
        internal static Bitmap show_16x16 { get { return Blank(16); } }
        internal static Bitmap undo_16x16 { get { return Blank(16); } }
        internal static Bitmap undo_32x32 { get { return Blank(32); } }
        /// <summary>
        /// v8icon24 and v8icon32 differ only in size, 24 and 32 pixels square.
        /// </summary>
        internal static Bitmap v8icon24 { get { return Blank(24); } }
        internal static Bitmap v8icon32 { get { return Blank(32); } }
        /// <summary>
        /// This is the last image; like the others, it is rebuilt on each read, so a form that
        /// reads it in a loop allocates once per pass.
        /// </summary>
        internal static Bitmap xref16 { get { return Blank(16); } }
    }

    /// <summary>
    /// The program's resource strings whose texts are not part of this tree; a Guid is made from
    /// the key, as the caller parses it as a Guid.
    /// </summary>
    internal static class strings
    {
        /// <summary>
        /// Each read recomputes the hash. The result for "Category_Cable" never changes between
        /// calls or runs, because it depends only on the key text.
        /// </summary>
        internal static string Category_Cable { get { return KeyGuid("Category_Cable"); } }

        /// <summary>
        /// MD5 returns exactly the 16 bytes the Guid(byte[]) constructor needs. For example,
        /// "Category_Cable" is 14 UTF-8 bytes, hashed to 16 bytes and written by ToString as 32
        /// lowercase hex digits in 8-4-4-4-12 groups, 36 characters with hyphens. The constructor
        /// reads the first three fields little-endian, so those groups show their bytes reversed. A
        /// null key makes GetBytes throw ArgumentNullException. A new MD5 object is created and
        /// disposed on every call.
        /// </summary>
        internal static string KeyGuid(string key)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return new System.Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key))).ToString();
        }
    }
}
