/*
 * xUnit tests that drive ExamControl through its named combo boxes and 出题 button on a shown host
 * form, then check the raised sheet. They check the row count, how many numbers each row has, that
 * no number is zero, that running sums stay non-negative, that stored answers match, and that no
 * problem repeats. Other tests cover refilling the grade list, setting GradeName in code, and the
 * refusal when Reged is false. Each test sets the static RegInfo.Reged itself, because that state
 * is shared by every test.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviRen.Tests
{
    public class ExamControlTests
    {
        /// <summary>
        /// Picks the type and grade on a shown ExamControl, clicks 出题 and returns the raised event (null if none).
        /// </summary>
        internal static ExamControl.CheckSubjectEventArgs SetSheet(ExamControl exam, int type, int grade)
        {
            // The type is set first because changing cbxType refills cbxGrade and resets its
            // selection to 0, so the grade must be picked afterwards.
            Ui.Find<ComboBox>(exam, "cbxType").SelectedIndex = type;
            return ClickSubject(exam, grade);
        }

        static ExamControl.CheckSubjectEventArgs ClickSubject(ExamControl exam, int grade)
        {
            Ui.Find<ComboBox>(exam, "cbxGrade").SelectedIndex = grade;
            ExamControl.CheckSubjectEventArgs raised = null;
            // The handler is attached just before the click, so raised stays null when the control
            // raises nothing, as in the unregistered case.
            exam.OnCheckSubject += (s, e) => raised = e;
            Ui.Find<Button>(exam, "btnSubject").PerformClick();
            return raised;
        }

        /// <summary>
        /// Each row gives the type index, the grade index, the expected problem count, and the
        /// numbers per problem in the first and in the second half of the rows.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 20, 8, 6)]   // 江苏 六级
        [InlineData(0, 1, 20, 8, 5)]   // 江苏 七级
        [InlineData(0, 2, 20, 7, 5)]   // 江苏 八级
        [InlineData(1, 0, 10, 5, 5)]   // 全国 八级
        [InlineData(1, 1, 10, 4, 4)]   // 全国 九级
        [InlineData(1, 2, 10, 3, 3)]   // 全国 十级
        public void SetSheet_BuildsTheSchemesSheet(int type, int grade, int rows, int firstHalf, int secondHalf)
        {
            RegInfo.Reged = true;
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                ExamControl.CheckSubjectEventArgs e = SetSheet(exam, type, grade);

                // Type index 0 maps to 江苏 and 1 to 全国.
                Assert.Equal(type == 0 ? GradeName.江苏 : GradeName.全国, e.GradeName);
                AssertSheet(e.Data, rows, firstHalf, secondHalf);
                Assert.False(exam.SubjectButtonEnabled);
            }
        }

        internal static void AssertSheet(DataTable sheet, int rows, int firstHalf, int secondHalf)
        {
            Assert.Equal(rows, sheet.Rows.Count);
            List<string> subjects = new List<string>();
            for (int i = 0; i < rows; i++)
            {
                string subject = sheet.Rows[i]["Subject"].ToString();
                int[] numbers = subject.Split('|').Select(int.Parse).ToArray();
                // With 20 rows, rows 0 to 9 use firstHalf and rows 10 to 19 use secondHalf. With
                // 10 rows the split is at 5.
                Assert.Equal(i < rows / 2 ? firstHalf : secondHalf, numbers.Length);
                int total = 0;
                foreach (int n in numbers)
                {
                    Assert.NotEqual(0, n);
                    total += n;
                    // The total is checked after every number, so a mixed sheet may subtract but
                    // must never go below zero partway through.
                    Assert.True(total >= 0, subject);
                }
                Assert.Equal(total.ToString(), sheet.Rows[i]["Value"].ToString());
                subjects.Add(subject);
            }
            // A distinct count equal to rows means no problem string appears twice.
            Assert.Equal(rows, subjects.Distinct().Count());
        }

        [Fact]
        public void ChangingType_RefillsGradeList()
        {
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                ComboBox type = Ui.Find<ComboBox>(exam, "cbxType");
                ComboBox grade = Ui.Find<ComboBox>(exam, "cbxGrade");
                Assert.Equal(new[] { "六级", "七级", "八级" }, grade.Items.Cast<string>());

                type.SelectedIndex = 1;
                Assert.Equal(new[] { "八级", "九级", "十级" }, grade.Items.Cast<string>());
                // Choosing index 1 in cbxType also sets the GradeName property to 全国.
                Assert.Equal(GradeName.全国, exam.GradeName);
                type.SelectedIndex = 0;
                Assert.Equal(new[] { "六级", "七级", "八级" }, grade.Items.Cast<string>());
                Assert.Equal(0, grade.SelectedIndex);
            }
        }

        [Fact]
        public void GradeNameProperty_PicksTheSchemeWithoutTheComboBox()
        {
            RegInfo.Reged = true;
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                exam.GradeName = GradeName.全国;
                ExamControl.CheckSubjectEventArgs raised = ClickSubject(exam, 2);

                // The combo box still reads 江苏, yet the sheet follows the property: grade index 2
                // yields the 全国 十级 shape of 10 rows of 3 numbers.
                Assert.Equal("江苏", Ui.Find<ComboBox>(exam, "cbxType").Text);
                Assert.Equal(GradeName.全国, raised.GradeName);
                AssertSheet(raised.Data, 10, 3, 3);   // 全国 十级
            }
        }

        [Fact]
        public void Unregistered_SetsNoSheet()
        {
            RegInfo.Reged = false;
            Form host;
            ExamControl exam = Ui.ShowExamControl(out host);
            using (host)
            {
                ExamControl.CheckSubjectEventArgs raised = null;
                int boxes = Ui.ClosingMessageBoxes(host, () => raised = SetSheet(exam, 0, 0));

                // Exactly one message box opens, no event is raised, and 出题 stays enabled.
                Assert.Equal(1, boxes);
                Assert.Null(raised);
                Assert.True(exam.SubjectButtonEnabled);
            }
        }
    }
}
