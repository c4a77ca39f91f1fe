/*
 * Nested enum listing the form's four modes: New and Edit, each with a WithBlock variant.
 */
namespace AldaVio
{
    public partial class frmAssignSysNamesEx : DevExpress.XtraEditors.XtraForm
    {
        public enum FormModes
        {
            New,
            NewWithBlock,
            Edit,
            EditWithBlock
        }
    }
}
