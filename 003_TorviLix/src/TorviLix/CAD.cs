using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace TorviLix
{
    /// <summary>
    /// FMT's "CAD File" cloud source: turns the POINT and VERTEX entities of a DXF drawing into
    /// the "x y z" text cloud that FMT reads, and points FMT at it.
    /// </summary>
    public class CAD : Form
    {
        FMT Handle_fmt;
        private Button op_dxf_bt;

        public CAD(FMT fhandle)
        {
            InitializeComponent();
            Handle_fmt = fhandle;
        }

        private void op_dxf_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "AutoCad Files(*.dxf)|*.dxf";
            op.Title = "Open AutoCad File";
            if (op.ShowDialog() == DialogResult.OK)
            {
                load_dxf(op.FileName);
            }
        }

        /// <summary>
        /// A DXF file is pairs of lines, a group code and its value; code 0 starts an entity, and
        /// 10, 20 and 30 give a point's x, y and z in invariant format. The cloud is written in the
        /// current culture, as FMT reads it, to the drawing's path with ".txt" for ".dxf".
        /// </summary>
        public void load_dxf(string fi)
        {
            string[] lines = File.ReadAllLines(fi);
            string cloud = fi.Substring(0, fi.Length - 4);
            bool is_pt = false;
            double[] xyz = new double[3];
            using (StreamWriter sw = File.CreateText(cloud + ".txt"))
            {
                for (int i = 0; i + 1 < lines.Length; i += 2)
                {
                    string code = lines[i].Trim();
                    string val = lines[i + 1].Trim();
                    if (code == "0")
                    {
                        if (is_pt) sw.WriteLine(xyz[0].ToString() + " " + xyz[1].ToString() + " " + xyz[2].ToString());
                        is_pt = val == "POINT" || val == "VERTEX";
                        xyz = new double[3];
                    }
                    else if (is_pt && (code == "10" || code == "20" || code == "30"))
                    {
                        xyz[Convert.ToInt32(code) / 10 - 1] = double.Parse(val, CultureInfo.InvariantCulture);
                    }
                }
            }
            FMT.poi_cl = cloud;
            Handle_fmt.change_pts_txb(Path.GetFileName(cloud) + ".txt");
            Close();
        }

        private void InitializeComponent()
        {
            this.op_dxf_bt = new Button();
            this.SuspendLayout();
            this.op_dxf_bt.BackColor = Color.SteelBlue;
            this.op_dxf_bt.FlatStyle = FlatStyle.Popup;
            this.op_dxf_bt.ForeColor = Color.White;
            this.op_dxf_bt.Location = new Point(14, 14);
            this.op_dxf_bt.Name = "op_dxf_bt";
            this.op_dxf_bt.Size = new Size(160, 27);
            this.op_dxf_bt.Text = "Open DXF";
            this.op_dxf_bt.UseVisualStyleBackColor = false;
            this.op_dxf_bt.Click += new EventHandler(this.op_dxf_bt_Click);
            this.BackColor = Color.FromArgb(198, 216, 234);
            this.ClientSize = new Size(188, 55);
            this.Controls.Add(this.op_dxf_bt);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "CAD";
            this.Text = "CAD File";
            this.ResumeLayout(false);
        }
    }
}
