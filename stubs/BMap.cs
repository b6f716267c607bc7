// Stand-in for the Bing Maps window and service, which cannot be had here: it only says so and
// writes no point file.
using System.Drawing;
using System.Windows.Forms;

namespace TorviLix
{
    public class BMap : Form
    {
        public BMap(string fi)
        {
            Text = "Bing Map";
            BackColor = Color.FromArgb(198, 216, 234);
            ClientSize = new Size(360, 80);
            Controls.Add(new Label { Text = "No map service is available; " + fi + " is not written.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
