using System.Windows.Forms;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;

namespace AldaVio
{
    /// <summary>
    /// The global lists that the program's windows bind (signal types, connectors), loaded from the
    /// global equipment library.
    /// </summary>
    public class DataAccess
    {
        private readonly Workspace application;

        public DataAccess(Workspace ws)
        {
            application = ws;
            Load();
        }

        public SignalTypesCollection GlobalSignalTypesCollection { get; private set; }
        public ConnectorsCollection GlobalConnectorsCollection { get; private set; }

        /// <summary>
        /// Reloads the global lists and tells each open window that needs it to refresh.
        /// </summary>
        public void EmitNeedsRefresh()
        {
            Load();
            if (application.MainForm == null) return;
            foreach (Form f in application.MainForm.MdiChildren)
            {
                INeedsRefresh r = f as INeedsRefresh;
                if (r != null) r.RefreshNeeded();
            }
        }

        /// <summary>Reloads the global lists from the global equipment library.</summary>
        public void Load()
        {
            GlobalSignalTypesCollection = new SignalTypesCollection(application.GlobalEquipmentConnection);
            GlobalSignalTypesCollection.LoadAll();
            GlobalConnectorsCollection = new ConnectorsCollection(application.GlobalEquipmentConnection);
            GlobalConnectorsCollection.LoadAll();
        }
    }
}
