/*
 * Builds a one-question-per-column grid for an arithmetic-style quiz from a DataTable and later
 * marks the typed answers against it. GetTableLayoutPanel must run first: it creates the shared
 * panel field `t`, fills it through SetCells and centers it in the parent. Result then reads the
 * same `t` and the DataSourse table to replace each answer box with a mark. Paint and focus
 * handlers only change how cells and boxes look.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ZenviRen
{
    /// <summary>
    /// Holds the panel built by the last GetTableLayoutPanel call, so Result marks only the most
    /// recently generated grid.
    /// </summary>
    class SetTableLayoutPanel2
    {
        #region -------com-全局--------
        //全局变量
        TableLayoutPanel t = null;
        DataTable dataSourse = null;
        #endregion
        #region -------com-属性--------
        //属性
        public DataTable DataSourse
        {
            get { return dataSourse; }
            set { dataSourse = value; }
        }
        #endregion
        #region -------com-方法--------
        //方法
        /// <summary>
        /// 产生表格对象
        /// </summary>
        /// <param name="parent">装载表格的容器对象</param>
        /// <returns></returns>
        public TableLayoutPanel GetTableLayoutPanel(Control parent)
        {
            // Anything already in the parent is discarded, so each call starts from an empty
            // container.
            parent.Controls.Clear();
            t = new TableLayoutPanel();
            t.Visible = false;
            t.Controls.Clear();
            t.Parent = parent;
            DataTable dt = dataSourse;
            // The new panel is already parented at this point, so on a missing data source the
            // parent is left holding an empty hidden panel and the caller gets null.
            if (dt == null)
            {
                MessageBox.Show("请先出题！");
                return null;
            }
            t.CellPaint += new TableLayoutCellPaintEventHandler(t_CellPaint);
            t.AutoSize = true;
            t.BackColor = Color.White;
            t.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            // Questions run across the panel, one column per data row, with three fixed rows:
            // title, question text and answer box.
            t.ColumnCount = dt.Rows.Count;
            t.RowCount = 3;
            t.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Twenty fixed 38-pixel column styles are added whatever the row count; columns beyond
            // them fall back to the panel's default sizing.
            for (int i = 0; i < 20; i++)
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38));
            t.RowStyles.Add(new RowStyle(SizeType.Absolute, 25));
            t.RowStyles.Add(new RowStyle(SizeType.AutoSize, 20));
            t.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            SetCells(dt);
            // Centering is computed after SetCells so the auto-sized client area reflects the
            // filled cells; for example, a 600-wide parent and a 400-wide panel give x = 300 - 200
            // = 100.
            int x = t.Parent.Width / 2 - t.ClientSize.Width / 2;
            int y = t.Parent.Height / 2 - t.ClientSize.Height / 2;
            t.Location = new System.Drawing.Point(x, y);
            parent.Controls.Add(t);
            t.Visible = true;
            return t;
        }
        /// <summary>
        /// 创建表格内容
        /// </summary>
        /// <param name="dt">数据源</param>
        private void SetCells(DataTable dt)
        {
            // Data row i always goes to column i; the inner loop places the title label, the text
            // label and the answer box in rows 0, 1 and 2.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    if (j == 0)
                    {
                        Label lbl = new Label();
                        lbl.AutoSize = false;
                        lbl.Width = 50;
                        lbl.Height = 22;
                        lbl.TextAlign = ContentAlignment.MiddleCenter;
                        // The first ten titles get the "题" suffix after the number from
                        // Characteristic.GetChsNum; from the eleventh question on (i > 9) only the
                        // number is shown.
                        lbl.Text = i > 9 ? Characteristic.GetChsNum(i + 1) : Characteristic.GetChsNum(i + 1) + "题";
                        lbl.Name = "l" + i + "_" + j;
                        lbl.BackColor = System.Drawing.Color.Transparent;
                        t.Controls.Add(lbl, i, j);
                    }
                    else if (j == 2)
                    {
                        TextBox tbx = new TextBox();
                        tbx.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        tbx.TextAlign = HorizontalAlignment.Right;
                        tbx.Width = 50;
                        tbx.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
                        tbx.BorderStyle = BorderStyle.None;
                        //给文本框绑定事件
                        tbx.GotFocus += new EventHandler(tbx_GotFocus);
                        tbx.LostFocus += new EventHandler(tbx_LostFocus);
                        tbx.MouseLeave += new EventHandler(tbx_MouseLeave);
                        tbx.Name = "t" + i + "_" + j;
                        // Answers are limited to four characters.
                        tbx.MaxLength = 4;
                        t.Controls.Add(tbx, i, j);
                    }
                    else
                    {
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.TextAlign = ContentAlignment.TopRight;
                        lbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        lbl.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
                        // Row 1 shows the first data column, with each "|" turned into a line
                        // break plus an empty line so multi-part questions stack vertically.
                        lbl.Text = dt.Rows[i][j - 1].ToString().Replace("|", "\r\n\n");
                        lbl.Name = "l" + i + "_" + j;
                        lbl.BackColor = System.Drawing.Color.Transparent;
                        t.Controls.Add(lbl, i, j);
                    }
                }
            }
        }

        private void t_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // With three rows this shades only the middle (question) row, on even columns, giving
            // alternating stripes; the 1-pixel inset keeps the single cell borders visible.
            if (e.Row > 0 && e.Row < ((TableLayoutPanel)sender).RowCount - 1 && e.Column % 2 == 0)
            {
                Graphics g = e.Graphics;
                g.FillRectangle(Brushes.LavenderBlush, e.CellBounds.Location.X + 1, e.CellBounds.Location.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
            }
        }

        private void tbx_GotFocus(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // The box being typed into is shown at 12-point bold, with the caret moved to the end
            // of any existing text.
            tbx.Font = new Font(new FontFamily("Arial"), 12, FontStyle.Bold);
            tbx.SelectionStart = tbx.Text.Length;
            tbx.Select();
        }

        private void tbx_LostFocus(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            tbx.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
        }

        private void tbx_MouseLeave(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Leaving with the mouse resets the font only when the box is not focused, so the
            // enlarged font stays during typing.
            if (!tbx.Focused)
                tbx.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
        }
        /// <summary>
        /// 批改测试结果
        /// </summary>
        /// <returns></returns>
        public ExamResult Result()
        {
            ExamResult result = null;
            // Hiding the panel while controls are swapped avoids repeated relayout and redraw.
            t.Visible = false;
            int a = 0; int r = 0; int w = 0;
            for (int i = 0; i < t.Controls.Count; i++)
            {
                Control c = t.Controls[i];
                if (c is TextBox)
                {
                    int row = t.GetRow(c);
                    int col = t.GetColumn(c);
                    // An empty box becomes -1, so it counts as wrong unless the expected value is
                    // itself -1.
                    int tValue = string.IsNullOrEmpty(c.Text) ? -1 : Tools.GetInt(c.Text);
                    // a counts answer boxes in control order. It must line up with the data rows,
                    // as SetCells adds exactly one box per row in order.
                    int dValue = Convert.ToInt32(dataSourse.Rows[a]["Value"]);
                    if (tValue == dValue)
                    {
                        r += 1;
                        // The answer box is replaced by a new label in the same cell, found from
                        // the row and column read before removal.
                        t.Controls.RemoveAt(i);
                        Label l = new Label();
                        l.AutoSize = true;
                        l.TextAlign = ContentAlignment.TopRight;
                        l.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        l.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
                        l.ForeColor = System.Drawing.Color.Red;
                        l.Text = "√";
                        t.Controls.Add(l, col, row);
                    }
                    else
                    {
                        w += 1;
                        t.Controls.RemoveAt(i);
                        Label l = new Label();
                        l.AutoSize = true;
                        l.TextAlign = ContentAlignment.TopRight;
                        l.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        l.Font = new Font(new FontFamily("Arial"), 8, FontStyle.Regular);
                        l.ForeColor = System.Drawing.Color.Red;
                        // A wrong answer is replaced by the expected value in red, so the sheet
                        // shows the correct result.
                        l.Text = dValue.ToString();
                        t.Controls.Add(l, col, row);
                    }
                    a += 1;
                }
            }
            result = new ExamResult();
            result.Right = r;
            result.Wrong = w;
            // The ratio is rounded to two decimals through its "f2" text; for example, 7 right and
            // 3 wrong gives 7 / 10 = 0.70.
            result.Scale = decimal.Parse(((decimal)r / (r + w)).ToString("f2"));
            t.Visible = true;
            return result;
        } 
        #endregion
    }
}
