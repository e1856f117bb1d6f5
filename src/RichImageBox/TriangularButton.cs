/*
 * Draws a button shaped as a right triangle filling one corner of its square: an inset triangle in
 * ForeColor on a rim of BackColor. Setting TriangleDirection builds both paths from the current
 * Width and Height. OnPaint then clips the control's Region to the outer path before filling, so
 * the cut-away half is neither drawn nor clickable. While the mouse is held down, the rim takes a
 * blend of the two colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RichImageBox {
    /// <summary>
    /// Names the corner that holds the triangle's right angle, for example LeftUp puts it at (0,0)
    /// and RightBottom at (Width,Height).
    /// </summary>
    enum TriangleDirection { LeftUp, RightUp, LeftBottom, RightBottom }

    partial class TriangularButton : Button {
        /// <summary>
        /// Inset in pixels of the inner triangle from the straight edges; diagborder is the larger
        /// inset used where the inner triangle meets the diagonal.
        /// </summary>
        private int border = 2;
        private int diagborder = 4;
        GraphicsPath path;
        GraphicsPath innerPath;
        private bool _clicked = false;
        private TriangleDirection _triangleDirection;

        public bool Clicked {
            get { return _clicked; }
            set {
                _clicked = value;
                Invalidate();
            }
        }
        public TriangleDirection TriangleDirection {
            get { return _triangleDirection; }
            set {
                _triangleDirection = value;
                // The paths are built only here, from the size at this moment, so the size has to
                // be set before the direction and a later size change does not reshape them;
                // OnPaint needs both paths to exist.
                path = new GraphicsPath();
                innerPath = new GraphicsPath();
                switch (TriangleDirection) {
                    case TriangleDirection.LeftUp:
                        path.AddLine(0, 0, Width, 0);
                        path.AddLine(Width, 0, 0, Height);
                        path.AddLine(0, Height, 0, 0);
                        // For the default 17x17 size this inner triangle runs from (2,15) up to
                        // (2,2), across to (15,2), then diagonally from (13,2) to (2,13), inside
                        // the outer diagonal from (17,0) to (0,17).
                        innerPath.AddLine(border, Height - border, border, border);
                        innerPath.AddLine(border, border, Width - border, border);
                        innerPath.AddLine(Width - diagborder, border, border, Height - diagborder);
                        break;
                    case TriangleDirection.RightUp:
                        path.AddLine(0, 0, Width, 0);
                        path.AddLine(Width, 0, Width, Height);
                        path.AddLine(Width, Height, 0, 0);
                        innerPath.AddLine(border, border, Width - border, border);
                        innerPath.AddLine(Width - border, border, Width - border, Height - border);
                        innerPath.AddLine(Width - border, Height - diagborder, diagborder, border);
                        break;
                    case TriangleDirection.LeftBottom:
                        path.AddLine(0, 0, Width, Height);
                        path.AddLine(Width, Height, 0, Height);
                        path.AddLine(0, Height, 0, 0);
                        innerPath.AddLine(border, border, border, Height - border);
                        innerPath.AddLine(border, Height - border, Width - border, Height - border);
                        innerPath.AddLine(Width - diagborder, Height - border, border, diagborder);
                        break;
                    case TriangleDirection.RightBottom:
                        path.AddLine(0, Height, Width, 0);
                        path.AddLine(Width, 0, Width, Height);
                        path.AddLine(Width, Height, 0, Height);
                        innerPath.AddLine(Width - border, border, Width - border, Height - border);
                        innerPath.AddLine(Width - border, Height - border, border, Height - border);
                        innerPath.AddLine(diagborder, Height - border, Width - border, diagborder);
                        break;
                }
                // Refresh repaints immediately so the new shape appears without waiting for
                // another invalidation.
                Refresh();
            }
        }

        public TriangularButton() {
            InitializeComponent();
            ForeColor = SystemColors.ControlDark;
            BackColor = SystemColors.Control;
            Width = 17;
            Height = 17;
            Text = "";
        }

        protected override void OnPaint(PaintEventArgs pevent) {
            // Assigning the outer triangle as Region on each paint makes the pixels and mouse
            // input outside it belong to whatever lies beneath.
            Region = new Region(path);
            Graphics g = pevent.Graphics;
            if (!_clicked) {
                using (SolidBrush brush = new SolidBrush(BackColor)) g.FillPath(brush, path);
                using (SolidBrush brush = new SolidBrush(ForeColor)) g.FillPath(brush, innerPath);
            } else {
                // While pressed, only the rim changes: it takes the channel-wise average of
                // ForeColor and BackColor.
                using (SolidBrush brush = new SolidBrush(Average(ForeColor, BackColor))) g.FillPath(brush, path);
                using (SolidBrush brush = new SolidBrush(ForeColor)) g.FillPath(brush, innerPath);
            }
        }
        private Color Average(Color c1, Color c2) {
            // Integer division truncates, and the three-argument FromArgb gives full opacity;
            // (160,160,160) and (240,240,240) give (200,200,200).
            return Color.FromArgb((c1.R + c2.R) / 2, (c1.G + c2.G) / 2, (c1.B + c2.B) / 2);
        }
        protected override void OnMouseEnter(EventArgs e) {
            // The hand cursor shows only while the pointer is over the clipped triangle, and
            // OnMouseLeave restores the arrow.
            Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            Cursor = Cursors.Arrow;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent) {
            // The field is set directly rather than through Clicked, so this line itself calls no
            // Invalidate, and the pressed colour appears on whatever repaint comes next.
            _clicked = true;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent) {
            _clicked = false;
            base.OnMouseUp(mevent);
        }
    }
}
