using System.Windows;
using System.Windows.Forms;
using CSScriptLibrary;
using DevExpress.XtraBars.Ribbon;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using Gibraltar.Agent;
using Microsoft.VisualBasic;
using vdAldaVio;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.ControlUtilities;
using VectorDraw.Professional.dprops;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;
using WiringDAL7;
using EntitySpaces.DynamicQuery;
using GlobalDAL;
using VectorDraw.Professional.vdPrintOut;
using DevExpress.XtraPrinting;
using VDrawBaseControl;
using System.Runtime.CompilerServices;
using AldaVio.NCPanelCutListImport;
using ProjectDAL7;
using PermissionsDAL7;
using DevExpress.XtraEditors;
using InputBoxes;
using Blackboard;
using Microsoft.Office.Interop.Visio;
using VectorDraw.Professional.vdPrintOut.vdPrintDialog;
using vdPropertyGrid;
using vdPropertyGrid.Resources;
using StringEnum;
using vdControls;
using AldaVio.Region10;
using VDrawBaseControlEventArgs = VDrawBaseControl.VDrawBaseControlEventArgs;
using AldaVio.Core;
using AldaVio.Classifiers;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw : DevExpress.XtraBars.Ribbon.RibbonForm, AldaVio.NCPanelCutListImport.INotifyJumpsChanged, AldaVio.Interfaces.IGlobalDrawingSettingsChanged, AldaVio.Interfaces.IHasDrawingItem, AldaVio.Interfaces.IIsDirtySaveAndClose
    {
        /// <summary>
        /// Set to true only while cable numbers are being assigned to a selection.
        /// </summary>
        public bool FreezePropertyGridUpdate { get; set; }


        public virtual void AssignCableNumber(VectorDraw.Professional.vdCollections.vdSelection sel)
        {
            // Raise the flag before assigning so it covers every number the two-argument overload
            // gives out, not just the last one; nothing here reads it, so the property grid's side
            // of the code must check it.
            FreezePropertyGridUpdate = true;
            // The null second argument makes this call go to the two-argument overload instead of
            // back into this method.
            AssignCableNumber(sel, null);
            // Lower the flag only after the whole selection is numbered, so grid updates go back
            // to normal once per call.
            FreezePropertyGridUpdate = false;
        }

    }
}
