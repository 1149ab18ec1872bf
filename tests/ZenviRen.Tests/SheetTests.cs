/*
 * Tests for SetTableLayoutPanel2: building the answer grid from an ExamControl sheet, refusing
 * with a message box when no sheet is set, and grading each answer box. Sheets come from the 江苏 六级
 * scheme, so each has 20 problems.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ZenviRen.Tests
{
    public class SheetTests
    {
        static DataTable BuiltSheet(ExamControl exam)
        {
            RegInfo.Reged = true;
            return ExamControlTests.SetSheet(exam, 0, 0).Data;   // 江苏 六级, 20 problems
        }

        [Fact]
        public void GetTableLayoutPanel_ShowsHeadersNumbersAndBoxes()
        {
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                Panel parent = new Panel { Dock = DockStyle.Bottom, Height = 300 };
                host.Controls.Add(parent);
                // DataSourse must be set before GetTableLayoutPanel, which adds the grid to the
                // given parent as its first control.
                SetTableLayoutPanel2 sheet = new SetTableLayoutPanel2 { DataSourse = BuiltSheet(exam) };

                TableLayoutPanel t = sheet.GetTableLayoutPanel(parent);

                Assert.Same(t, parent.Controls[0]);
                Assert.Equal(20, t.ColumnCount);
                // Headers read 一题 to 十题 for the first ten columns, and plain numerals such as 十一
                // and 二十 after that.
                Assert.Equal("一题", t.GetControlFromPosition(0, 0).Text);
                Assert.Equal("十题", t.GetControlFromPosition(9, 0).Text);
                Assert.Equal("十一", t.GetControlFromPosition(10, 0).Text);
                Assert.Equal("二十", t.GetControlFromPosition(19, 0).Text);
                // Row 1 shows a problem's numbers, with each '|' turned into a CR, LF, LF break.
                Assert.Equal(sheet.DataSourse.Rows[4]["Subject"].ToString().Replace("|", "\r\n\n"), t.GetControlFromPosition(4, 1).Text);
                TextBox first = (TextBox)t.GetControlFromPosition(0, 2);
                TextBox second = (TextBox)t.GetControlFromPosition(1, 2);

                first.Focus();
                Application.DoEvents();
                // The focused box grows to size 12 and drops back to 8 once focus moves on.
                Assert.Equal(12, first.Font.Size);
                second.Focus();
                Application.DoEvents();
                Assert.Equal(8, first.Font.Size);
                Assert.Equal(12, second.Font.Size);
            }
        }

        [Fact]
        public void GetTableLayoutPanel_WithoutSheetSaysSetOneFirst()
        {
            Form host = new Form();
            using (host)
            {
                host.Show();
                TableLayoutPanel t = new TableLayoutPanel();
                // Without DataSourse, the call shows one message box and returns null.
                int boxes = Ui.ClosingMessageBoxes(host, () => t = new SetTableLayoutPanel2().GetTableLayoutPanel(host));

                Assert.Equal(1, boxes);
                Assert.Null(t);
            }
        }

        [Fact]
        public void Result_GradesEachBox()
        {
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                SetTableLayoutPanel2 sheet = new SetTableLayoutPanel2 { DataSourse = BuiltSheet(exam) };
                TableLayoutPanel t = sheet.GetTableLayoutPanel(host);
                DataTable data = sheet.DataSourse;
                // 13 right, 6 wrong, the last one left empty
                for (int i = 0; i < 19; i++)
                {
                    int value = int.Parse(data.Rows[i]["Value"].ToString());
                    // Wrong answers are value + 1, so they always differ from the stored Value.
                    t.GetControlFromPosition(i, 2).Text = (i < 13 ? value : value + 1).ToString();
                }

                ExamResult result = sheet.Result();

                Assert.Equal(13, result.Right);
                // The empty twentieth box counts as wrong: 7 wrong, and 13 / 20 = 0.65.
                Assert.Equal(7, result.Wrong);
                Assert.Equal(0.65m, result.Scale);
                for (int i = 0; i < 20; i++)
                {
                    Control c = t.GetControlFromPosition(i, 2);
                    Assert.IsType<Label>(c);
                    // After grading, every box becomes a Label: √ where the answer was right,
                    // otherwise the correct sum.
                    Assert.Equal(i < 13 ? "√" : data.Rows[i]["Value"].ToString(), c.Text);
                }
            }
        }
    }
}
