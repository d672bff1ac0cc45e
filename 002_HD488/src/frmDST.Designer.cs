using System;
using System.Drawing;
using System.Windows.Forms;

namespace HD_488
{
	partial class frmDST : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null)
				{
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbDSTdates;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.LinkLabel lblFallTime;
		private System.Windows.Forms.LinkLabel lblFallMonth;
		private System.Windows.Forms.LinkLabel lblFallDOW;
		private System.Windows.Forms.LinkLabel lblFallWOM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel lblSpringTime;
		private System.Windows.Forms.LinkLabel lblSpringMonth;
		private System.Windows.Forms.LinkLabel lblSpringDOW;
		private System.Windows.Forms.LinkLabel lblSpringWOM;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gbDates;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSendDST;
		private System.Windows.Forms.ListBox lstSpringWOM;
		private System.Windows.Forms.ListBox lstSpringMonth;
		private System.Windows.Forms.ListBox lstSpringTime;
		private System.Windows.Forms.ListBox lstFallMonth;
		private System.Windows.Forms.ListBox lstSpringDOW;
		private System.Windows.Forms.ListBox lstFallDOW;
		private System.Windows.Forms.ListBox lstFallWOM;
		private System.Windows.Forms.ListBox lstFallTime;
		private System.Windows.Forms.DataGridView dgDates;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col2;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDST));
            this.gbDSTdates = new System.Windows.Forms.GroupBox();
            this.lstFallMonth = new System.Windows.Forms.ListBox();
            this.lstFallDOW = new System.Windows.Forms.ListBox();
            this.lstFallTime = new System.Windows.Forms.ListBox();
            this.lstSpringTime = new System.Windows.Forms.ListBox();
            this.lstSpringMonth = new System.Windows.Forms.ListBox();
            this.lstSpringDOW = new System.Windows.Forms.ListBox();
            this.lstFallWOM = new System.Windows.Forms.ListBox();
            this.lstSpringWOM = new System.Windows.Forms.ListBox();
            this.gbDates = new System.Windows.Forms.GroupBox();
            this.dgDates = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSendDST = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFallTime = new System.Windows.Forms.LinkLabel();
            this.lblFallMonth = new System.Windows.Forms.LinkLabel();
            this.lblFallDOW = new System.Windows.Forms.LinkLabel();
            this.lblFallWOM = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSpringTime = new System.Windows.Forms.LinkLabel();
            this.lblSpringMonth = new System.Windows.Forms.LinkLabel();
            this.lblSpringDOW = new System.Windows.Forms.LinkLabel();
            this.lblSpringWOM = new System.Windows.Forms.LinkLabel();
            this.gbDSTdates.SuspendLayout();
            this.gbDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDates)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDSTdates
            // 
            this.gbDSTdates.Controls.Add(this.lstFallMonth);
            this.gbDSTdates.Controls.Add(this.lstFallDOW);
            this.gbDSTdates.Controls.Add(this.lstFallTime);
            this.gbDSTdates.Controls.Add(this.lstSpringTime);
            this.gbDSTdates.Controls.Add(this.lstSpringMonth);
            this.gbDSTdates.Controls.Add(this.lstSpringDOW);
            this.gbDSTdates.Controls.Add(this.lstFallWOM);
            this.gbDSTdates.Controls.Add(this.lstSpringWOM);
            this.gbDSTdates.Controls.Add(this.gbDates);
            this.gbDSTdates.Controls.Add(this.label2);
            this.gbDSTdates.Controls.Add(this.label1);
            this.gbDSTdates.Controls.Add(this.label5);
            this.gbDSTdates.Controls.Add(this.label6);
            this.gbDSTdates.Controls.Add(this.lblFallTime);
            this.gbDSTdates.Controls.Add(this.lblFallMonth);
            this.gbDSTdates.Controls.Add(this.lblFallDOW);
            this.gbDSTdates.Controls.Add(this.lblFallWOM);
            this.gbDSTdates.Controls.Add(this.label4);
            this.gbDSTdates.Controls.Add(this.label3);
            this.gbDSTdates.Controls.Add(this.lblSpringTime);
            this.gbDSTdates.Controls.Add(this.lblSpringMonth);
            this.gbDSTdates.Controls.Add(this.lblSpringDOW);
            this.gbDSTdates.Controls.Add(this.lblSpringWOM);
            this.gbDSTdates.Location = new System.Drawing.Point(12, 12);
            this.gbDSTdates.Name = "gbDSTdates";
            this.gbDSTdates.Size = new System.Drawing.Size(343, 380);
            this.gbDSTdates.TabIndex = 0;
            this.gbDSTdates.TabStop = false;
            this.gbDSTdates.Text = "Program DST Dates:";
            // 
            // lstFallMonth
            // 
            this.lstFallMonth.FormattingEnabled = true;
            this.lstFallMonth.Items.AddRange(new object[] {
            "Jan.",
            "Feb.",
            "Mar.",
            "Apr.",
            "May",
            "Jun.",
            "Jul.",
            "Aug.",
            "Sep.",
            "Oct.",
            "Nov.",
            "Dec."});
            this.lstFallMonth.Location = new System.Drawing.Point(211, 56);
            this.lstFallMonth.Name = "lstFallMonth";
            this.lstFallMonth.Size = new System.Drawing.Size(60, 160);
            this.lstFallMonth.TabIndex = 20;
            this.lstFallMonth.Visible = false;
            this.lstFallMonth.SelectedIndexChanged += new System.EventHandler(this.lstFallMonth_SelectedIndexChanged);
            // 
            // lstFallDOW
            // 
            this.lstFallDOW.FormattingEnabled = true;
            this.lstFallDOW.Items.AddRange(new object[] {
            "Sun.",
            "Mon.",
            "Tues.",
            "Wed.",
            "Thu.",
            "Fri.",
            "Sat."});
            this.lstFallDOW.Location = new System.Drawing.Point(154, 56);
            this.lstFallDOW.Name = "lstFallDOW";
            this.lstFallDOW.Size = new System.Drawing.Size(60, 95);
            this.lstFallDOW.TabIndex = 18;
            this.lstFallDOW.Visible = false;
            this.lstFallDOW.SelectedIndexChanged += new System.EventHandler(this.lstFallDOW_SelectedIndexChanged);
            // 
            // lstFallTime
            // 
            this.lstFallTime.FormattingEnabled = true;
            this.lstFallTime.Items.AddRange(new object[] {
            "12:00 AM",
            "1:00 AM",
            "2:00 AM",
            "3:00 AM",
            "4:00 AM",
            "5:00 AM",
            "6:00 AM",
            "7:00 AM",
            "8:00 AM",
            "9:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "1:00 PM",
            "2:00 PM",
            "3:00 PM",
            "4:00 PM",
            "5:00 PM",
            "6:00 PM",
            "7:00 PM",
            "8:00 PM",
            "9:00 PM",
            "10:00 PM",
            "11:00 PM"});
            this.lstFallTime.Location = new System.Drawing.Point(263, 56);
            this.lstFallTime.Name = "lstFallTime";
            this.lstFallTime.Size = new System.Drawing.Size(60, 316);
            this.lstFallTime.TabIndex = 24;
            this.lstFallTime.Visible = false;
            this.lstFallTime.SelectedIndexChanged += new System.EventHandler(this.lstFallTime_SelectedIndexChanged);
            // 
            // lstSpringTime
            // 
            this.lstSpringTime.FormattingEnabled = true;
            this.lstSpringTime.Items.AddRange(new object[] {
            "12:00 AM",
            "1:00 AM",
            "2:00 AM",
            "3:00 AM",
            "4:00 AM",
            "5:00 AM",
            "6:00 AM",
            "7:00 AM",
            "8:00 AM",
            "9:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "1:00 PM",
            "2:00 PM",
            "3:00 PM",
            "4:00 PM",
            "5:00 PM",
            "6:00 PM",
            "7:00 PM",
            "8:00 PM",
            "9:00 PM",
            "10:00 PM",
            "11:00 PM"});
            this.lstSpringTime.Location = new System.Drawing.Point(263, 26);
            this.lstSpringTime.Name = "lstSpringTime";
            this.lstSpringTime.Size = new System.Drawing.Size(60, 316);
            this.lstSpringTime.TabIndex = 22;
            this.lstSpringTime.Visible = false;
            this.lstSpringTime.SelectedIndexChanged += new System.EventHandler(this.lstSpringTime_SelectedIndexChanged);
            // 
            // lstSpringMonth
            // 
            this.lstSpringMonth.FormattingEnabled = true;
            this.lstSpringMonth.Items.AddRange(new object[] {
            "Jan.",
            "Feb.",
            "Mar.",
            "Apr.",
            "May",
            "Jun.",
            "Jul.",
            "Aug.",
            "Sep.",
            "Oct.",
            "Nov.",
            "Dec."});
            this.lstSpringMonth.Location = new System.Drawing.Point(211, 26);
            this.lstSpringMonth.Name = "lstSpringMonth";
            this.lstSpringMonth.Size = new System.Drawing.Size(60, 160);
            this.lstSpringMonth.TabIndex = 21;
            this.lstSpringMonth.Visible = false;
            this.lstSpringMonth.SelectedIndexChanged += new System.EventHandler(this.lstSpringMonth_SelectedIndexChanged);
            // 
            // lstSpringDOW
            // 
            this.lstSpringDOW.FormattingEnabled = true;
            this.lstSpringDOW.Items.AddRange(new object[] {
            "Sun.",
            "Mon.",
            "Tues.",
            "Wed.",
            "Thu.",
            "Fri.",
            "Sat."});
            this.lstSpringDOW.Location = new System.Drawing.Point(154, 28);
            this.lstSpringDOW.Name = "lstSpringDOW";
            this.lstSpringDOW.Size = new System.Drawing.Size(60, 95);
            this.lstSpringDOW.TabIndex = 19;
            this.lstSpringDOW.Visible = false;
            this.lstSpringDOW.SelectedIndexChanged += new System.EventHandler(this.lstSpringDOW_SelectedIndexChanged);
            // 
            // lstFallWOM
            // 
            this.lstFallWOM.FormattingEnabled = true;
            this.lstFallWOM.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "Last"});
            this.lstFallWOM.Location = new System.Drawing.Point(127, 56);
            this.lstFallWOM.Name = "lstFallWOM";
            this.lstFallWOM.Size = new System.Drawing.Size(60, 95);
            this.lstFallWOM.TabIndex = 17;
            this.lstFallWOM.Visible = false;
            this.lstFallWOM.SelectedIndexChanged += new System.EventHandler(this.lstFallWOM_SelectedIndexChanged);
            // 
            // lstSpringWOM
            // 
            this.lstSpringWOM.FormattingEnabled = true;
            this.lstSpringWOM.Items.AddRange(new object[] {
            "1st",
            "2nd",
            "3rd",
            "4th",
            "Last"});
            this.lstSpringWOM.Location = new System.Drawing.Point(127, 28);
            this.lstSpringWOM.Name = "lstSpringWOM";
            this.lstSpringWOM.Size = new System.Drawing.Size(60, 95);
            this.lstSpringWOM.TabIndex = 15;
            this.lstSpringWOM.Visible = false;
            this.lstSpringWOM.SelectedIndexChanged += new System.EventHandler(this.lstSpringWOM_SelectedIndexChanged);
            // 
            // gbDates
            // 
            this.gbDates.Controls.Add(this.dgDates);
            this.gbDates.Controls.Add(this.btnClose);
            this.gbDates.Controls.Add(this.btnSendDST);
            this.gbDates.Location = new System.Drawing.Point(7, 82);
            this.gbDates.Name = "gbDates";
            this.gbDates.Size = new System.Drawing.Size(330, 290);
            this.gbDates.TabIndex = 14;
            this.gbDates.TabStop = false;
            this.gbDates.Text = "Dates in Clock:";
            // 
            // dgDates
            // 
            this.dgDates.AllowUserToAddRows = false;
            this.dgDates.AllowUserToDeleteRows = false;
            this.dgDates.AllowUserToResizeColumns = false;
            this.dgDates.AllowUserToResizeRows = false;
            this.dgDates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Col1,
            this.Col2});
            this.dgDates.Location = new System.Drawing.Point(18, 19);
            this.dgDates.MultiSelect = false;
            this.dgDates.Name = "dgDates";
            this.dgDates.ReadOnly = true;
            this.dgDates.RowHeadersVisible = false;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            DataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgDates.RowsDefaultCellStyle = DataGridViewCellStyle3;
            this.dgDates.RowTemplate.Height = 18;
            this.dgDates.Size = new System.Drawing.Size(295, 219);
            this.dgDates.TabIndex = 3;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "#";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 20;
            // 
            // Col1
            // 
            this.Col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Col1.Frozen = true;
            this.Col1.HeaderText = "Spring Dates";
            this.Col1.Name = "Col1";
            this.Col1.ReadOnly = true;
            this.Col1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col1.Width = 136;
            // 
            // Col2
            // 
            this.Col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col2.HeaderText = "Fall Dates";
            this.Col2.Name = "Col2";
            this.Col2.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(175, 251);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(57, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSendDST
            // 
            this.btnSendDST.Location = new System.Drawing.Point(102, 251);
            this.btnSendDST.Name = "btnSendDST";
            this.btnSendDST.Size = new System.Drawing.Size(57, 27);
            this.btnSendDST.TabIndex = 1;
            this.btnSendDST.Text = "Send";
            this.btnSendDST.UseVisualStyleBackColor = true;
            this.btnSendDST.Click += new System.EventHandler(this.btnSendDST_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fall back the";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Spring forward the";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(241, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "at";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(186, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "of";
            // 
            // lblFallTime
            // 
            this.lblFallTime.AutoSize = true;
            this.lblFallTime.Location = new System.Drawing.Point(263, 56);
            this.lblFallTime.Name = "lblFallTime";
            this.lblFallTime.Size = new System.Drawing.Size(45, 13);
            this.lblFallTime.TabIndex = 11;
            this.lblFallTime.TabStop = true;
            this.lblFallTime.Text = "2:00 pm";
            this.lblFallTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFallTime_LinkClicked);
            // 
            // lblFallMonth
            // 
            this.lblFallMonth.AutoSize = true;
            this.lblFallMonth.Location = new System.Drawing.Point(208, 56);
            this.lblFallMonth.Name = "lblFallMonth";
            this.lblFallMonth.Size = new System.Drawing.Size(27, 13);
            this.lblFallMonth.TabIndex = 10;
            this.lblFallMonth.TabStop = true;
            this.lblFallMonth.Text = "Jan.";
            this.lblFallMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFallMonth_LinkClicked);
            // 
            // lblFallDOW
            // 
            this.lblFallDOW.AutoSize = true;
            this.lblFallDOW.Location = new System.Drawing.Point(151, 56);
            this.lblFallDOW.Name = "lblFallDOW";
            this.lblFallDOW.Size = new System.Drawing.Size(29, 13);
            this.lblFallDOW.TabIndex = 9;
            this.lblFallDOW.TabStop = true;
            this.lblFallDOW.Text = "Sun.";
            this.lblFallDOW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFallDOW_LinkClicked);
            // 
            // lblFallWOM
            // 
            this.lblFallWOM.AutoSize = true;
            this.lblFallWOM.Location = new System.Drawing.Point(124, 56);
            this.lblFallWOM.Name = "lblFallWOM";
            this.lblFallWOM.Size = new System.Drawing.Size(21, 13);
            this.lblFallWOM.TabIndex = 8;
            this.lblFallWOM.TabStop = true;
            this.lblFallWOM.Text = "1st";
            this.lblFallWOM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFallWOM_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(241, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "at";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(186, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "of";
            // 
            // lblSpringTime
            // 
            this.lblSpringTime.AutoSize = true;
            this.lblSpringTime.Location = new System.Drawing.Point(263, 26);
            this.lblSpringTime.Name = "lblSpringTime";
            this.lblSpringTime.Size = new System.Drawing.Size(45, 13);
            this.lblSpringTime.TabIndex = 5;
            this.lblSpringTime.TabStop = true;
            this.lblSpringTime.Text = "2:00 pm";
            this.lblSpringTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSpringTime_LinkClicked);
            // 
            // lblSpringMonth
            // 
            this.lblSpringMonth.AutoSize = true;
            this.lblSpringMonth.Location = new System.Drawing.Point(208, 26);
            this.lblSpringMonth.Name = "lblSpringMonth";
            this.lblSpringMonth.Size = new System.Drawing.Size(27, 13);
            this.lblSpringMonth.TabIndex = 4;
            this.lblSpringMonth.TabStop = true;
            this.lblSpringMonth.Text = "Jan.";
            this.lblSpringMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSpringMonth_LinkClicked);
            // 
            // lblSpringDOW
            // 
            this.lblSpringDOW.AutoSize = true;
            this.lblSpringDOW.Location = new System.Drawing.Point(151, 26);
            this.lblSpringDOW.Name = "lblSpringDOW";
            this.lblSpringDOW.Size = new System.Drawing.Size(29, 13);
            this.lblSpringDOW.TabIndex = 3;
            this.lblSpringDOW.TabStop = true;
            this.lblSpringDOW.Text = "Sun.";
            this.lblSpringDOW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSpringDOW_LinkClicked);
            // 
            // lblSpringWOM
            // 
            this.lblSpringWOM.AutoSize = true;
            this.lblSpringWOM.Location = new System.Drawing.Point(124, 26);
            this.lblSpringWOM.Name = "lblSpringWOM";
            this.lblSpringWOM.Size = new System.Drawing.Size(21, 13);
            this.lblSpringWOM.TabIndex = 2;
            this.lblSpringWOM.TabStop = true;
            this.lblSpringWOM.Text = "1st";
            this.lblSpringWOM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSpringWOM_LinkClicked);
            // 
            // frmDST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 399);
            this.Controls.Add(this.gbDSTdates);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDST";
            this.Text = "DST Dates";
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmDST_MouseClick);
            this.Load += new System.EventHandler(this.frmDST_Load);
            this.gbDSTdates.ResumeLayout(false);
            this.gbDSTdates.PerformLayout();
            this.gbDates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDates)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
