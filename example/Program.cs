/*
 * Opens a window filled by a RichPictureBox limited to 400 percent zoom with its tool tip on, and
 * prints each click location on the picture to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RichImageBox;

namespace Example {
    /// <summary>
    /// Shows the picture named by the first argument in a RichPictureBox.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Form form = new Form();
            RichPictureBox richPictureBox = new RichPictureBox();
            richPictureBox.Dock = DockStyle.Fill;
            richPictureBox.MaxZoom = 400;
            richPictureBox.ShowToolTip = true;
            richPictureBox.PictureBox_MouseClick = (sender, e) => Console.WriteLine(e.Location);
            if (args.Length > 0) {
                // Image.FromFile throws on a missing or unreadable file, which ends the program
                // before the form appears.
                richPictureBox.Image = Image.FromFile(args[0]);
            }
            form.Controls.Add(richPictureBox);
            Application.Run(form);
        }
    }
}
