using System;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    // The written part of the new-cable dialog: OK stores the cable that bindUp fills in the
    // current project.
    public partial class frmNewCable
    {
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            bindUp();
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Add(CableToWorkWith);
            CableToWorkWith.CableGUID = Guid.NewGuid();
            cables.Save();
        }
    }
}
