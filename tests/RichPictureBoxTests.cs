/*
 * Exercises RichPictureBox inside a real, shown form: image scaling by zoom, the zoom button
 * bounds, colour and placement of child controls, the shape of the triangular buttons, the click
 * callback and the zoom tool tip. Every test gets its control from Show and disposes the form
 * through using. Reflection reaches protected and private members that no public hook covers.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RichImageBox;
using Xunit;

namespace RichImageBox.Tests {
    public class RichPictureBoxTests {
        private static RichPictureBox Show(Form form) {
            RichPictureBox richPictureBox = new RichPictureBox();
            form.Controls.Add(richPictureBox);
            form.Show();
            // Pumps queued window messages so handle creation and layout have run before any
            // assertion.
            Application.DoEvents();
            return richPictureBox;
        }

        [Fact]
        public void ImageIsScaledByZoomAndNoImageGivesBlankBitmap() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                richPictureBox.StepZoom = 5;
                // With no image assigned, the control exposes a blank bitmap the size of the
                // control itself.
                Assert.Equal(richPictureBox.Size, richPictureBox.Image.Size);
                richPictureBox.Image = new Bitmap(800, 600);
                Image previous = richPictureBox.PictureBox.Image;
                // 55 percent of 800 by 600 gives 440 by 330. The rescaled picture replaces the
                // previous one, and reading the previous one's Width then throws.
                richPictureBox.Zoom = 55;
                Assert.Throws<ArgumentException>(() => previous.Width);
                Assert.Equal(new Size(440, 330), richPictureBox.PictureBox.Image.Size);
                Assert.Equal(new Size(440, 330), richPictureBox.PictureBox.Size);
            }
        }

        [Fact]
        public void ZoomButtonsStepWithinBounds() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                Button plus = (Button)richPictureBox.Controls["triangularButtonPlus"];
                Button min = (Button)richPictureBox.Controls["triangularButtonMin"];
                richPictureBox.MaxZoom = 200;
                // From the default zoom of 100, one step up gives 110 and one step down returns to
                // 100.
                plus.PerformClick();
                Assert.Equal(110, richPictureBox.Zoom);
                min.PerformClick();
                Assert.Equal(100, richPictureBox.Zoom);
                richPictureBox.Zoom = 200;
                // At MaxZoom, and at 10, a further click in that direction leaves the zoom
                // unchanged.
                plus.PerformClick();
                Assert.Equal(200, richPictureBox.Zoom);
                richPictureBox.Zoom = 10;
                min.PerformClick();
                Assert.Equal(10, richPictureBox.Zoom);
            }
        }

        [Fact]
        public void ColoursReachPanelAndButtons() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                richPictureBox.ForeColor = Color.Red;
                richPictureBox.BackColor = Color.Blue;
                // Counting the children first makes sure the loop checks all three rather than
                // passing on an empty collection.
                Assert.Equal(3, richPictureBox.Controls.Count);
                foreach (Control c in richPictureBox.Controls) {
                    Assert.Equal(Color.Red, c.ForeColor);
                    Assert.Equal(Color.Blue, c.BackColor);
                }
            }
        }

        [Fact]
        public void ButtonsStayInBottomRightCornerAfterResize() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                richPictureBox.Size = new Size(200, 150);
                foreach (string name in new[] { "triangularButtonPlus", "triangularButtonMin" }) {
                    Control button = richPictureBox.Controls[name];
                    // Both buttons end flush with the right and bottom edges of the resized
                    // control.
                    Assert.Equal(new Point(200, 150), new Point(button.Right, button.Bottom));
                }
            }
        }

        /// <summary>
        /// Each case gives one diagonal point inside the button's region and one outside it. The
        /// points are swapped between the buttons because their triangles face opposite corners.
        /// </summary>
        [Theory]
        [InlineData("triangularButtonPlus", 1, 15)]
        [InlineData("triangularButtonMin", 15, 1)]
        public void TriangularButtonRegionHoldsItsRightAngleCorner(string name, int inside, int outside) {
            using (Form form = new Form()) {
                Control button = Show(form).Controls[name];
                // Refresh repaints synchronously, so the region is read after a paint has
                // happened.
                button.Refresh();
                Assert.True(button.Region.IsVisible(inside, inside));
                Assert.False(button.Region.IsVisible(outside, outside));
            }
        }

        [Fact]
        public void ClickOnPictureCallsAssignedHandler() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                // OnMouseClick is protected, so reflection raises the inner picture box's click
                // without real mouse input.
                MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 6, 0);
                // This first click comes before any handler is set, and it must not throw.
                onMouseClick.Invoke(richPictureBox.PictureBox, new object[] { click });
                object sender = null;
                MouseEventArgs args = null;
                richPictureBox.PictureBox_MouseClick = (s, e) => { sender = s; args = e; };
                onMouseClick.Invoke(richPictureBox.PictureBox, new object[] { click });
                // The handler receives the inner picture box as sender and the very same event
                // object.
                Assert.Same(richPictureBox.PictureBox, sender);
                Assert.Same(click, args);
            }
        }

        [Fact]
        public void ToolTipShowsZoomWhileShowToolTip() {
            using (Form form = new Form()) {
                RichPictureBox richPictureBox = Show(form);
                // The tool tip is a private field, reached by reflection.
                ToolTip toolTip = (ToolTip)typeof(RichPictureBox).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(richPictureBox);
                richPictureBox.MaxZoom = 200;
                Assert.Equal("", toolTip.GetToolTip(richPictureBox.PictureBox));
                richPictureBox.ShowToolTip = true;
                richPictureBox.Zoom = 150;
                // The tip text is the zoom value followed by a percent sign, and turning
                // ShowToolTip off empties it again.
                Assert.Equal("150%", toolTip.GetToolTip(richPictureBox.PictureBox));
                richPictureBox.ShowToolTip = false;
                Assert.Equal("", toolTip.GetToolTip(richPictureBox.PictureBox));
            }
        }
    }
}
