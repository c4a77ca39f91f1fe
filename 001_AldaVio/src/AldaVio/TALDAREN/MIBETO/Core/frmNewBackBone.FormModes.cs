/*
 * Declares a nested enumeration on the form class, naming three modes with fixed integer values.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using vdControls;
using VectorDraw.Generics;
using AldaVio.TALDAREN.MIBETO.Core;
using AldaVio.Interfaces;

namespace AldaVio.TALDAREN.MIBETO.Core
{
    public partial class frmNewBackBone : XtraForm, IGlobalDrawingSettingsChanged
    {
        public enum NewBackBoneFormModes
        {
            /// <summary>
            /// Being zero, Default is also what an unassigned field of this enum type holds.
            /// </summary>
            Default = 0,
            StandAlone = 1,
            MDI = 2
        }
    }
}
