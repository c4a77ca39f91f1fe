// Stand-in for the DevExpress colour editor (part of the DevExpress stand-in, see DevExpress.csproj):
// a swatch button that picks a colour in a ColorDialog; EditValue and Color hold the Color.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : BaseEdit
    {
        readonly Button swatch = new Button { Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat };

        public ColorEdit()
        {
            swatch.Click += delegate
            {
                using (ColorDialog dlg = new ColorDialog { Color = Color })
                    if (dlg.ShowDialog() == DialogResult.OK) SetValueFromEditor(dlg.Color);
            };
            Host(swatch);
            EditValue = Color.Empty;
        }

        public Color Color
        {
            get { return EditValue is Color c ? c : Color.Empty; }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            swatch.BackColor = Color.IsEmpty ? SystemColors.Control : Color;
            swatch.Text = Color.IsEmpty ? "" : Color.Name;
        }
    }
}
