namespace ZenviRen
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.examControl1 = new ZenviRen.ExamControl();
            this.pnlSheet = new System.Windows.Forms.Panel();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.btnResult = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.pnlResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // examControl1
            // 
            this.examControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.examControl1.Location = new System.Drawing.Point(0, 0);
            this.examControl1.Name = "examControl1";
            this.examControl1.Size = new System.Drawing.Size(800, 90);
            this.examControl1.TabIndex = 0;
            this.examControl1.OnCheckSubject += new ZenviRen.ExamControl.CheckSubjectEventHandler(this.examControl1_OnCheckSubject);
            // 
            // pnlSheet
            // 
            this.pnlSheet.AutoScroll = true;
            this.pnlSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSheet.Location = new System.Drawing.Point(0, 90);
            this.pnlSheet.Name = "pnlSheet";
            this.pnlSheet.Size = new System.Drawing.Size(800, 270);
            this.pnlSheet.TabIndex = 1;
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.btnResult);
            this.pnlResult.Controls.Add(this.lblResult);
            this.pnlResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlResult.Location = new System.Drawing.Point(0, 360);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(800, 40);
            this.pnlResult.TabIndex = 2;
            // 
            // btnResult
            // 
            this.btnResult.Enabled = false;
            this.btnResult.Location = new System.Drawing.Point(18, 8);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(75, 23);
            this.btnResult.TabIndex = 0;
            this.btnResult.Text = "批改";
            this.btnResult.Click += new System.EventHandler(this.btnResult_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(110, 13);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 12);
            this.lblResult.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.pnlSheet);
            this.Controls.Add(this.pnlResult);
            this.Controls.Add(this.examControl1);
            this.Name = "MainForm";
            this.Text = "珠心算列加减";
            this.pnlResult.ResumeLayout(false);
            this.pnlResult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenviRen.ExamControl examControl1;
        private System.Windows.Forms.Panel pnlSheet;
        private System.Windows.Forms.Panel pnlResult;
        private System.Windows.Forms.Button btnResult;
        private System.Windows.Forms.Label lblResult;
    }
}
