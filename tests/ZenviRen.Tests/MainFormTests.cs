/*
 * End-to-end tests on MainForm. One sets and grades a sheet through the real buttons; the other
 * checks that Program.CheckReg clears Reged when RegInfo.config is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZenviRen.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void SetSheet_ShowsItAndGradingGivesTheResult()
        {
            RegInfo.Reged = true;
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Button subject = Ui.Find<Button>(form, "btnSubject");
                Button grade = Ui.Find<Button>(form, "btnResult");
                Assert.False(grade.Enabled);

                subject.PerformClick();

                // The sheet panel's first child is the grid: row 0 holds the headers, row 1 the
                // shown numbers and row 2 the answer boxes.
                TableLayoutPanel t = (TableLayoutPanel)Ui.Find<Panel>(form, "pnlSheet").Controls[0];
                Assert.Equal(20, t.ColumnCount);
                Assert.True(grade.Enabled);
                Assert.False(subject.Enabled);
                // 15 summed from the numbers shown, 5 wrong: no sum is 0
                for (int i = 0; i < 20; i++)
                    t.GetControlFromPosition(i, 2).Text = i < 15 ? Sum(t.GetControlFromPosition(i, 1).Text) : "0";

                grade.PerformClick();

                // 15 right out of 20 gives 15 / 20 = 0.75, and grading switches the buttons back.
                Assert.Equal("对：15  错：5  正确率：0.75", Ui.Find<Label>(form, "lblResult").Text);
                Assert.True(subject.Enabled);
                Assert.False(grade.Enabled);
            }
        }

        static string Sum(string shown)
        {
            int total = 0;
            // Row-1 labels separate the numbers with CR and LF characters, so splitting on both
            // and dropping empty parts recovers each number.
            foreach (string n in shown.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                total += int.Parse(n);
            return total.ToString();
        }

        [Fact]
        public void Start_WithoutConfigLeavesTheCopyUnregistered()
        {
            File.Delete(RegInfoTests.ConfigPath);
            // Reged starts true, so the assertion proves that CheckReg overwrote it.
            RegInfo.Reged = true;

            Program.CheckReg();

            Assert.False(RegInfo.Reged);
        }
    }
}
