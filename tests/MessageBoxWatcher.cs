using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RennovelManager.Tests
{
    /// <summary>
    /// Closes every modal dialog (message boxes included) that opens while it lives, answering it
    /// with the given result (OK unless told), and keeps the text each one showed.
    /// </summary>
    public sealed class MessageBoxWatcher : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer m_timer = new Timer();
        private readonly HashSet<Form> m_known = new HashSet<Form>();

        public MessageBoxWatcher() : this(DialogResult.OK)
        {
        }

        public MessageBoxWatcher(DialogResult v_answer) : this(v_answer, f => f.Modal)
        {
        }

        /// <summary>Closes only the forms v_which picks; a form of another thread is closed on its own thread.</summary>
        public MessageBoxWatcher(DialogResult v_answer, Func<Form, bool> v_which)
        {
            foreach (Form f in Application.OpenForms) m_known.Add(f);
            m_timer.Interval = 50;
            m_timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (m_known.Contains(f) || !f.Visible || !v_which(f)) continue;
                    m_known.Add(f);
                    Texts.Add(UiDriver.TextOf(f));
                    MethodInvoker answer = delegate { f.DialogResult = v_answer; f.Close(); };
                    if (f.InvokeRequired) f.BeginInvoke(answer); else answer();
                }
            };
            m_timer.Start();
        }

        public string All
        {
            get { return string.Join("|", Texts); }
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
