using System.Drawing;
using System.Windows.Forms;

namespace TorviLix
{
    /// <summary>
    /// The pause Plane Strain shows for five seconds before each layer when the licence is not
    /// Full. DYN2, DYN3 and DYN4 are the same window, shown in turn.
    /// </summary>
    public class DYN1 : Form
    {
        public DYN1()
        {
            BackColor = Color.FromArgb(198, 216, 234);
            ClientSize = new Size(360, 60);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Plane Strain";
            Controls.Add(new Label { Text = "Trial licence: a Full licence meshes without this pause.", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }

    public class DYN2 : DYN1
    {
    }

    public class DYN3 : DYN1
    {
    }

    public class DYN4 : DYN1
    {
    }
}
