/*
 * Shows an image in an auto-scrolling panel, scaled by a percentage zoom that two corner triangle
 * buttons raise and lower by StepZoom. Every property setter stores its value and then calls Draw.
 * Draw rebuilds the scaled bitmap from the stored source image, sizes the inner picture box to it
 * so the panel can scroll, and refreshes the zoom tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace RichImageBox {
    /// <summary>
    /// A PictureBox with quick zoom buttons
    /// </summary>
    public partial class RichPictureBox : UserControl {
        #region Properties
        private Image _image;
        [Category("RichPictureBox specific values")]
        public Image Image {
            get { return _image; }
            set { _image = value; Draw(); }
        }
        private bool _showToolTip;
        [Category("RichPictureBox specific values")]
        public bool ShowToolTip {
            get { return _showToolTip; }
            set { _showToolTip = value; Draw(); }
        }
        private double _zoom = 100;
        [Category("RichPictureBox specific values")]
        [Description("In percent, so 100 equals original size")]
        public double Zoom {
            get { return _zoom; }
            // The value is clamped against the current MinZoom and MaxZoom, so with the defaults
            // 95 + 10 becomes 100; changing the limits later does not re-clamp the existing zoom.
            set { _zoom = Math.Min(Math.Max(_minZoom, value), _maxZoom); Draw(); }
        }
        private double _minZoom = 10;
        [Category("RichPictureBox specific values")]
        [Description("Minimal possible zoomlevel")]
        public double MinZoom {
            get { return _minZoom; }
            set { _minZoom = value; Draw(); }
        }
        private double _maxZoom = 100;
        [Category("RichPictureBox specific values")]
        [Description("Maximum possible zoomlevel")]
        public double MaxZoom {
            get { return _maxZoom; }
            set { _maxZoom = value; Draw(); }
        }
        private double _stepZoom = 10;
        [Category("RichPictureBox specific values")]
        [Description("Change in zoom per click")]
        public double StepZoom {
            get { return _stepZoom; }
            set { _stepZoom = value; Draw(); }
        }
        #endregion

        /// <summary>
        /// The constructor forwards every mouse click on the inner picture box to this field, and
        /// the null-conditional call lets it stay unassigned.
        /// </summary>
        public MouseEventHandler PictureBox_MouseClick;

        public RichPictureBox() {
            InitializeComponent();
            PictureBox.MouseClick += (sender, e) => PictureBox_MouseClick?.Invoke(sender, e);
        }

        private void Draw() {
            if (_image == null) {
                // With no image yet, a blank bitmap the size of the control becomes the source
                // that later draws scale.
                _image = new Bitmap(Width, Height);
            }
            Image scaled = PictureBox.Image;
            // Scaling always starts from the untouched source, so zooming in and out does not
            // compound; 800x600 at zoom 50 gives 400x300, with the int cast truncating fractions.
            PictureBox.Image = new Bitmap(_image, new Size((int)(_image.Width * _zoom / 100), (int)(_image.Height * _zoom / 100)));
            // The previous scaled bitmap is released only after the picture box has been given the
            // new one.
            scaled?.Dispose();
            PictureBox.Width = PictureBox.Image.Width;
            PictureBox.Height = PictureBox.Image.Height;
            // Shows text such as 90%, or clears the tooltip by passing null when ShowToolTip is
            // off.
            toolTip.SetToolTip(PictureBox, _showToolTip ? _zoom + "%" : null);
        }

        private void triangularButtonPlus_Click(object sender, EventArgs e) {
            Zoom += StepZoom;
        }

        private void triangularButtonMin_Click(object sender, EventArgs e) {
            Zoom -= StepZoom;
        }

        private void RichPictureBox_ForeColorChanged(object sender, EventArgs e) {
            foreach (Control c in Controls) {
                c.ForeColor = ForeColor;
            }
        }

        private void RichPictureBox_BackColorChanged(object sender, EventArgs e) {
            foreach (Control c in Controls) {
                c.BackColor = BackColor;
            }
        }

        private void RichPictureBox_SizeChanged(object sender, EventArgs e) {
            // Both 17x17 buttons share the bottom-right square, and each clips itself to its own
            // triangle, so together they fill it and a click reaches only the half it lands on.
            triangularButtonMin.Left = Width - triangularButtonMin.Width;
            triangularButtonMin.Top = Height - triangularButtonMin.Height;
            triangularButtonPlus.Left = Width - triangularButtonPlus.Width;
            triangularButtonPlus.Top = Height - triangularButtonPlus.Height;
        }
    }
}
