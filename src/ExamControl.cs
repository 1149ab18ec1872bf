/*
 * Generates practice sets of multi-number addition and mixed addition/subtraction problems and
 * hands them to the host through an event. cbxType picks the 江苏 or 全国 family, and SetGrade fills
 * cbxGrade with three grades and records the choice in gradeName. A click checks RegInfo.Reged and
 * picks one of six SetDaSourse* methods by family and grade index. Each method reads a fixed list
 * of Subject rows saying how many numbers a row has and whether it subtracts, draws the numbers,
 * redraws any repeated problem, and fills a Subject/Value DataTable while advancing progressBar1.
 * The click then stores the table in DaSourse, disables the button and raises OnCheckSubject; the
 * host re-enables it through SubjectButtonEnabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviRen
{
    public partial class ExamControl : UserControl
    {
        #region 自定义事件
        /// <summary>
        /// 修改这个事件可以自定义出题的过程
        /// </summary>
        public class CheckSubjectEventArgs : EventArgs
        {
            /// <summary>
            /// Starts as 初级, but the constructor always replaces it with the grade it is given.
            /// </summary>
            private GradeName _gn = GradeName.初级;
            /// <summary>
            /// Holds a reference to the table the control built; assigning it here does not copy
            /// the rows.
            /// </summary>
            private DataTable _dt = null;

            /// <summary>
            /// btnSubject_Click calls this with the control's gradeName field and the table it has
            /// just stored in DaSourse.
            /// </summary>
            public CheckSubjectEventArgs(GradeName gn, DataTable dt)
            {
                _gn = gn;
                _dt = dt;
            }

            /// <summary>
            /// 根据类型不同，初始化难易等级
            /// </summary>
            public GradeName GradeName
            {
                get { return _gn; }
            }

            /// <summary>
            /// 一个DataTable
            /// 传入数据为
            ///     Subject 格式类似  4|7
            ///     Value   格式类似  11
            /// </summary>
            public DataTable Data
            {
                // Each row's Subject joins the drawn numbers with '|', and subtracted numbers keep
                // their minus sign, as in 45|3|72|-8. Value is their sum. Both columns were added
                // without a type, so both hold strings.
                get { return _dt; }
            }
        }

        /// <summary>
        /// Handlers receive the raising ExamControl as sender and the grade plus problem table in
        /// the args.
        /// </summary>
        public delegate void CheckSubjectEventHandler(object sender, CheckSubjectEventArgs e);

        /// <summary>
        /// 用于实现点击时调用自定义过程
        /// </summary>
        public event CheckSubjectEventHandler OnCheckSubject;
        /// <summary>
        /// 触发函数
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnCheckSubjectEvent(CheckSubjectEventArgs e)
        {
            // The event is raised only when at least one handler is attached. With none, the
            // generated table is still kept in the DaSourse field.
            if (OnCheckSubject != null)
            {
                // Handlers run synchronously, so they finish before btnSubject_Click returns.
                OnCheckSubject(this, e);
            }
        }  
        #endregion

        /// <summary>
        /// The last generated table. Each click whose grade index matches a generator replaces it,
        /// and it stays null until the first such click.
        /// </summary>
        private DataTable DaSourse = null;
        /// <summary>
        /// Chooses between the 江苏 and 全国 generators in btnSubject_Click. SetGrade overwrites it on
        /// Load and on every cbxType change.
        /// </summary>
        private GradeName gradeName = GradeName.江苏;

        #region 构造函数
        public ExamControl()
        {
            // Creates the designer controls, which every later member of this class assumes
            // already exist.
            InitializeComponent();
            this.cbxTopicCount = new System.Windows.Forms.ComboBox();
            this.cbxTopicCount.FormattingEnabled = true;
        } 
        #endregion

        #region 属性

        /// <summary>
        /// 出题等级
        /// </summary>
        public GradeName GradeName
        {
            // A value set here lasts only until the next SetGrade call, which runs on Load and on
            // each cbxType change.
            set { gradeName = value; }
            get { return gradeName; }
        }

        /// <summary>
        /// 出题按钮能否使用
        /// </summary>
        public bool SubjectButtonEnabled
        {
            // btnSubject_Click disables the button after each generation, so the host uses this
            // setter to allow another round.
            set { this.btnSubject.Enabled = value; }
            get { return this.btnSubject.Enabled; }
        }
        #endregion


        /// <summary>
        /// Builds the 20 grade-six 江苏 problems. Rows with 8 numbers alternate two-digit and
        /// one-digit numbers, and may subtract two of the one-digit ones. Rows with 6 numbers use
        /// only two-digit numbers, and may subtract two of them.
        /// </summary>
        private DataTable SetDaSourseJS6()
        {
            // Text of every problem accepted so far in this call. A repeat is refused, so all 20
            // rows differ.
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;//2010-12-17
            // Maximum equals the 20 rows, so one step per accepted problem fills the bar exactly.
            progressBar1.Maximum = 20;//2010-12-17
            // This local table shadows the DaSourse field; the click handler stores the returned
            // table into the field.
            DataTable DaSourse = new DataTable();
            // Columns added without a type hold strings, so the integer sum is stored as text.
            DaSourse.Columns.Add("Subject");//2010-12-17
            DaSourse.Columns.Add("Value");//2010-12-17
            //增加20行
            for (int i = 0; i < 20; i++)
            {
                // Rows are made in advance so each problem can be written to Rows[i], the index of
                // its subject. The subject list must not be longer than this row count, or Rows[i]
                // would be out of range.
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            // The list's 20 entries set, position by position, how many numbers a row has and
            // whether it subtracts. Only Pens and SubjectType are read here.
            List<Subject> lstSubject = GetSubjectsJS(6);
            for (int i = 0; i < lstSubject.Count; i++)
            {
                // GS is the '|'-joined problem text and GR its running sum. Both restart on every
                // attempt, including a retry of the same index.
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                // A Pens value other than 8 or 6 would skip both branches and leave GS empty.
                // SubjectJS6 supplies only 8 and 6.
                if (sbj.Pens == 8)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            // Each draw gets a new Random seeded from a fresh Guid, so instances
                            // made in quick succession do not repeat one time-based sequence.
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Odd positions 1, 3, 5 and 7 get 1..9, because Next excludes its
                            // upper bound. Even positions get 10..99. That gives four numbers of
                            // each kind, e.g. 45|3|72|8|19|6|30|2.
                            if ((j + 1) % 2 == 0)
                            {
                                d = ra.Next(1, 10);
                                
                            }
                            else
                            {
                                d = ra.Next(10, 100);                               
                            }
                            GR += d;
                            // The first number starts the string, and each later one is appended
                            // after a '|'.
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                           // Only the one-digit odd positions can be negative; the two-digit even
                           // positions are always added.
                           if ((j + 1) % 2 == 0)
                            {
                                int _p = 1;
                                #region 特例
                                // Positions 3 and 5 become subtractions, while positions 1 and 7
                                // stay additions.
                                if (j == 3 || j == 5)
                                    _p = -1;
                                d = ra.Next(1, 10) * _p;
                                #endregion
                                
                                // Draws again until the running total stays at zero or above.
                                // Before position 3 the total is at least 10+1+10 = 21, so a
                                // subtraction of at most 9 never fails here.
                                while (d == 0 || GR + d < 0)
                                {
                                    // Reseeds from a new Guid so each retry draws from a different
                                    // sequence.
                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(1, 10) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }
                else if (sbj.Pens == 6)
                {
                    // Both branches draw 10..99, so every number in a six-number pure-addition row
                    // is two-digit.
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if ((j + 1) % 2 == 0)
                            {
                                d = ra.Next(10, 100);
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if ((j + 1) % 2 == 0)
                            {
                                int _p = 1;
                                // Positions 3 and 5 subtract a two-digit number, while position 1
                                // adds one.
                                if (j == 3 || j == 5)
                                    _p = -1;
                                d = ra.Next(10, 100) * _p;
                                // This guard can fire. If 12|10|15 totals 37, a draw of -50 at
                                // position 3 is refused until it lies in -37..-10. A valid value
                                // always exists, because the total is at least 30 before position
                                // 3 and at least 10 before position 5.
                                while (d == 0 || GR + d < 0)
                                {

                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(10, 100) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }

                // The whole problem string is compared, so the same numbers in the same order
                // count as a repeat.
                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    // Stepping i back makes the for loop retry the same index and subject. That
                    // row stays unwritten until a new problem is accepted.
                    i--;
                }
                else
                {
                    // Row i is filled only on success, so the rows line up with the subject list
                    // by position.
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    // Advances once per accepted row and not on a retry, so after 20 rows it
                    // equals Maximum.
                    progressBar1.Value += 1;//2010-12-17
                }
            }
            // Pauses 100 ms on the calling thread, then resets the bar to zero for the next run.
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// Builds the 20 grade-seven 江苏 problems. Eight-number rows use only one-digit numbers and
        /// may subtract two of them. Five-number rows put two-digit numbers at positions 0, 2 and 4
        /// and one-digit numbers at 1 and 3, and may subtract both one-digit numbers.
        /// </summary>
        private DataTable SetDaSourseJS7()
        {
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;//2010-12-17
            progressBar1.Maximum = 20;//2010-12-17
            DataTable DaSourse = new DataTable();
            DaSourse.Columns.Add("Subject");//2010-12-17
            DaSourse.Columns.Add("Value");//2010-12-17
            //增加20行
            for (int i = 0; i < 20; i++)
            {
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            // SubjectJS7 gives rows 0-9 eight numbers and rows 10-19 five numbers.
            List<Subject> lstSubject = GetSubjectsJS(7);
            for (int i = 0; i < lstSubject.Count; i++)
            {
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                if (sbj.Pens == 8)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Eight draws of 1..9, so a pure-addition sum lies between 8 and 72.
                            d = ra.Next(1, 10);
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 8; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            int _p = 1;
                            #region 特例
                            // Every position here is one-digit, and positions 3 and 5 are
                            // subtracted.
                            if (j == 3 || j == 5)
                                _p = -1;
                            d = ra.Next(1, 10) * _p;
                            #endregion
                            // Example: 1|1|1 totals 3, so a draw of -7 at position 3 is refused
                            // until it is -1, -2 or -3. The total is at least 3 before position 3
                            // and at least 1 before position 5, so a valid value always exists.
                            while (d == 0 || GR + d < 0)
                            {

                                ra = new Random(Guid.NewGuid().GetHashCode());
                                d = ra.Next(1, 10) * _p;
                            }

                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }
                else if (sbj.Pens == 5)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Positions 1 and 3 are one-digit and positions 0, 2 and 4 are 10..99,
                            // giving three two-digit and two one-digit numbers.
                            if ((j + 1) % 2 == 0)
                            {
                                d = ra.Next(1, 10);
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if ((j + 1) % 2 == 0)
                            {
                                int _p = 1;
                                // Both one-digit positions, 1 and 3, are subtracted, e.g.
                                // 56|-4|23|-9|80 with Value 146.
                                if (j == 1 || j == 3)
                                    _p = -1;
                                d = ra.Next(1, 10) * _p;
                                // The total is at least 10 before position 1 and at least 11
                                // before position 3, so subtracting at most 9 always passes on the
                                // first draw.
                                while (d == 0 || GR + d < 0)
                                {
                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(1, 10) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }

                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    i--;
                }
                else
                {
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    progressBar1.Value += 1;//2010-12-17
                }
            }
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// Builds the 20 grade-eight 江苏 problems. Seven-number rows use only one-digit numbers and
        /// may subtract two of them. Five-number rows put one-digit numbers at positions 0, 2 and 4
        /// and two-digit numbers at 1 and 3, and may subtract the one-digit numbers at 2 and 4.
        /// </summary>
        private DataTable SetDaSourseJS8()
        {
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;//2010-12-17
            progressBar1.Maximum = 20;//2010-12-17
            DataTable DaSourse = new DataTable();
            DaSourse.Columns.Add("Subject");//2010-12-17
            DaSourse.Columns.Add("Value");//2010-12-17
            //增加20行
            for (int i = 0; i < 20; i++)
            {
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            // SubjectJS8 gives rows 0-9 seven numbers and rows 10-19 five numbers.
            List<Subject> lstSubject = GetSubjectsJS(8);

            for (int i = 0; i < lstSubject.Count; i++)
            {
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                if (sbj.Pens == 7)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 7; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Seven draws of 1..9, so a pure-addition sum lies between 7 and 63.
                            d = ra.Next(1, 10);
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 7; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            int _p = 1;
                            #region 特例
                            // Same sign pattern as the eight-number rows of SetDaSourseJS7: out of
                            // positions 0..6, positions 3 and 5 are subtracted.
                            if (j == 3 || j == 5)
                                _p = -1;
                            d = ra.Next(1, 10) * _p;
                            #endregion
                            // The total is at least 3 before position 3 and at least 1 before
                            // position 5, so a redraw always finds an allowed value.
                            while (d == 0 || GR + d < 0)
                            {

                                ra = new Random(Guid.NewGuid().GetHashCode());
                                d = ra.Next(1, 10) * _p;
                            }

                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    
                    }
                }
                else if (sbj.Pens == 5)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // This test is the reverse of the one in SetDaSourseJS7. Even
                            // positions 0, 2 and 4 get 1..9 and odd positions 1 and 3 get 10..99,
                            // giving three one-digit and two two-digit numbers.
                            if ((j + 1) % 2 != 0)
                            {
                                d = ra.Next(1, 10);
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if ((j + 1) % 2 != 0)
                            {
                                int _p = 1;
                                // Positions 2 and 4 subtract a one-digit number. Position 0 is
                                // always added, so every row opens with a positive one-digit
                                // number.
                                if (j == 2 || j == 4)
                                    _p = -1;
                                d = ra.Next(1, 10) * _p;
                                // Before position 2 the total is at least 1+10 = 11, and before
                                // position 4 at least 12, so this loop exits on the first check.
                                while (d == 0 || GR + d < 0)
                                {
                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(1, 10) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }

                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    i--;
                }
                else
                {
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    progressBar1.Value += 1;//2010-12-17
                }
            
            }
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// Builds the 10 grade-eight 全国 problems. Each has five numbers laid out like the
        /// five-number rows of SetDaSourseJS8: one-digit at even positions, two-digit at odd ones,
        /// and in mixed rows positions 2 and 4 subtracted.
        /// </summary>
        private DataTable SetDaSourseCN8()
        {
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;
            // Ten steps and ten rows, matching the ten entries from SubjectCN8.
            progressBar1.Maximum = 10;
            DataTable DaSourse = new DataTable();
            DaSourse.Columns.Add("Subject");
            DaSourse.Columns.Add("Value");
            //增加10行
            for (int i = 0; i < 10; i++)
            {
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            List<Subject> lstSubject = GetSubjectsCN(8);
            for (int i = 0; i < lstSubject.Count; i++)
            {
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                // SubjectCN8 supplies only Pens 5, so every row takes this branch.
                if (sbj.Pens == 5)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Even positions 0, 2 and 4 draw 1..9 and odd positions 1 and 3 draw
                            // 10..99, e.g. 4|37|8|62|5 with Value 116.
                            if ((j + 1) % 2 != 0)
                            {
                                d = ra.Next(1, 10);
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if ((j + 1) % 2 != 0)
                            {
                                int _p = 1;
                                // Only the one-digit positions 2 and 4 are subtracted, e.g.
                                // 4|37|-8|62|-5 with Value 90.
                                if (j == 2 || j == 4)
                                    _p = -1;
                                d = ra.Next(1, 10) * _p;
                                // Before position 2 the total is at least 11, and before position
                                // 4 at least 12, so a subtraction of at most 9 is accepted at
                                // once.
                                while (d == 0 || GR + d < 0)
                                {
                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(1, 10) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }
                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    i--;
                }
                else
                {
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    progressBar1.Value += 1;//2010-12-17
                }

            }
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// Builds the 10 grade-nine 全国 problems. Each opens with one two-digit number followed by
        /// three one-digit numbers, and mixed rows subtract the third number.
        /// </summary>
        private DataTable SetDaSourseCN9()
        {
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;//2010-12-17
            progressBar1.Maximum = 10;//2010-12-17
            DataTable DaSourse = new DataTable();
            DaSourse.Columns.Add("Subject");//2010-12-17
            DaSourse.Columns.Add("Value");//2010-12-17
            //增加10行
            for (int i = 0; i < 10; i++)
            {
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            // SubjectCN9 supplies ten entries, all with Pens 4.
            List<Subject> lstSubject = GetSubjectsCN(9);
            for (int i = 0; i < lstSubject.Count; i++)
            {
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                if (sbj.Pens == 4)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Position 0 draws 10..99 and positions 1-3 draw 1..9, e.g. 47|5|8|2.
                            if (j > 0)
                            {
                                d = ra.Next(1, 10);
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            if (j > 0)
                            {
                                int _p = 1;
                                // Only position 2 is subtracted, e.g. 47|5|-8|2 with Value 46.
                                if (j == 2)
                                    _p = -1;
                                d = ra.Next(1, 10) * _p;
                                // Before position 2 the total is at least 10+1 = 11, so a draw of
                                // -9 or above never makes it negative.
                                while (d == 0 || GR + d < 0)
                                {
                                    ra = new Random(Guid.NewGuid().GetHashCode());
                                    d = ra.Next(1, 10) * _p;
                                }
                            }
                            else
                            {
                                d = ra.Next(10, 100);
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }
                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    i--;
                }
                else
                {
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    progressBar1.Value += 1;//2010-12-17
                }
            }
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// Builds the 10 grade-ten 全国 problems, each made of three one-digit numbers. Mixed rows
        /// subtract exactly one of the last two.
        /// </summary>
        private DataTable SetDaSourseCN10()
        {
            List<string> S = new List<string>();
            progressBar1.Minimum = 0;//2010-12-17
            progressBar1.Maximum = 10;//2010-12-17
            DataTable DaSourse = new DataTable();
            DaSourse.Columns.Add("Subject");//2010-12-17
            DaSourse.Columns.Add("Value");//2010-12-17
            //增加10行
            for (int i = 0; i < 10; i++)
            {
                DataRow DR = DaSourse.NewRow();
                DaSourse.Rows.Add(DR);
            }
            // SubjectCN10 supplies ten entries, all with Pens 3.
            List<Subject> lstSubject = GetSubjectsCN(10);
            for (int i = 0; i < lstSubject.Count; i++)
            {
                string GS = "";
                int GR = 0;
                bool flag = true;
                Subject sbj = lstSubject[i];
                int d = 0;
                if (sbj.Pens == 3)
                {
                    if (sbj.SubjectType == SubjectType.纯加)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            // Three draws of 1..9, so a pure-addition sum lies between 3 and 27.
                            d = ra.Next(1, 10);
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                    else
                    {
                        // Characteristic.Odds() decides whether position 1 or position 2 is the
                        // single subtraction. It is chosen once per row, and position 0 is never
                        // negative.
                        int _index = Characteristic.Odds() ? 1 : 2;
                        for (int j = 0; j < 3; j++)
                        {
                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                            int _p = 1;
                            if (j == _index)
                                _p = -1;
                            d = ra.Next(1, 10) * _p;
                            // This guard can fire. With index 1 and a first number of 2, a draw of
                            // -5 is refused until it is -1 or -2. A first number of 1 forces -1
                            // and a total of zero. With index 2 the total beforehand is at least
                            // 2.
                            while (d == 0 || GR + d < 0)
                            {
                                ra = new Random(Guid.NewGuid().GetHashCode());
                                d = ra.Next(1, 10) * _p;
                            }
                            GR += d;
                            if (j == 0)
                            {
                                GS = d.ToString();
                            }
                            else
                            {
                                GS = GS + "|" + d;
                            }
                        }
                    }
                }
                if (S.Contains(GS) == false)
                {
                    S.Add(GS);
                }
                else
                {
                    flag = false;
                }
                if (flag == false)
                {
                    i--;
                }
                else
                {
                    DaSourse.Rows[i]["Subject"] = GS;
                    DaSourse.Rows[i]["Value"] = GR;//2010-12-17
                    progressBar1.Value += 1;//2010-12-17
                }

            }
            System.Threading.Thread.Sleep(100);
            progressBar1.Value = 0;//2010-12-17
            return DaSourse;
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubject_Click(object sender, EventArgs e)
        {
            // Generation is blocked unless RegInfo.Reged is true. The handler returns before
            // touching the table, the button or the event.
            if (!RegInfo.Reged)
            {
                MessageBox.Show("对不起，使用此功能请先注册购买！");
                return;
            }
            // gradeName picks the generator family and cbxGrade.SelectedIndex picks the grade in
            // it. Index 0..2 maps to grades 6..8 for 江苏 and to grades 8..10 otherwise.
            if (gradeName == GradeName.江苏)
            {
                if (cbxGrade.SelectedIndex == 0)  //六级
                {
                    DaSourse = SetDaSourseJS6();
                }
                else if (cbxGrade.SelectedIndex == 1)    //七级
                {
                    DaSourse = SetDaSourseJS7();
                }
                else if (cbxGrade.SelectedIndex == 2)    //八级
                {
                    DaSourse = SetDaSourseJS8();
                }
            }
            else
            {
                // Any gradeName other than 江苏 comes here, including a value set through the
                // GradeName property.
                if (cbxGrade.SelectedIndex == 0)  //八级
                {
                    DaSourse = SetDaSourseCN8();
                }
                else if (cbxGrade.SelectedIndex == 1)    //九级
                {
                    DaSourse = SetDaSourseCN9();
                }
                else if (cbxGrade.SelectedIndex == 2)    //十级
                {
                    DaSourse = SetDaSourseCN10();
                }
            }
            // Disabled after every click that passes the registration check, even when no grade
            // index matched. SubjectButtonEnabled is the way to turn it back on.
            this.btnSubject.Enabled = false;


            // If no grade index matched, DaSourse keeps its previous table (null before the first
            // generation), and the event carries that.
            OnCheckSubjectEvent(new CheckSubjectEventArgs(gradeName, DaSourse));
        }

        /// <summary>
        /// Fills the grade list for the type shown once the control has loaded.
        /// </summary>
        private void SetControl_Load(object sender, EventArgs e)
        {
            SetGrade();
        }

        /// <summary>
        /// Refills the grade list and resets gradeName whenever the type changes.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGrade();
        }

        /// <summary>
        /// Keeps cbxGrade's items in step with cbxType and resets the selection to the first grade,
        /// which btnSubject_Click reads as index 0.
        /// </summary>
        private void SetGrade()
        {
            // Index 0 is the first designer item, 江苏, and index 1 is 全国. With no selection (index
            // -1), gradeName and the grade list are left as they were.
            if (cbxType.SelectedIndex == 0)
            {
                gradeName = GradeName.江苏;
                // Clearing first stops the three grade labels from being appended again on each
                // type change.
                cbxGrade.Items.Clear();
                cbxGrade.Items.Add("六级");
                cbxGrade.Items.Add("七级");
                cbxGrade.Items.Add("八级");
                cbxGrade.SelectedIndex = 0;
            }
            else if (cbxType.SelectedIndex == 1)
            {
                gradeName = GradeName.全国;
                cbxGrade.Items.Clear();
                cbxGrade.Items.Add("八级");
                cbxGrade.Items.Add("九级");
                cbxGrade.Items.Add("十级");
                cbxGrade.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns an empty list for any grade other than 6, 7 or 8. The caller's loop then writes
        /// nothing, and the table keeps its blank rows.
        /// </summary>
        private List<Subject> GetSubjectsJS(int gradeID)
        {
            List<Subject> lstSubject = new List<Subject>();
            switch (gradeID)
            {
                case 6:
                    lstSubject = SubjectJS6();
                    break;
                case 7:
                    lstSubject = SubjectJS7();
                    break;
                case 8:
                    lstSubject = SubjectJS8();
                    break;
            }
            return lstSubject;
        }

        /// <summary>
        /// Lists the 20 grade-six 江苏 rows in order. Rows 0-9 have Pens 8 and rows 10-19 Pens 6.
        /// Within each ten the pattern is three pure-addition, two mixed, three pure-addition, two
        /// mixed. OneDigit and TwoDigit agree with the counts SetDaSourseJS6 draws, though it reads
        /// only Pens and SubjectType.
        /// </summary>
        private List<Subject> SubjectJS6()
        {
            List<Subject> lstSubject = new List<Subject>();
            // One Subject is configured per block and added once for each of its IDs. The list
            // length, 20 here, must not exceed the rows the generator creates.
            Subject sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 4;
            sbj.TwoDigit = 4;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 4;
            sbj.TwoDigit = 4;
            sbj.Pens = 8;
            // The mixed type sends the generator into its branch with subtracted positions.
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 4;
            sbj.TwoDigit = 4;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 4;
            sbj.TwoDigit = 4;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            // From here the rows have six numbers, which SetDaSourseJS6 draws all as two-digit, as
            // OneDigit 0 and TwoDigit 6 state.
            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 0;
            sbj.TwoDigit = 6;
            sbj.Pens = 6;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 11;
            lstSubject.Add(sbj);
            sbj.ID = 12;
            lstSubject.Add(sbj);
            sbj.ID = 13;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 0;
            sbj.TwoDigit = 6;
            sbj.Pens = 6;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 14;
            lstSubject.Add(sbj);
            sbj.ID = 15;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 0;
            sbj.TwoDigit = 6;
            sbj.Pens = 6;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 16;
            lstSubject.Add(sbj);
            sbj.ID = 17;
            lstSubject.Add(sbj);
            sbj.ID = 18;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 6;
            sbj.OneDigit = 0;
            sbj.TwoDigit = 6;
            sbj.Pens = 6;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 19;
            lstSubject.Add(sbj);
            sbj.ID = 20;
            lstSubject.Add(sbj);

            return lstSubject;
        }

        /// <summary>
        /// Lists the 20 grade-seven 江苏 rows. Rows 0-9 have eight one-digit numbers and rows 10-19
        /// have five numbers, each in the block pattern three pure-addition, two mixed, three
        /// pure-addition, two mixed.
        /// </summary>
        private List<Subject> SubjectJS7()
        {
            List<Subject> lstSubject = new List<Subject>();
            Subject sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 8;
            sbj.TwoDigit = 0;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 8;
            sbj.TwoDigit = 0;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 8;
            sbj.TwoDigit = 0;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 8;
            sbj.TwoDigit = 0;
            sbj.Pens = 8;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            // Rows 10-19 use five numbers, drawn by SetDaSourseJS7 as three two-digit and two
            // one-digit numbers, matching TwoDigit 3 and OneDigit 2.
            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 2;
            sbj.TwoDigit = 3;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 11;
            lstSubject.Add(sbj);
            sbj.ID = 12;
            lstSubject.Add(sbj);
            sbj.ID = 13;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 2;
            sbj.TwoDigit = 3;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 14;
            lstSubject.Add(sbj);
            sbj.ID = 15;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 2;
            sbj.TwoDigit = 3;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 16;
            lstSubject.Add(sbj);
            sbj.ID = 17;
            lstSubject.Add(sbj);
            sbj.ID = 18;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 7;
            sbj.OneDigit = 2;
            sbj.TwoDigit = 3;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 19;
            lstSubject.Add(sbj);
            sbj.ID = 20;
            lstSubject.Add(sbj);

            return lstSubject;
        }

        /// <summary>
        /// Lists the 20 grade-eight 江苏 rows. Rows 0-9 have seven one-digit numbers and rows 10-19
        /// five numbers, in the same pure-addition/mixed block order as the other grades.
        /// </summary>
        private List<Subject> SubjectJS8()
        {
            List<Subject> lstSubject = new List<Subject>();
            Subject sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 7;
            sbj.TwoDigit = 0;
            sbj.Pens = 7;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 7;
            sbj.TwoDigit = 0;
            sbj.Pens = 7;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 7;
            sbj.TwoDigit = 0;
            sbj.Pens = 7;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 7;
            sbj.TwoDigit = 0;
            sbj.Pens = 7;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            // Rows 10-19 switch to five numbers, which SetDaSourseJS8 draws as three one-digit and
            // two two-digit numbers, matching OneDigit 3 and TwoDigit 2.
            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 11;
            lstSubject.Add(sbj);
            sbj.ID = 12;
            lstSubject.Add(sbj);
            sbj.ID = 13;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 14;
            lstSubject.Add(sbj);
            sbj.ID = 15;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 16;
            lstSubject.Add(sbj);
            sbj.ID = 17;
            lstSubject.Add(sbj);
            sbj.ID = 18;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 19;
            lstSubject.Add(sbj);
            sbj.ID = 20;
            lstSubject.Add(sbj);

            return lstSubject;
        }

        /// <summary>
        /// Returns an empty list for grades other than 8, 9 or 10, leaving the caller's ten rows
        /// blank.
        /// </summary>
        private List<Subject> GetSubjectsCN(int gradeID)
        {
            List<Subject> lstSubject = new List<Subject>();
            switch (gradeID)
            {
                case 8:
                    lstSubject = SubjectCN8();
                    break;
                case 9:
                    lstSubject = SubjectCN9();
                    break;
                case 10:
                    lstSubject = SubjectCN10();
                    break;
            }
            return lstSubject;
        }

        /// <summary>
        /// Lists ten rows of five numbers: three pure-addition, two mixed, three pure-addition, two
        /// mixed. The count matches the ten rows SetDaSourseCN8 creates.
        /// </summary>
        private List<Subject> SubjectCN8()
        {
            List<Subject> lstSubject = new List<Subject>();
            Subject sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 8;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 2;
            sbj.Pens = 5;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            return lstSubject;
        }

        /// <summary>
        /// Lists ten rows of four numbers, one two-digit and three one-digit as OneDigit and
        /// TwoDigit state, in the same block order. SetDaSourseCN9 creates ten rows to match.
        /// </summary>
        private List<Subject> SubjectCN9()
        {
            List<Subject> lstSubject = new List<Subject>();
            Subject sbj = new Subject();
            sbj.GradeID = 9;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 1;
            sbj.Pens = 4;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 9;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 1;
            sbj.Pens = 4;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 9;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 1;
            sbj.Pens = 4;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 9;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 1;
            sbj.Pens = 4;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            return lstSubject;
        }

        /// <summary>
        /// Lists ten rows of three one-digit numbers in the same block order. SetDaSourseCN10
        /// creates ten rows to match.
        /// </summary>
        private List<Subject> SubjectCN10()
        {
            List<Subject> lstSubject = new List<Subject>();
            Subject sbj = new Subject();
            sbj.GradeID = 10;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 0;
            sbj.Pens = 3;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 1;
            lstSubject.Add(sbj);
            sbj.ID = 2;
            lstSubject.Add(sbj);
            sbj.ID = 3;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 10;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 0;
            sbj.Pens = 3;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 4;
            lstSubject.Add(sbj);
            sbj.ID = 5;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 10;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 0;
            sbj.Pens = 3;
            sbj.SubjectType = SubjectType.纯加;
            sbj.ID = 6;
            lstSubject.Add(sbj);
            sbj.ID = 7;
            lstSubject.Add(sbj);
            sbj.ID = 8;
            lstSubject.Add(sbj);

            sbj = new Subject();
            sbj.GradeID = 10;
            sbj.OneDigit = 3;
            sbj.TwoDigit = 0;
            sbj.Pens = 3;
            sbj.SubjectType = SubjectType.加减混合;
            sbj.ID = 9;
            lstSubject.Add(sbj);
            sbj.ID = 10;
            lstSubject.Add(sbj);

            return lstSubject;
        }

    }
}
