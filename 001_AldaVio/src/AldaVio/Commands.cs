using DevExpress.XtraEditors;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Checks and feedback that commands share.
    /// </summary>
    public class Commands
    {
        private readonly Workspace application;

        public Commands(Workspace ws)
        {
            application = ws;
        }

        /// <summary>
        /// True when a project is open; otherwise false, telling the user when showMessage is set.
        /// </summary>
        public static bool IsActiveProject(Workspace ws, bool showMessage)
        {
            if (ws.CurrentProjectConnection != null) return true;
            if (showMessage) XtraMessageBox.Show(xlate.TR("Commands|IsActiveProject|Please open a project first."));
            return false;
        }

        /// <summary>
        /// True when a drawing is active; otherwise false, telling the user when showMessage is set.
        /// </summary>
        public static bool IsActiveDrawing(Workspace ws, bool showMessage)
        {
            if (ws.ActiveDrawing != null) return true;
            if (showMessage) XtraMessageBox.Show(xlate.TR("Commands|IsActiveDrawing|Please open a drawing first."));
            return false;
        }

        /// <summary>
        /// Shows the progress (0-100) of the running command on the main window.
        /// </summary>
        public void SetProgress(int percent)
        {
            if (application.MainForm != null) application.MainForm.SetProgress(percent);
        }
    }
}
