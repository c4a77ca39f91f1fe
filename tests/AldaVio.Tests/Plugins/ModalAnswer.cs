using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace AldaVio.Tests.Plugins
{
    /// <summary>
    /// Answers the modal dialogs a command opens, as a user would: a timer on the UI thread finds
    /// the next open form of the given type and hands it to the answer, which fills it in and sets
    /// its DialogResult.
    /// </summary>
    static class ModalAnswer
    {
        public static void When<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f is T form && form.Modal)
                    {
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Answers a folder dialog (Mono's dialog form keeps the dialog as "owner").</summary>
        public static void FolderDialog(string folder)
        {
            When<Form>(f =>
            {
                FolderBrowserDialog dlg = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                dlg.SelectedPath = folder;
                f.DialogResult = DialogResult.OK;
            });
        }
    }
}
