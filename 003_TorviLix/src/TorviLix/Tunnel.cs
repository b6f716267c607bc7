/*
 * Dialog for inserting a tunnel into a surface mesh: it takes a mesh file, two end points, a
 * radius and a mid elevation, then runs the external program Main.GMex with these as arguments and
 * waits for it to finish. Each run is also stored as a space-separated line in Main.his_arr, which
 * restore_Tun can later read back to refill the fields. The mesh path is kept in me_fi without its
 * extension and must be set, by op_me_fi_bt_Click or restore_Tun, before Generate does anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


namespace TorviLix
{
    public partial class Tunnel : Form
    {
        /// <summary>
        /// Mesh path without its ".gmm" extension; null until a mesh is opened or restored.
        /// </summary>
        string me_fi;
       
        /// <summary>
        /// A single Process object whose StartInfo is filled again on each Generate click.
        /// </summary>
        Process start_gen_tu = new Process();

        _3DM Handle_3dm;
        Main Handle_main;
       
        public Tunnel(Main mhandle, _3DM fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str )
        {
            InitializeComponent();

            this.BackColor = Color.FromArgb(198, 216, 234);
            Handle_3dm = fhandle;
            Handle_main = mhandle;

            if (islic == null)
            {

                MessageBox.Show("License File Not Found, visit www.license-portal.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();

            }
            else
            {
                // The license dates are split on '/' as month/day/year, so index 2 is the year, 0
                // the month and 1 the day.
                DateTime dat1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime dat2 = DateTime.Today;
                DateTime dat3 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));

                // Fails once more whole days than lic_days have passed since the first license
                // date.
                if ((dat2 - dat1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

                // A current date earlier than the second recorded date triggers the date-modified
                // warning.
                if (dat2 < dat3)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }

            }

            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }

        }

        /// <summary>
        /// Refills the dialog from a recorded history line. Fields 1 to 8 follow the order written
        /// in ge_tu_bt, the snap flag last.
        /// </summary>
        public void restore_Tun(string info)
        {
            // Field 1 is stored without its extension, so ".gmm" is added back for display.
            op_me_fi_txb.Text = Path.GetFileName(info.Split(' ')[1]) + ".gmm";
            me_fi = Handle_main.Add_Spa(info.Split(' ')[1]);
            x1_txb.Text = info.Split(' ')[2];
            y1_txb.Text = info.Split(' ')[3];
            x2_txb.Text = info.Split(' ')[4];
            y2_txb.Text = info.Split(' ')[5];
            tu_ra_txb.Text = info.Split(' ')[6];
            tu_mi_el_txb.Text = info.Split(' ')[7];

            // Only the exact lowercase string "true" checks the box; anything else unchecks it.
            if (info.Split(' ')[8] == "true")
            {
                snap_chb.Checked = true;
            }
            else
            {
                snap_chb.Checked = false;
            }

            Main.cont_i = 2;

        }

        private void op_me_fi_bt_Click(object sender, EventArgs e)
        {

            OpenFileDialog osm = new OpenFileDialog();
            osm.Filter = "TorviLix Files (*.gmm)|*.gmm";
            if (osm.ShowDialog() == DialogResult.OK)
            {
                using (StreamReader osmfile = new StreamReader(osm.FileName))
                {
                    op_me_fi_txb.Text = Path.GetFileName(osm.FileName);
                    Handle_main.Topo_Load(osm.FileName);
                    // Drops the last four characters, the ".gmm" extension, so "mesh.gmm" becomes
                    // "mesh".
                    me_fi = osm.FileName.Substring(0, osm.FileName.Length - 4);
                }
            }

        }


        /// <summary>
        /// Replaces each space with '©' so a path with spaces stays one token in the
        /// space-separated argument and history strings, e.g. "my mesh" becomes "my©mesh". The
        /// replacement keeps the length unchanged, so the loop index stays valid.
        /// </summary>
        string Rem_Spa(string st)
        {

            string str = st;

            for (int i = 0; i < str.Length; i++)
            {

                if (Convert.ToChar(str[i]) == ' ')
                {
                    str = str.Substring(0, i) + "©" + str.Substring(i + 1, str.Length - i - 1);
                }

            }

            return str;

        }

        public void ge_tu_bt_Click(object sender, EventArgs e)
        {

            string sn_ch;

            if (snap_chb.Checked)
            {
                sn_ch = "true";
            }
            else
            {
                sn_ch = "false";
            }

            if (me_fi != null)
            {
                

                start_gen_tu.StartInfo.CreateNoWindow = false;
                start_gen_tu.StartInfo.UseShellExecute = false;
                start_gen_tu.StartInfo.FileName = Main.GMex;
                start_gen_tu.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // The coordinate, radius and elevation texts are passed as typed, without checks.
                start_gen_tu.StartInfo.Arguments = "8 " + Rem_Spa(me_fi) + " " + x1_txb.Text + " " + y1_txb.Text + " "  + x2_txb.Text + " " + y2_txb.Text + " " + tu_ra_txb.Text + " " + tu_mi_el_txb.Text + " " + sn_ch;

                // Same fields as the arguments but tagged "TUN", in the order restore_Tun reads
                // them back.
                Main.his_arr[Main.his_ar_co] = "TUN " + Rem_Spa(me_fi) + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + tu_ra_txb.Text + " " + tu_mi_el_txb.Text + " " + sn_ch;
                Main.his_ar_co++;

                start_gen_tu.Start();
                // Blocks the dialog until the generator exits, so the output file exists before
                // the names below are updated.
                start_gen_tu.WaitForExit();

                // The generator's output is expected as the input name with "_TUN.gmm" appended;
                // the text box shows it with the extension, then top_me keeps it without, matching
                // me_fi.
                _3DM.top_me = me_fi + "_TUN.gmm";

                Handle_3dm.change_top_txb(Path.GetFileName(_3DM.top_me));
                _3DM.top_me = me_fi + "_TUN";

                Handle_3dm.change_bot_txb("ADD BOTTOM FILE");
                Handle_main.refre_hist();
            }

        }

       

        private void Reset_Click(object sender, EventArgs e)
        {
            // Only the end points are cleared; the mesh, radius and elevation stay.
            x1_txb.Clear();
            y1_txb.Clear();
            x2_txb.Clear();
            y2_txb.Clear();
            Main.cont_i = 0;

            Handle_main.Refre_ptos();
        }

        private void snap_chb_CheckedChanged(object sender, EventArgs e)
        {

        }


    }
}
