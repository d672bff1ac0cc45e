/*
 * A Windows Forms control that maps a grid position, scaled by MaxWidth and MaxHeight, to a point
 * inside a black border drawn 10 pixels in from each edge, and marks that point with a red cross.
 * Setting CurrentPosition, MaxWidth or MaxHeight, or resizing, recomputes the cross pixel from
 * mCurrentPosition and repaints. Mouse moves inside the border record CurrentMousePosition and set
 * CursorOnPanel, which OnPaint reads to draw the grid coordinates under the cursor. A click inside
 * the border turns the last recorded mouse pixel back into grid coordinates, stores them and
 * raises PositionChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleLin
{
    public delegate void PositionChangedEventHandler(object sender,EventArgs e);
    public class ucPositionPanel : UserControl
    {
        #region class coding
        private System.ComponentModel.IContainer components = null;
        private Point CurrentMousePosition;  // current mouse position
        /// <summary>
        /// Pixel location of the red cross, set from the grid position by UpdateCurrentPosition or
        /// copied straight from the mouse on a click.
        /// </summary>
        private Point CurrentMarkPosition;
        private bool CursorOnPanel = false;
        /// <summary>
        /// Grid position reported to callers; the setters do not check it against MaxWidth or
        /// MaxHeight.
        /// </summary>
        private Point mCurrentPosition = new Point(1, 1);
        private int mMaxWidth = 84;
        private int mMaxHeight = 70;
        #endregion

        public ucPositionPanel()
        {
            InitializeComponent();
            UpdateCurrentPosition(mCurrentPosition);
        }
        #region properties
        public Point CurrentPosition
        {
            get { return mCurrentPosition; }
            set
            {
                mCurrentPosition = value;
                UpdateCurrentPosition(mCurrentPosition);
            }
        }

        public int MaxWidth
        {
            get { return mMaxWidth; }
            set { mMaxWidth = value; UpdateCurrentPosition(mCurrentPosition); }
        }
        public int MaxHeight
        {
            get { return mMaxHeight; }
            set { mMaxHeight = value; UpdateCurrentPosition(mCurrentPosition); }
        }
        #endregion
        #region PositionChanged event
        public event PositionChangedEventHandler PositionChanged;
        #endregion
        #region UpdateCurrentPosition
        /// <summary>
        /// Updates the mark corresponding to the current position.
        /// </summary>
        private void UpdateCurrentPosition(Point p)
        {
            // At the default 200x150 size with MaxWidth 84, p.X = 42 gives 42/84 = 0.5, times 180
            // is 90, plus 9 is 99.
            CurrentMarkPosition.X = (int)(((float)p.X / mMaxWidth) * (this.Width - 20) + 9);
            CurrentMarkPosition.Y = (int)(((float)p.Y / mMaxHeight) * (this.Height - 20) + 9);
            // Refresh repaints at once, so the cross moves before the setter returns.
            this.Refresh();
        }
        #endregion
        #region OnPaint
        protected override void OnPaint(PaintEventArgs pe)
        {
            int XPosition, YPosition;
            XPosition = 0;
            YPosition = 0;
            base.OnPaint(pe);
            Pen BlackPen = new Pen(Color.Black);
            Pen RedPen = new Pen(Color.Red);
            //first create a brush for our pen based on the controls background color
            SolidBrush BackgroundBrush = new SolidBrush(this.BackColor);
            //draw outer rectangle in background color
            pe.Graphics.DrawRectangle(new Pen(BackgroundBrush), 0, 0, this.Width - 1, this.Height - 1);
            //draw black border rectangle
            pe.Graphics.DrawRectangle(BlackPen, new Rectangle(10, 10, this.Width - 21, this.Height - 21));
            //draw current position mark
            pe.Graphics.DrawLine(RedPen, CurrentMarkPosition.X - 10, CurrentMarkPosition.Y, CurrentMarkPosition.X + 10, CurrentMarkPosition.Y);
            // Each arm of the cross reaches 10 pixels either side of the mark.
            pe.Graphics.DrawLine(RedPen, CurrentMarkPosition.X, CurrentMarkPosition.Y - 10, CurrentMarkPosition.X, CurrentMarkPosition.Y + 10);
            if (CursorOnPanel)
            {
                // Within 50 pixels of the right or bottom edge the label is placed left of or
                // above the cursor so it stays inside the control; elsewhere it sits 6 pixels
                // below and right.
                if (CurrentMousePosition.X > this.Width - 50) XPosition = CurrentMousePosition.X - 35;
                else XPosition = CurrentMousePosition.X + 6;
                if (CurrentMousePosition.Y > this.Height - 50) YPosition = CurrentMousePosition.Y - 17;
                else YPosition = CurrentMousePosition.Y + 6;
                pe.Graphics.DrawString(GetPositionString(CurrentMousePosition.X, CurrentMousePosition.Y), new Font("Arial", 8), new SolidBrush(Color.Black), XPosition, YPosition);
            }
        }
        #endregion

        private void ucPositionPanel_Load(object sender, EventArgs e)
        {

        }
        private void ucPositionPanel_Resize(object sender, EventArgs e)
        {
            // Recomputing from the stored grid position keeps the cross on the same grid point as
            // the pixel area grows or shrinks.
            UpdateCurrentPosition(mCurrentPosition);
        }
        private String GetPositionString(int X, int Y)
        {
            int Xvalue, Yvalue;
            // Truncating before adding 1 makes the border pixel 10 read as 1; at width 200, X =
            // 100 gives 90/180 times 84 = 42, plus 1 is 43.
            Xvalue = (int)(((X - 10f) / (this.Width - 20)) * mMaxWidth) + 1;
            Yvalue = (int)(((Y - 10f) / (this.Height - 20)) * mMaxHeight) + 1;
            return Xvalue.ToString() + "," + Yvalue.ToString();
        }
        private void ucPositionPanel_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor RedCursor;
            // The accepted range, 10 to Width - 11, matches the black border drawn in OnPaint.
            if (e.X > 9 && e.X < this.Width - 10)
            {
                if (e.Y > 9 && e.Y < this.Height - 10)
                {
                    // The cursor is loaded from the resource "RedCursor.cur" next to this
                    // control's type on every move inside the border.
                    RedCursor = new Cursor(this.GetType(), "RedCursor.cur");
                    Cursor.Clip = SystemInformation.VirtualScreen;
                    this.Cursor = RedCursor;
                    CurrentMousePosition.X = e.X;
                    CurrentMousePosition.Y = e.Y;
                    CursorOnPanel = true;
                    this.Refresh();
                }
                else
                {
                    // Clearing CursorOnPanel stops OnPaint from drawing the coordinate label.
                    CursorOnPanel = false;
                    this.Cursor = Cursors.Default;
                    this.Refresh();
                }
            }
            else
            {
                CursorOnPanel = false;
                this.Cursor = Cursors.Default;
                this.Refresh();
            }
        }

        private void ucPositionPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X > 9 && e.X < this.Width - 10)
            {
                if (e.Y > 9 && e.Y < this.Height - 10)
                {
                    // The click uses the point recorded by the last MouseMove rather than e.X and
                    // e.Y, and the cross stays on that exact pixel until a resize or property set
                    // recomputes it.
                    CurrentMarkPosition = CurrentMousePosition;
                    // Same formula as GetPositionString, so the reported position matches the
                    // label shown at the click.
                    mCurrentPosition.X = (int)(((CurrentMarkPosition.X - 10f) / (this.Width - 20)) * mMaxWidth) + 1;
                    mCurrentPosition.Y = (int)(((CurrentMarkPosition.Y - 10f) / (this.Height - 20)) * mMaxHeight) + 1;
                    OnPositionChanged(new EventArgs());
                    this.Refresh();
                }
            }
        }
        /// <summary>
        /// On Position changed event is fired.
        /// </summary>
        protected virtual void OnPositionChanged(EventArgs e)
        {
            // Copying the delegate to a local means an unsubscribe between the null check and the
            // call cannot leave a null to invoke.
            PositionChangedEventHandler handler = PositionChanged;
            if (handler != null)
                handler(this, e);
        }
        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucPositionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ucPositionPanel";
            this.Size = new System.Drawing.Size(200, 150);
            this.Load += new System.EventHandler(this.ucPositionPanel_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPositionPanel_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPositionPanel_MouseMove);
            this.Resize += new System.EventHandler(this.ucPositionPanel_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
