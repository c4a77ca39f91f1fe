/*
 * Declares this form's private delegate types, one taking a path, one taking a
 * community-availability flag and an equipment count, and one taking message text, along with its
 * public edit-mode and navigation-direction enums.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using vdPropertyGrid;
using AldaVio.Equipment_Library;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using VectorDraw.Actions;
using AldaVio.CommonPaths;
using AldaVio.Properties;
using AldaVio.Interfaces;

namespace AldaVio {
    public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged {
        private delegate void LoadShapesInvoker(string path);
        private delegate void ButtonStateCallback(bool CommunityAvailable, int EquipCount);
        /// <summary>
        /// The comments give the first three modes as 0 to 2, and ShowMe takes 3 by default
        /// numbering, so inserting a value shifts the later ones.
        /// </summary>
        public enum EquipmentLibraryEditModes {
            Standard,   // 0 - Standard
            EditBlockInPlace,   // 1 - Edit Block in place
            EditBlockReference, // 2 - Edit Block Reference
            ShowMe,
        }
        public enum NavDirection {
            Forward,
            Backward
        }
        private delegate void SetCommLabelTextDelegate(string mess);
    }
}
