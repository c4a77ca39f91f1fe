using System.Windows.Forms;

namespace AldaVio.Translation
{
    /// <summary>
    /// Translation of the program's texts. Keys are either plain text or "Form|Place|Text"; with no
    /// translation loaded the text itself (the last part of a key) is shown.
    /// </summary>
    public static class xlate
    {
        public static string TR(string key)
        {
            if (key == null) return null;
            return key.Substring(key.LastIndexOf('|') + 1);
        }

        /// <summary>
        /// Translates the form's caption and the texts of all its controls.
        /// </summary>
        public static void xLateForm(Control c)
        {
            c.Text = TR(c.Text);
            foreach (Control child in c.Controls)
                xLateForm(child);
        }
    }
}
