// Stand-in for the small borrowed overlay component (CodeProject.GraphicalOverlay) that paints on
// top of a form's controls: it keeps its Enabled switch and Paint event, compiled into AldaVio.exe.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CodeProject
{
    public class GraphicalOverlay : Component
    {
        public GraphicalOverlay(IContainer container) { container.Add(this); }

        public bool Enabled { get; set; }

        public event EventHandler<PaintEventArgs> Paint;
    }
}
