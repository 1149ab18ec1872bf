using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenviRen.Tests
{
    /// <summary>
    /// Finds the program's controls by name and closes the modal MessageBox a click opens.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action while a Timer closes every form that is not the host; returns how many it closed.
        /// </summary>
        public static int ClosingMessageBoxes(Form host, Action action)
        {
            int closed = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                {
                    f.Close();
                    closed++;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return closed;
        }

        /// <summary>
        /// The ExamControl shown on a Form, so that its Load fills the grade list.
        /// </summary>
        public static ExamControl ShowExamControl(out Form host)
        {
            host = new Form();
            ExamControl exam = new ExamControl();
            host.Controls.Add(exam);
            host.Show();
            Application.DoEvents();
            return exam;
        }
    }
}
