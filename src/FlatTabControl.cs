/*
 * Tab control that paints itself: OnPaint runs the base painting, then DrawControl fills the
 * client and page areas with the system control colour and draws each tab's caption over them.
 * GetTabIndexAtPoint maps a point to a tab for hit-testing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QBBattle
{
    public class FlatTabControl : TabControl
    {
        #region Constructor
        public FlatTabControl()
        {
			// UserPaint hands all drawing to OnPaint, and DoubleBuffer with AllPaintingInWmPaint
			// draws each frame off-screen in one pass.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.DrawMode = TabDrawMode.Normal;
        	this.Padding = new Point(0, 0);
        	this.Margin = new Padding(0);
        }
		#endregion
		
		#region Util Methods
        public int GetTabIndexAtPoint(Point pt)
        {
            // Returns the first tab whose rectangle holds the point, or -1 when no tab does.
            for (int i = 0; i < this.TabCount; i++)
            {
                if(this.GetTabRect(i).Contains(pt))
                    return i;
            }
            return -1;
        }
        #endregion
		
		#region Drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawControl(e.Graphics);
        }
        private void DrawControl(Graphics g)
        {
            if (!Visible)
                return;
            Rectangle tabControlArea = ClientRectangle;

         	using (SolidBrush br = new SolidBrush(SystemColors.Control))
                g.FillRectangle(br, tabControlArea);

         	using (SolidBrush br = new SolidBrush(SystemColors.Control))
            {
                Rectangle clientArea = DisplayRectangle;
                // Grows the page rectangle by 4 pixels per side, e.g. 200x100 becomes 208x108, so
                // the page border is painted over as well.
                clientArea.Inflate(4, 4);
                g.FillRectangle(br, clientArea);
            }

            for (int i = 0; i < TabCount; ++i)
                this.DrawTab(g, i);
        }
        private void DrawTab(Graphics g, int index)
        {
            TabPage page = TabPages[index];
        	Rectangle recBounds = this.GetTabRect(index);
        	recBounds.Offset(-2, 0);
        	
            Color tabBackground = SystemColors.Control;

            if (index != SelectedIndex)
            {
                // A transparent brush paints nothing, so unselected tabs keep the background
                // filled in DrawControl.
                tabBackground = Color.Transparent;
            }

            using (SolidBrush br = new SolidBrush(tabBackground))
                g.FillRectangle(br, recBounds);
           
            g.DrawString(page.Text, this.Font, new SolidBrush(Color.Black), recBounds.X + 4, recBounds.Y + 2);
        }
        #endregion
    }
}
