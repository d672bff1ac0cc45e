/*
 * Main window whose button opens a modal DST dialog, filled from the HD488Unit's spring and fall
 * dates and hours. SendDST passes dates and hours on to that unit's WriteDST.
 */
using System;
using System.Windows.Forms;

namespace HD_488
{
	public class frm488 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnDST;
		private HD488Unit mUnit = new HD488Unit();

		public frm488() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.btnDST = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnDST
			// 
			this.btnDST.Location = new System.Drawing.Point(12, 12);
			this.btnDST.Name = "btnDST";
			this.btnDST.Size = new System.Drawing.Size(100, 27);
			this.btnDST.TabIndex = 0;
			this.btnDST.Text = "DST Dates...";
			this.btnDST.UseVisualStyleBackColor = true;
			this.btnDST.Click += new System.EventHandler(this.btnDST_Click);
			// 
			// frm488
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.btnDST);
			this.Name = "frm488";
			this.Text = "HD-488";
			this.ResumeLayout(false);
		}

		private void btnDST_Click(object sender, EventArgs e)
		{
			// A form shown with ShowDialog is only hidden when it closes, so the using block
			// disposes it.
			using (frmDST DSTForm = new frmDST(this))
			{
				DSTForm.LoadDates(mUnit.SpringDates, mUnit.FallDates, mUnit.SpringHour, mUnit.FallHour);
				DSTForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Writes the DST dates and hours to the clock.
		/// </summary>
		public void SendDST(DateTime[] sdates, DateTime[] fdates, int sHour, int fHour)
		{
			mUnit.WriteDST(sdates, fdates, sHour, fHour);
		}
	}
}
