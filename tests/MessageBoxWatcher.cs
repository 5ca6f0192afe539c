using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Closes every modal dialog (message boxes included) that opens on this thread while it lives,
    /// answering it with the given result (OK unless told), and keeps the text each one showed.
    /// </summary>
    public sealed class MessageBoxWatcher : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer m_timer = new Timer();
        private readonly HashSet<Form> m_known = new HashSet<Form>();

        public MessageBoxWatcher() : this(DialogResult.OK)
        {
        }

        public MessageBoxWatcher(DialogResult v_answer)
        {
            foreach (Form f in Application.OpenForms) m_known.Add(f);
            m_timer.Interval = 50;
            m_timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (m_known.Contains(f) || !f.Visible || !f.Modal) continue;
                    Texts.Add(UiDriver.TextOf(f));
                    f.DialogResult = v_answer;
                    f.Close();
                }
            };
            m_timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
