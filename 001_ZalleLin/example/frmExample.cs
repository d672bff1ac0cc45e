/*
 * Shows a position panel and a label under it that reads the panel's CurrentPosition as "X,Y". The
 * PositionChanged handler rewrites the label text. The constructor also calls that handler once,
 * so the label shows the starting position. Main runs this form with visual styles on.
 */
using System;
using System.Windows.Forms;

namespace ZalleLin
{
    /// <summary>
    /// Example host: shows the position picked on a ucPositionPanel.
    /// </summary>
    public class frmExample : Form
    {
        private ucPositionPanel ucPosition = new ucPositionPanel();
        private Label lblPosition = new Label();

        public frmExample()
        {
            this.Text = "ucPositionPanel Example";
            this.ClientSize = new System.Drawing.Size(240, 200);
            ucPosition.Location = new System.Drawing.Point(10, 10);
            ucPosition.PositionChanged += new PositionChangedEventHandler(ucPosition_PositionChanged);
            lblPosition.Location = new System.Drawing.Point(10, 170);
            lblPosition.AutoSize = true;
            // Called directly before any event fires, so the label is filled at startup instead of
            // staying blank until the first change.
            ucPosition_PositionChanged(ucPosition, EventArgs.Empty);
            this.Controls.Add(ucPosition);
            this.Controls.Add(lblPosition);
        }

        private void ucPosition_PositionChanged(object sender, EventArgs e)
        {
            lblPosition.Text = "Position: " + ucPosition.CurrentPosition.X + "," + ucPosition.CurrentPosition.Y;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmExample());
        }
    }
}
