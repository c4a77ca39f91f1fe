/*
 * Shows the application-wide wait cursor while an instance lives, meant for a using block:
 * construction turns it on and Dispose turns it off.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AldaVio.HelperClasses
{
    public class HourGlass : IDisposable
    {
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);
        public HourGlass()
        {
            Enabled = true;
        }

        public void Dispose()
        {
            Enabled = false;
        }
        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            // Repeated values are ignored. Because the flag is static, disposing any instance
            // clears it even while others exist.
            set
            {
                if (value == Application.UseWaitCursor) return;

                Application.UseWaitCursor = value;
                Form f = Form.ActiveForm;
                if (f != null && f.Handle != null)
                    SendMessage(f.Handle, 0x20, f.Handle, (IntPtr)1);
            }
        }
    }
}
