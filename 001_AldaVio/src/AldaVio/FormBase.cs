using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace AldaVio
{
    /// <summary>
    /// The base of the program's ribbon windows: a ribbon with a File page, a bar manager for the
    /// editors' menus, image lists and a progress-bar editor for the status.
    /// </summary>
    public class FormBase : RibbonForm
    {
        protected IContainer components;
        protected RibbonControl ribbonControl1;
        protected RibbonPage ribbonPageFile;
        protected BarManager barManager1;
        protected ImageList imageList1;
        protected DevExpress.Utils.ImageCollection imageCollection2;
        protected RepositoryItemProgressBar repositoryItemProgressBar1;

        public FormBase()
        {
            components = new Container();
            ribbonControl1 = new RibbonControl();
            ribbonPageFile = new RibbonPage("File");
            ribbonControl1.Pages.Add(ribbonPageFile);
            barManager1 = new BarManager();
            barManager1.Form = this;
            imageList1 = new ImageList(components);
            imageCollection2 = new DevExpress.Utils.ImageCollection();
            repositoryItemProgressBar1 = new RepositoryItemProgressBar();
            ribbonControl1.RepositoryItems.Add(repositoryItemProgressBar1);
            Controls.Add(ribbonControl1);
            Ribbon = ribbonControl1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
