/*
 * Wraps the two-argument AssignCableNumber overload for a vdSelection, raising a public flag while
 * that call runs and clearing it afterwards.
 */
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using Microsoft.VisualBasic;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Components;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using EntitySpaces.DynamicQuery;
using DevExpress.XtraPrinting;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using vdPropertyGrid;
using vdControls;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmDraw : DevExpress.XtraBars.Ribbon.RibbonForm, INotifyJumpsChanged, AldaVio.Interfaces.IGlobalDrawingSettingsChanged, AldaVio.Interfaces.IHasDrawingItem, AldaVio.Interfaces.IIsDirtySaveAndClose
    {
        /// <summary>
        /// Set true by the single-argument AssignCableNumber for the length of its inner call, so
        /// code reading it during that call sees true.
        /// </summary>
        public bool FreezePropertyGridUpdate { get; set; }


        /// <summary>
        /// Virtual, so a derived form can replace this flag handling.
        /// </summary>
        public virtual void AssignCableNumber(VectorDraw.Professional.vdCollections.vdSelection sel)
        {
            FreezePropertyGridUpdate = true;
            // The second argument is passed as null.
            AssignCableNumber(sel, null);
            // Cleared only after the overload returns normally.
            FreezePropertyGridUpdate = false;
        }

    }
}
