using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using Microsoft.VisualBasic.FileIO;

namespace AldaVio.ImportTools
{
    // The written part of the import tool: its constructor and Dispose, the file loader, the column
    // mapping and the buttons that run the jobs of the other parts. The file is delimited text
    // (comma-separated .csv, else tab-separated) whose first line names the columns: each job
    // finds its columns by those names, and the mapping names the project field that each column
    // is written to.
    public partial class frmImportTool
    {
        private string[] systemFields;
        private string[] cableFields;

        public frmImportTool(Workspace ws)
        {
            workSpace = ws;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The fields a column can be written to: none, or a column of the project's systems or cables.</summary>
        private void LoadCombos()
        {
            systemFields = new[] { string.Empty }.Concat(SystemsMetadata.Meta().Columns.Select(c => c.Name)).ToArray();
            cableFields = new[] { string.Empty }.Concat(CablesMetadata.Meta().Columns.Select(c => c.Name)).ToArray();
        }

        /// <summary>Ticked, the file holds systems; else cables. The mapping and the buttons follow.</summary>
        private void ceSysNames_CheckedChanged(object sender, EventArgs e)
        {
            repositoryItemField.Items.Clear();
            repositoryItemField.Items.AddRange(ceSysNames.Checked ? systemFields : cableFields);
            butPreflightSysNames.Enabled = butImportSysNames.Enabled = ceSysNames.Checked;
            butPreflightHybrid.Enabled = butImportHybrid.Enabled = butPreflightCables.Enabled = !ceSysNames.Checked;
            if (dataTableImport != null) MapColumns();
        }

        /// <summary>Reads the file into dataTableImport: one column a name of its first line, captioned with it.</summary>
        public void LoadImportFile(string path)
        {
            DataTable table = new DataTable();
            using (TextFieldParser parser = new TextFieldParser(path))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? "," : "\t");
                parser.HasFieldsEnclosedInQuotes = true;
                foreach (string caption in parser.ReadFields() ?? new string[0])
                    table.Columns.Add("Column" + table.Columns.Count.ToString(), typeof(string)).Caption = caption.Trim();
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    DataRow row = table.NewRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                        row[i] = fields != null && i < fields.Length ? fields[i] : string.Empty;
                    table.Rows.Add(row);
                }
            }
            dataTableImport = table;
            MapColumns();
            SetOutputText(string.Format(xlate.TR("{0} rows read from {1}"), table.Rows.Count, path));
        }

        /// <summary>Maps each column to the field of its name, where there is one.</summary>
        private void MapColumns()
        {
            string[] fields = ceSysNames.Checked ? systemFields : cableFields;
            dataTableColumns = new DataTable();
            dataTableColumns.Columns.Add("Column", typeof(string));
            dataTableColumns.Columns.Add("Field", typeof(string));
            foreach (DataColumn column in dataTableImport.Columns)
                dataTableColumns.Rows.Add(column.Caption, fields.FirstOrDefault(f => string.Equals(f, column.Caption, StringComparison.OrdinalIgnoreCase)) ?? string.Empty);
            gridControl1.DataSource = dataTableColumns;
        }

        private void butOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Delimited text (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK) LoadImportFile(dlg.FileName);
            }
        }

        /// <summary>Runs a job on the loaded file.</summary>
        private void Run(Action job)
        {
            if (dataTableImport == null)
            {
                SetOutputText(xlate.TR("Open an import file first"));
                return;
            }
            UseWaitCursor = true;
            try { job(); }
            finally { UseWaitCursor = false; }
        }

        private void butPreflightSysNames_Click(object sender, EventArgs e) { Run(PreflightSysNames); }
        private void butImportSysNames_Click(object sender, EventArgs e) { Run(ImportSysNames); }
        private void butPreflightHybrid_Click(object sender, EventArgs e) { Run(PreflightHybrid); }
        private void butImportHybrid_Click(object sender, EventArgs e) { Run(ImportHybrid); }
        private void butPreflightCables_Click(object sender, EventArgs e) { Run(PreflightCables); }
    }
}
