/*
 * Gives a control's rectangle in the client coordinates of the Form it sits in, or the form's own
 * client area for the form itself.
 */
using System.Windows.Forms;
using System.Drawing;

namespace System.Windows.Forms
{
    public static class Extensions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Rectangle Coordinates(this Control control)
        {
            Rectangle coord;

            // Assumes the top-level control is a Form.
            Form topLevelForm = (Form)control.TopLevelControl;
            if (control == topLevelForm)
                coord = topLevelForm.ClientRectangle;
            else
            {
                // Bounds are relative to the parent, so they go through screen coordinates into
                // the form's client space.
                coord = topLevelForm.RectangleToClient(
                            control.Parent.RectangleToScreen(control.Bounds));
            }

            return coord;
        }
    }
}
