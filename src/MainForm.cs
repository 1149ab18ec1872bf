/*
 * The exam control raises a sheet, which the form hands to a SetTableLayoutPanel2 to show in
 * pnlSheet. Grading shows the counts, and the 出题 and 批改 buttons are switched so that only one is
 * enabled at a time.
 */
using System;
using System.Windows.Forms;

namespace ZenviRen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 显示并批改当前试卷
        /// </summary>
        private SetTableLayoutPanel2 sheet = new SetTableLayoutPanel2();

        public MainForm()
        {
            InitializeComponent();
        }

        private void examControl1_OnCheckSubject(object sender, ExamControl.CheckSubjectEventArgs e)
        {
            // DataSourse must be set before GetTableLayoutPanel builds the grid from it, and the
            // old score is cleared so it does not sit beside a new sheet.
            sheet.DataSourse = e.Data;
            lblResult.Text = "";
            // 没有试卷时不能批改，出题按钮重新可用
            bool shown = sheet.GetTableLayoutPanel(pnlSheet) != null;
            btnResult.Enabled = shown;
            examControl1.SubjectButtonEnabled = !shown;
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            ExamResult result = sheet.Result();
            lblResult.Text = "对：" + result.Right + "  错：" + result.Wrong + "  正确率：" + result.Scale;
            // After one grading, 批改 is turned off and 出题 back on, so the next sheet can be set.
            btnResult.Enabled = false;
            examControl1.SubjectButtonEnabled = true;
        }
    }
}
