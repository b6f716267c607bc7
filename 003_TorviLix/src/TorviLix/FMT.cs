/*
 * Builds top and bottom mesh layers from a point cloud and a triangle mesh. The point cloud comes
 * from a CAD form, a text file or a map form, and its base path without extension is kept in
 * poi_cl. A generate click can run the external tool at Main.GMex, in mode 1 to make a flat mesh
 * from the cloud or in mode 12 on an opened mesh. It then reads the mesh as three-line triangles,
 * merges shared corners, interpolates each corner's top height from the cloud, and writes _top.gmm
 * and _bot.gmm next to the mesh. Each run is also stored as a space-separated record in
 * Main.his_arr, and restore_FMT reads such a record back into the controls by field position.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms; 

namespace TorviLix
{
    public partial class FMT : Form
    {
        /// <summary>
        /// Reused on every click for the flat-mesh run; its StartInfo is set again before each
        /// Start, and the click blocks in WaitForExit until the tool ends.
        /// </summary>
        Process start_gen = new Process();
        /// <summary>
        /// Separate process object for the mode-12 run of the same tool, started only when cleaning
        /// is ticked on an opened mesh.
        /// </summary>
        Process start_int1 = new Process();

        /// <summary>
        /// Base path of the point cloud with its four-character extension cut off; the generator
        /// appends ".txt" or "_mesh" to it. Being static, it is shared by every FMT instance and
        /// survives a closed form.
        /// </summary>
        public static string poi_cl = ""; // Point Cloud File
        /// <summary>
        /// Base path of an opened mesh, the file name minus ".gmm"; set by op_me_bt_Click,
        /// call_from_finer or restore_FMT, and read only when the flat mesh box is cleared.
        /// </summary>
        string fla_me;       // Flat GMM Mesh File
        /// <summary>
        /// Receives the results: gen_bt_Click sets _3DM.top_me and bot_me and updates this form's
        /// text boxes.
        /// </summary>
        _3DM Handle_3dm;
        /// <summary>
        /// Supplies the tool path Main.GMex, the Rem_Spa and Add_Spa path helpers, and the shared
        /// history array.
        /// </summary>
        Main Handle_main;

        /// <summary>
        /// Takes the main form and the 3D form as handles and checks the license strings before the
        /// form is used; each failed check shows a warning and calls Application.Exit.
        /// </summary>
        public FMT(Main mhandle, _3DM fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str, string lic_typ)
        {
            InitializeComponent();
            // Replaces the designer's AliceBlue background with a fixed RGB color.
            this.BackColor = System.Drawing.Color.FromArgb(198, 216, 234);
            Handle_3dm = fhandle;
            Handle_main = mhandle;
            // A "Test" license disables the map source, leaving the CAD and text file sources.
            if (lic_typ == "Test") bmap_rb.Enabled = false;

            // A null islic is the missing-file case, so no date is parsed then.
            if (islic == null) // License File not Found
            {
                MessageBox.Show("License File Not Found, visit www.license-portal.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            else
            {
                // Date text is split on '/' and read as year = part 2, month = part 0, day = part
                // 1, so it must be month/day/year; any other shape makes Convert or the DateTime
                // constructor throw.
                var start = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                var end = DateTime.Today;
                var end2 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                // Whole days since the start date; with lic_days 30, 31 elapsed days fails the
                // next test and 30 passes, because the test is strictly greater.
                TimeSpan ts = end - start;
                if (ts.TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                // A today earlier than the second stored date is taken as a system clock set back.
                if (end < end2)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
            // Sits outside the else, so it runs after the missing-file branch as well.
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        /// <summary>
        /// Lets another form put a file name in the point cloud box; setting Text fires
        /// op_cpoi_txb_TextChanged, which enables Delta X and may fill the mesh name.
        /// </summary>
        public void change_pts_txb(string in_text)
        {
            op_cpoi_txb.Text = in_text;
        }

        /// <summary>
        /// Obtains the point cloud according to the source radio buttons; the three share one
        /// panel, so normally one branch runs.
        /// </summary>
        private void op_cpoi_bt_Click(object sender, EventArgs e)
        {
            if (acad_rb.Checked)//pC_type == 4
            {
                // The CAD source is handled by the CAD form, given this form as a handle; this
                // click sets neither poi_cl nor the text box.
                CAD f = new CAD(this);
                f.Show();
            }
            if (tefi_rb.Checked)//pC_type == 3 
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Text Files (*.txt)|*.txt";
                op.Title = "Open Text Files";
                if (op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    StreamReader re = new StreamReader(op.FileName);
                    op_cpoi_txb.Text = Path.GetFileName(op.FileName);
                    // Cuts the last four characters, ".txt", leaving the base path that the
                    // generator extends again with ".txt" and "_mesh".
                    poi_cl = op.FileName.Substring(0, op.FileName.Length - 4);
                    re.Close();
                }
            }
            if (bmap_rb.Checked)
            {
                // The map source needs a key file with at least one line at a fixed install path;
                // a missing or empty file only shows a message.
                if (File.Exists("C:\\Program Files (x86)\\TorviLix\\MapData\\Bing_Key.txt"))
                {
                    string[] lin2 = File.ReadAllLines("C:\\Program Files (x86)\\TorviLix\\MapData\\Bing_Key.txt");
                    if (lin2.Length != 0)
                    {
                        // The user picks where the map data will be saved, with "Bmap_data.txt" as
                        // the suggested name.
                        SaveFileDialog sv = new SaveFileDialog();
                        sv.Title = "Save Bing Map File";
                        sv.FileName = "Bmap_data.txt";
                        if (sv.ShowDialog() == DialogResult.OK)
                        {
                            // BMap gets the save path and is shown without waiting; poi_cl and the
                            // text box are set right after, with four characters cut as in the
                            // text case.
                            BMap b_Map = new BMap(sv.FileName);
                            b_Map.Show();
                            op_cpoi_txb.Text = Path.GetFileName(sv.FileName);
                            poi_cl = sv.FileName.Substring(0, sv.FileName.Length - 4);
                        }
                    }
                    else MessageBox.Show("Bing Map Key file empty");
                }
                else MessageBox.Show("Bing Map Key file not found");
            }
        }

        /// <summary>
        /// Any change of the point cloud name enables Delta X; with flat mesh on, the mesh box
        /// shows the derived name, so "site.txt" becomes "site_mesh.gmm". A name shorter than four
        /// characters makes Substring throw.
        /// </summary>
        private void op_cpoi_txb_TextChanged(object sender, EventArgs e)
        {
            dex_txb.Enabled = true;
            if (flat_me_chb.Checked)
            {
                op_me_txb.Text = op_cpoi_txb.Text.Substring(0, op_cpoi_txb.Text.Length - 4) + "_mesh.gmm";
            }
        }

        /// <summary>
        /// Picks an existing .gmm mesh; the box shows the file name and fla_me keeps the full path
        /// without ".gmm".
        /// </summary>
        private void op_me_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "TorviLix Files (*.gmm)|*.gmm";
            if (op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamReader re = new StreamReader(op.FileName);
                op_me_txb.Text = Path.GetFileName(op.FileName);
                fla_me = op.FileName.Substring(0, op.FileName.Length - 4);
                re.Close();
            }
        }

        /// <summary>
        /// Switches between two modes. Cleared: the user supplies the mesh, Delta X and Alpha are
        /// off, and cleaning becomes available. Checked: the mesh is generated, so the mesh picker
        /// and cleaning are off and Delta X and Alpha are on.
        /// </summary>
        private void flat_me_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (flat_me_chb.Checked == false)
            {
                op_me_bt.Enabled = true;
                op_me_txb.Enabled = true;
                dex_txb.Enabled = false;
                ang_txb.Enabled = false;
                // Tolerance comes back only if cleaning was already ticked, matching
                // clean_chb_CheckedChanged.
                if (clean_chb.Checked == true) tole_txb.Enabled = true;
                clean_chb.Enabled = true;
                op_me_txb.Clear();
            }
            else
            {
                op_me_bt.Enabled = false;
                op_me_txb.Enabled = false;
                dex_txb.Enabled = true;
                ang_txb.Enabled = true;
                tole_txb.Enabled = false;
                clean_chb.Enabled = false;
                // The derived name is shown only once a cloud path is set; poi_cl starts as the
                // empty string.
                if (poi_cl != "")
                {
                    op_me_txb.Text = op_cpoi_txb.Text.Substring(0, op_cpoi_txb.Text.Length - 4) + "_mesh.gmm";
                }
                else
                {
                    op_me_txb.Clear();
                }
            }
        }

        /// <summary>
        /// Tolerance is editable only while cleaning is ticked.
        /// </summary>
        private void clean_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (clean_chb.Checked == false)
            {
                tole_txb.Enabled = false;
            }
            else
            {
                tole_txb.Enabled = true;
            }
        }

        /// <summary>
        /// Text in Delta X unlocks Alpha and the generate button; no value is checked here.
        /// </summary>
        private void dex_txb_TextChanged(object sender, EventArgs e)
        {
            ang_txb.Enabled = true;
            gen_bt.Enabled = true;
        }

        private void ang_txb_TextChanged(object sender, EventArgs e)
        {
            gen_bt.Enabled = true;
        }

        private void elev_txb_TextChanged(object sender, EventArgs e)
        {
            gen_bt.Enabled = true;
        }

        /// <summary>
        /// The elevation box follows Interpolate Z; clearing it also disables Full Cloud, while
        /// ticking it leaves Full Cloud disabled.
        /// </summary>
        private void assz_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (assz_chb.Checked == true)
            {
                elev_txb.Enabled = true;
            }
            if (assz_chb.Checked == false)
            {
                elev_txb.Enabled = false;
                FCP_chb.Enabled = false;
            }
        }

        /// <summary>
        /// Presets the form for a run on an existing mesh with Z interpolation and a 50.0 offset,
        /// without starting it. Each assignment that changes a value fires its handler, so the mesh
        /// picker and elevation box become enabled; with IDS unchecked, interpolation takes the
        /// Kriging path.
        /// </summary>
        public void call_from_finer(object sender, EventArgs e, string poi_t, string fla_t)
        {
            flat_me_chb.Checked = false;
            assz_chb.Checked = true;
            clean_chb.Checked = false;
            poi_cl = poi_t;
            fla_me = fla_t;
            IDS_rb.Checked = false;
            FCP_chb.Checked = false;
            oriZ_chb.Checked = false;
            elev_txb.Text = "50.0";
        }

        /// <summary>
        /// Runs the whole job on the UI thread, apart from the parallel interpolation: optional
        /// mesh generation, optional cleaning, merging of shared corners, top interpolation,
        /// writing the two layers, then the history record.
        /// </summary>
        public void gen_bt_Click(object sender, EventArgs e)
        {
            string Geo_Mesh;                      //  Path Mesh
            double cx, cy, cz;                    //  Coordinates t1  
            double px, py, pz;                    //  Coordinates t2  
            double mx, my, mz;                    //  Coordinates t3  
            // Start value above any expected height so the first cloud point sets the minimum; it
            // is reset again before the cloud is read.
            double min_z = 100000000000;
            // Parsed even while its box is disabled, so the default "0.1" is also the merge
            // tolerance for generated meshes.
            double dtol = Convert.ToDouble(tole_txb.Text);

            // Fixed capacity of three million entries each; more mesh lines, merged corners, cloud
            // points or triangles than that throw IndexOutOfRangeException.
            coor_i[] lst_raw = new coor_i[3000000];
            coor_i[] lst_pun = new coor_i[3000000];
            coor_i[] lst_top = new coor_i[3000000];
            triang[] lst_tri = new triang[3000000];

            // c_pun counts mesh lines, l_pun merged corners, p_pun starts the duplicate search
            // window, c_pun_per is the last corner id, rpu1 to rpu3 hold the current triangle's
            // corner ids, c_tri counts triangles.
            int c_pun = 0;
            int c_top = 0;
            int l_pun = 0;
            int p_pun = 0;
            int c_pun_per = 0;
            int rpu1 = 0;
            int rpu2 = 0;
            int rpu3 = 0;
            int c_tri = 0;

            // Mode 1 of the external tool with the cloud base path, Delta X and Alpha; the code
            // below then reads poi_cl + "_mesh.gmm".
            if (flat_me_chb.Checked == true)
            {
                start_gen.StartInfo.CreateNoWindow = false;
                start_gen.StartInfo.UseShellExecute = false;
                start_gen.StartInfo.FileName = Main.GMex;
                start_gen.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                start_gen.StartInfo.Arguments = "1 " + Handle_main.Rem_Spa(poi_cl) +
                    " " + dex_txb.Text + " " + ang_txb.Text;
                start_gen.Start();
                start_gen.WaitForExit();
            }

            // Everything up to writing the layers needs Interpolate Z; without it only the history
            // record is made.
            if (assz_chb.Checked == true)
            {
                // The opened mesh is used when flat mesh is off, otherwise the generated one.
                if (flat_me_chb.Checked == false) Geo_Mesh = fla_me;
                else Geo_Mesh = poi_cl + "_mesh";
                // Cleaning rewrites the opened mesh fla_me only: with a flat mesh the box is
                // disabled, and the history records no clean flag.
                if (clean_chb.Checked == true && flat_me_chb.Checked == false)
                {
                    // Mode 12 with the opened mesh path and the tolerance text; it finishes before
                    // the mesh file is read.
                    start_int1.StartInfo.CreateNoWindow = false;
                    start_int1.StartInfo.UseShellExecute = false;
                    start_int1.StartInfo.FileName = Main.GMex;
                    start_int1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    start_int1.StartInfo.Arguments = "12 " + Handle_main.Rem_Spa(fla_me) +
                        " " + tole_txb.Text;
                    start_int1.Start();
                    start_int1.WaitForExit();
                }
                string[] lines = File.ReadAllLines(Geo_Mesh + ".gmm");
                for (int i = 0; i < lines.Length; i++)
                {
                    cx = Convert.ToDouble(lines[i].Split(' ')[0]);
                    cy = Convert.ToDouble(lines[i].Split(' ')[1]);
                    cz = Convert.ToDouble(lines[i].Split(' ')[2]);
                    lst_raw[c_pun] = new coor_i();
                    lst_raw[c_pun].cox = cx;
                    lst_raw[c_pun].coy = cy;
                    lst_raw[c_pun].cozt = cz;
                    lst_raw[c_pun].cozb = cz;
                    c_pun++;
                }
                // Three consecutive lines make one triangle, so i advances three times per pass
                // and the mesh must hold a multiple of three lines.
                for (int i = 0; i < c_pun; i++)
                {
                    cx = lst_raw[i].cox;
                    cy = lst_raw[i].coy;
                    cz = lst_raw[i].cozt;
                    i++;
                    px = lst_raw[i].cox;
                    py = lst_raw[i].coy;
                    pz = lst_raw[i].cozt;
                    i++;
                    mx = lst_raw[i].cox;
                    my = lst_raw[i].coy;
                    mz = lst_raw[i].cozt;
                    bool chk1 = false, chk2 = false, chk3 = false;
                    // The duplicate search covers only recent corners: once more than 1000 lie
                    // after p_pun, the window restarts at the last 12. With l_pun 1013 and p_pun
                    // 0, p_pun becomes 1001 and 12 entries are searched; a matching corner further
                    // back gets a new id.
                    if (l_pun - p_pun > 1000) p_pun = l_pun - 12;
                    for (int k = p_pun; k < l_pun; k++)
                    {
                        // Math.Pow(Math.Pow(v, 2), 0.5) is |v|, so a match needs both X and Y
                        // differences below dtol and ignores Z; with dtol 0.1, (10.05, 5.0)
                        // matches a stored (10.0, 5.0).
                        if (Math.Pow(Math.Pow(lst_pun[k].cox - cx, 2), 0.5) < dtol &&
                            Math.Pow(Math.Pow(lst_pun[k].coy - cy, 2), 0.5) < dtol)
                        {
                            rpu1 = lst_pun[k].puid;
                            chk1 = true;
                        }
                        if (Math.Pow(Math.Pow(lst_pun[k].cox - px, 2), 0.5) < dtol &&
                            Math.Pow(Math.Pow(lst_pun[k].coy - py, 2), 0.5) < dtol)
                        {
                            rpu2 = lst_pun[k].puid;
                            chk2 = true;
                        }
                        if (Math.Pow(Math.Pow(lst_pun[k].cox - mx, 2), 0.5) < dtol &&
                            Math.Pow(Math.Pow(lst_pun[k].coy - my, 2), 0.5) < dtol)
                        {
                            rpu3 = lst_pun[k].puid;
                            chk3 = true;
                        }
                        // Later matches in the window replace earlier ones until all three corners
                        // are found.
                        if (chk1 && chk2 && chk3) break;
                    }
                    // An unmatched corner is appended; c_pun_per rises with l_pun, so each id
                    // equals its array index plus one, which the writer relies on when it
                    // subtracts 1.
                    if (chk1 == false)
                    {
                        lst_pun[l_pun] = new coor_i();
                        lst_pun[l_pun].cox = cx;
                        lst_pun[l_pun].coy = cy;
                        lst_pun[l_pun].cozt = cz;
                        lst_pun[l_pun].cozb = cz;
                        c_pun_per++;
                        rpu1 = c_pun_per;
                        lst_pun[l_pun].puid = rpu1;
                        l_pun++;
                    }
                    if (chk2 == false)
                    {
                        lst_pun[l_pun] = new coor_i();
                        lst_pun[l_pun].cox = px;
                        lst_pun[l_pun].coy = py;
                        lst_pun[l_pun].cozt = pz;
                        lst_pun[l_pun].cozb = pz;
                        c_pun_per++;
                        rpu2 = c_pun_per;
                        lst_pun[l_pun].puid = rpu2;
                        l_pun++;
                    }
                    if (chk3 == false)
                    {
                        lst_pun[l_pun] = new coor_i();
                        lst_pun[l_pun].cox = mx;
                        lst_pun[l_pun].coy = my;
                        lst_pun[l_pun].cozt = mz;
                        lst_pun[l_pun].cozb = mz;
                        c_pun_per++;
                        rpu3 = c_pun_per;
                        lst_pun[l_pun].puid = rpu3;
                        l_pun++;
                    }
                    // Each triangle keeps the 1-based ids of its corners in file order.
                    lst_tri[c_tri] = new triang();
                    lst_tri[c_tri].p1 = rpu1;
                    lst_tri[c_tri].p2 = rpu2;
                    lst_tri[c_tri].p3 = rpu3;
                    c_tri++;
                }
                // The cloud is read from poi_cl + ".txt" in the same x y z format; heights go into
                // cozb, and the lowest into min_z.
                string[] lin = File.ReadAllLines(poi_cl + ".txt");
                c_top = 0;
                min_z = 100000000000;
                for (int i = 0; i < lin.Length; i++)
                {
                    cx = Convert.ToDouble(lin[i].Split(' ')[0]);
                    cy = Convert.ToDouble(lin[i].Split(' ')[1]);
                    cz = Convert.ToDouble(lin[i].Split(' ')[2]);
                    if (min_z > cz) min_z = cz;
                    lst_top[c_top] = new coor_i();
                    lst_top[c_top].cox = cx;
                    lst_top[c_top].coy = cy;
                    lst_top[c_top].cozb = cz;
                    c_top++;
                }
                // Unless original elevations are kept, every merged corner gets top and bottom at
                // min_z minus the elevation box; min_z 120 with 50.0 gives 70. That top value is
                // also the fallback height for empty quadrants.
                if (oriZ_chb.Checked == false)
                {
                    for (int i = 0; i < l_pun; i++)
                    {
                        lst_pun[i].cozb = min_z - Convert.ToDouble(elev_txb.Text);
                        lst_pun[i].cozt = min_z - Convert.ToDouble(elev_txb.Text);
                    }
                }
                // Interpolation runs in 20 slices so the bar can move; div is l_pun / 20, and the
                // last slice runs to l_pun to take the remainder. With 105 corners div is 5,
                // giving 0-4 up to 90-94, then 95-104; with fewer than 20, div is 0 and only the
                // last slice does work.
                pBar.Minimum = 0; pBar.Maximum = l_pun;
                int div = l_pun / 20;
                // para_l1 false selects Parallel.For inside each slice; each call writes only its
                // own lst_pun entry and reads the cloud.
                if (Main.para_l1 == false)
                {
                    for (int ij = 0; ij < 20; ij++)
                    {
                        if (ij == 19)
                        {
                            System.Threading.Tasks.Parallel.For(div * ij, l_pun, ii =>
                            {
                                interpola_z_v4_by_one(ref lst_top, ref c_top, ref lst_pun, ref ii);
                            });
                            // Set after the slice ends, since Parallel.For returns only when its
                            // range is done.
                            pBar.Value = div * (ij + 1);
                        }
                        else
                        {
                            System.Threading.Tasks.Parallel.For(div * ij, div * (ij + 1), ii =>
                            {
                                interpola_z_v4_by_one(ref lst_top, ref c_top, ref lst_pun, ref ii);
                            });
                            pBar.Value = div * (ij + 1);
                        }
                    }
                    pBar.Value = 0;
                }
                else
                {
                    // Same slicing, one corner at a time, when para_l1 is true.
                    for (int ij = 0; ij < 20; ij++)
                    {
                        if (ij == 19)
                        {
                            for (int ii = div * ij; ii < l_pun; ii++)
                            {
                                interpola_z_v4_by_one(ref lst_top, ref c_top, ref lst_pun, ref ii);
                            }
                            pBar.Value = div * (ij + 1);
                        }
                        else
                        {
                            for (int ii = div * ij; ii < div * (ij + 1); ii++)
                            {
                                interpola_z_v4_by_one(ref lst_top, ref c_top, ref lst_pun, ref ii);
                            }
                            pBar.Value = div * (ij + 1);
                        }
                    }
                    pBar.Value = 0;
                }
                // Both layers keep the input's triangle order, three lines per triangle, the top
                // file with cozt and the bottom with cozb, each looked up at id minus 1.
                using (StreamWriter File_obj_top = File.CreateText(Geo_Mesh + "_top.gmm"))
                {
                    using (StreamWriter File_obj_bot = File.CreateText(Geo_Mesh + "_bot.gmm"))
                    {
                        for (int k = 0; k < c_tri; k++)
                        {
                            File_obj_top.WriteLine((lst_pun[lst_tri[k].p1 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p1 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p1 - 1].cozt).ToString());
                            File_obj_bot.WriteLine((lst_pun[lst_tri[k].p1 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p1 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p1 - 1].cozb).ToString());

                            File_obj_top.WriteLine((lst_pun[lst_tri[k].p2 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p2 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p2 - 1].cozt).ToString());
                            File_obj_bot.WriteLine((lst_pun[lst_tri[k].p2 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p2 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p2 - 1].cozb).ToString());

                            File_obj_top.WriteLine((lst_pun[lst_tri[k].p3 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p3 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p3 - 1].cozt).ToString());
                            File_obj_bot.WriteLine((lst_pun[lst_tri[k].p3 - 1].cox).ToString() + " " +
                                (lst_pun[lst_tri[k].p3 - 1].coy).ToString() + " " +
                                (lst_pun[lst_tri[k].p3 - 1].cozb).ToString());

                        }
                        File_obj_top.Close(); File_obj_bot.Close();
                    }
                }
                // The text boxes get the file names with ".gmm", then the static paths are set to
                // the base names without it.
                _3DM.top_me = Geo_Mesh + "_top.gmm";
                Handle_3dm.change_top_txb(Path.GetFileName(_3DM.top_me));
                _3DM.top_me = Geo_Mesh + "_top";
                _3DM.bot_me = Geo_Mesh + "_bot.gmm";
                Handle_3dm.change_bot_txb(Path.GetFileName(_3DM.bot_me));
                _3DM.bot_me = Geo_Mesh + "_bot";
            }

            // The record is "FMT", cloud path, source, mesh path, then stg3: flat flag, then clean
            // flag and tolerance or Delta X and Alpha, then Interpolate Z and, when set, "true"
            // for original elevations or the offset, then Full Cloud and IDS or KRI. Flat mesh
            // with 5 and 45, offset 50, no Full Cloud and Kriging ends "true 5 45 true 50 false
            // KRI".
            string stg2 = "";
            string stg3 = "";
            if (acad_rb.Checked == true) stg2 = "acad";
            if (tefi_rb.Checked == true) stg2 = "tefi";
            if (bmap_rb.Checked == true) stg2 = "bmap";
            if (flat_me_chb.Checked == false)
            {
                stg3 = "false ";
                // Geo_Mesh is set again here because it was only assigned inside the Interpolate Z
                // branch.
                Geo_Mesh = fla_me;
                if (clean_chb.Checked == true) stg3 = stg3 + "true";
                else stg3 = stg3 + "false";
                stg3 = stg3 + " " + tole_txb.Text;
            }
            else
            {
                Geo_Mesh = poi_cl + "_mesh";
                stg3 = "true " + dex_txb.Text + " " + ang_txb.Text;
            }
            if (assz_chb.Checked == true)
            {
                stg3 = stg3 + " true";
                if (oriZ_chb.Checked == true) stg3 = stg3 + " true";
                else stg3 = stg3 + " " + elev_txb.Text;
            }
            else stg3 = stg3 + " false";
            if (FCP_chb.Checked) stg3 = stg3 + " true";
            else stg3 = stg3 + " false";

            if (IDS_rb.Checked == true) stg3 = stg3 + " IDS";
            else stg3 = stg3 + " KRI";
            // Paths pass through Rem_Spa because the record is later split on single spaces.
            Main.his_arr[Main.his_ar_co] = "FMT " + Handle_main.Rem_Spa(poi_cl) + " " +
                stg2 + " " + Handle_main.Rem_Spa(Geo_Mesh) + " " + stg3;
            Main.his_ar_co++;
            Handle_main.refre_hist();
        }

        /// <summary>
        /// Fills the controls from a gen_bt_Click record by position: 1 cloud, 2 source, 3 mesh, 4
        /// flat flag, 5 and 6 clean flag and tolerance or Delta X and Alpha, 7 Interpolate Z. Later
        /// fields shift down by one when Interpolate Z was off, since no elevation field exists
        /// then. It does not start a run.
        /// </summary>
        public void restore_FMT(string info)
        {
            poi_cl = Handle_main.Add_Spa(info.Split(' ')[1]);
            if (info.Split(' ')[2] == "acad") acad_rb.Checked = true;
            if (info.Split(' ')[2] == "tefi") tefi_rb.Checked = true;
            if (info.Split(' ')[2] == "bmap") bmap_rb.Checked = true;
            // A "false" clean field leaves clean_chb as it was.
            if (info.Split(' ')[4] == "false")
            {
                flat_me_chb.Checked = false;
                if (info.Split(' ')[5] == "true") clean_chb.Checked = true;
                tole_txb.Text = info.Split(' ')[6];
            }
            else
            {
                flat_me_chb.Checked = true;
                dex_txb.Text = info.Split(' ')[5];
                ang_txb.Text = info.Split(' ')[6];
            }
            // Taken from field 3 in both modes; in flat mode that is poi_cl + "_mesh".
            fla_me = Handle_main.Add_Spa(info.Split(' ')[3]);
            // Setting this fires TextChanged, which in flat mode writes a derived name into the
            // mesh box.
            op_cpoi_txb.Text = Path.GetFileName(poi_cl + ".txt");
            // Set last, after the flat-mesh handler may have cleared this box and the cloud box
            // handler may have filled it.
            op_me_txb.Text = Path.GetFileName(fla_me + ".gmm");

            if (info.Split(' ')[7] == "true")
            {
                assz_chb.Checked = true;
                if (info.Split(' ')[8] == "true") oriZ_chb.Checked = true;
                else
                {
                    oriZ_chb.Checked = false;
                    elev_txb.Text = info.Split(' ')[8];
                }
                if (info.Split(' ')[9] == "true") FCP_chb.Checked = true;
                else FCP_chb.Checked = false;
                if (info.Split(' ')[10] == "IDS") IDS_rb.Checked = true;
                else Kr_rb.Checked = true;
            }
            else
            {
                assz_chb.Checked = false;
                if (info.Split(' ')[8] == "true") FCP_chb.Checked = true;
                else FCP_chb.Checked = false;
                if (info.Split(' ')[9] == "IDS") IDS_rb.Checked = true;
                else Kr_rb.Checked = true;
            }
        }

        /// <summary>
        /// Keeping original heights disables the offset and sets it to "0.0"; the generate button
        /// comes back only if interpolation is on.
        /// </summary>
        private void oriZ_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (oriZ_chb.Checked == true)
            {
                elev_txb.Enabled = false;
                elev_txb.Text = "0.0";
                if (assz_chb.Checked == true) gen_bt.Enabled = true;
            }
            else
            {
                elev_txb.Enabled = true;
            }
        }

        /// <summary>
        /// Sets lst_pun[zz].cozt from the cloud. Cloud points are sorted into four quadrants around
        /// the corner: 1 with x and y both greater, 2 both smaller, 3 x smaller and y greater, 4 x
        /// greater and y smaller. The nearest point of each quadrant is weighted by inverse
        /// distance squared or by the Kriging weights from inv5x5.
        /// </summary>
        public void interpola_z_v4_by_one(ref coor_i[] lst_top, ref int c_top, ref coor_i[] lst_pun, ref int zz)
        {
            double dx1 = 0, dy1 = 0, nz1 = 0, dx2 = 0, dy2 = 0, nz2 = 0;
            double dx3 = 0, dy3 = 0, nz3 = 0, dx4 = 0, dy4 = 0, nz4 = 0;
            double dst1, dst2, dst3, dst4;
            double dst5, dst6, dst7, dst8;
            double dst;
            double cz1, cz2, cz3, cz4;
            double cx1, cy1, cz5;
            ma55 mqq = new ma55();
            // 100000 marks an empty quadrant; cloud points 100000 or more away in X or Y are never
            // picked.
            dst1 = 100000; dst2 = 100000; dst3 = 100000; dst4 = 100000;
            dst5 = 100000; dst6 = 100000; dst7 = 100000; dst8 = 100000;
            // Empty quadrants keep the corner's current top height as their value.
            cz1 = lst_pun[zz].cozt; cz2 = lst_pun[zz].cozt;
            cz3 = lst_pun[zz].cozt; cz4 = lst_pun[zz].cozt;
            cx1 = lst_pun[zz].cox; cy1 = lst_pun[zz].coy;
            // The first pass measures two nearest-point sets that differ in which quadrants take
            // points lying on the corner's X or Y line: dst5 and dst6 include them in quadrants 1
            // and 2 while dst7 and dst8 exclude them from 3 and 4; dst1 to dst4 do the reverse.
            for (int jj = 0; jj < c_top; jj++)
            {
                // Both offsets must be below the current best, a box test done before the square
                // root.
                if (lst_top[jj].cox - cx1 < dst5 && lst_top[jj].cox - cx1 >= 0 &&
                    lst_top[jj].coy - cy1 < dst5 && lst_top[jj].coy - cy1 >= 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst5)
                    {
                        dst5 = dst;
                    }
                }
                if (cx1 - lst_top[jj].cox < dst6 && cx1 - lst_top[jj].cox >= 0 &&
                    cy1 - lst_top[jj].coy < dst6 && cy1 - lst_top[jj].coy >= 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst6)
                    {
                        dst6 = dst;
                    }
                }
                if (cx1 - lst_top[jj].cox < dst7 && cx1 - lst_top[jj].cox > 0 &&
                    lst_top[jj].coy - cy1 < dst7 && lst_top[jj].coy - cy1 > 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst7)
                    {
                        dst7 = dst;
                    }
                }
                if (lst_top[jj].cox - cx1 < dst8 && lst_top[jj].cox - cx1 > 0 &&
                    cy1 - lst_top[jj].coy < dst8 && cy1 - lst_top[jj].coy > 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst8)
                    {
                        dst8 = dst;
                    }
                }
                if (lst_top[jj].cox - cx1 < dst1 && lst_top[jj].cox - cx1 > 0 &&
                    lst_top[jj].coy - cy1 < dst1 && lst_top[jj].coy - cy1 > 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst1)
                    {
                        dst1 = dst;
                    }
                }
                if (cx1 - lst_top[jj].cox < dst2 && cx1 - lst_top[jj].cox > 0 &&
                    cy1 - lst_top[jj].coy < dst2 && cy1 - lst_top[jj].coy > 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst2)
                    {
                        dst2 = dst;
                    }
                }
                if (cx1 - lst_top[jj].cox < dst3 && cx1 - lst_top[jj].cox >= 0 &&
                    lst_top[jj].coy - cy1 < dst3 && lst_top[jj].coy - cy1 >= 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst3)
                    {
                        dst3 = dst;
                    }
                }
                if (lst_top[jj].cox - cx1 < dst4 && lst_top[jj].cox - cx1 >= 0 &&
                   cy1 - lst_top[jj].coy < dst4 && cy1 - lst_top[jj].coy >= 0)
                {
                    dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                    if (dst < dst4)
                    {
                        dst4 = dst;
                    }
                }
            }
            // The set with the smaller sum of distances decides the boundary rule for the second
            // pass, which also keeps each chosen point's position and height; a tie makes
            // quadrants 1 and 2 inclusive.
            if ((dst5 + dst6 + dst7 + dst8) <= (dst1 + dst2 + dst3 + dst4))
            {
                dst1 = 100000; dst2 = 100000; dst3 = 100000; dst4 = 100000;
                for (int jj = 0; jj < c_top; jj++)
                {
                    // A cloud point within 0.1 in XY ends the search: all four heights become its
                    // height and all distances 0. This 0.1 is fixed and is not the merge
                    // tolerance.
                    if (Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5) < 0.1)
                    {
                        cz1 = lst_top[jj].cozb;
                        cz2 = lst_top[jj].cozb;
                        cz3 = lst_top[jj].cozb;
                        cz4 = lst_top[jj].cozb;
                        dst1 = 0; dst2 = 0; dst3 = 0; dst4 = 0;
                        break;
                    }
                    if (lst_top[jj].cox - cx1 < dst1 && lst_top[jj].cox - cx1 >= 0 &&
                       lst_top[jj].coy - cy1 < dst1 && lst_top[jj].coy - cy1 >= 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst1)
                        {
                            dst1 = dst;
                            dx1 = lst_top[jj].cox;
                            dy1 = lst_top[jj].coy;
                            cz1 = lst_top[jj].cozb;
                        }
                    }
                    if (cx1 - lst_top[jj].cox < dst2 && cx1 - lst_top[jj].cox >= 0 &&
                        cy1 - lst_top[jj].coy < dst2 && cy1 - lst_top[jj].coy >= 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst2)
                        {
                            dst2 = dst;
                            dx2 = lst_top[jj].cox;
                            dy2 = lst_top[jj].coy;
                            cz2 = lst_top[jj].cozb;
                        }
                    }
                    if (cx1 - lst_top[jj].cox < dst3 && cx1 - lst_top[jj].cox > 0 &&
                        lst_top[jj].coy - cy1 < dst3 && lst_top[jj].coy - cy1 > 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst3)
                        {
                            dst3 = dst;
                            dx3 = lst_top[jj].cox;
                            dy3 = lst_top[jj].coy;
                            cz3 = lst_top[jj].cozb;
                        }
                    }
                    if (lst_top[jj].cox - cx1 < dst4 && lst_top[jj].cox - cx1 > 0 &&
                        cy1 - lst_top[jj].coy < dst4 && cy1 - lst_top[jj].coy > 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst4)
                        {
                            dst4 = dst;
                            dx4 = lst_top[jj].cox;
                            dy4 = lst_top[jj].coy;
                            cz4 = lst_top[jj].cozb;
                        }
                    }
                }
            }
            else
            {
                dst1 = 100000; dst2 = 100000; dst3 = 100000; dst4 = 100000;
                for (int jj = 0; jj < c_top; jj++)
                {
                    if (Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5) < 0.1)
                    {
                        cz1 = lst_top[jj].cozb;
                        cz2 = lst_top[jj].cozb;
                        cz3 = lst_top[jj].cozb;
                        cz4 = lst_top[jj].cozb;
                        dst1 = 0; dst2 = 0; dst3 = 0; dst4 = 0;
                        break;
                    }
                    if (lst_top[jj].cox - cx1 < dst1 && lst_top[jj].cox - cx1 > 0 &&
                        lst_top[jj].coy - cy1 < dst1 && lst_top[jj].coy - cy1 > 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst1)
                        {
                            dst1 = dst;
                            dx1 = lst_top[jj].cox;
                            dy1 = lst_top[jj].coy;
                            cz1 = lst_top[jj].cozb;
                        }
                    }
                    if (cx1 - lst_top[jj].cox < dst2 && cx1 - lst_top[jj].cox > 0 &&
                        cy1 - lst_top[jj].coy < dst2 && cy1 - lst_top[jj].coy > 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst2)
                        {
                            dst2 = dst;
                            dx2 = lst_top[jj].cox;
                            dy2 = lst_top[jj].coy;
                            cz2 = lst_top[jj].cozb;
                        }
                    }
                    if (cx1 - lst_top[jj].cox < dst3 && cx1 - lst_top[jj].cox >= 0 &&
                        lst_top[jj].coy - cy1 < dst3 && lst_top[jj].coy - cy1 >= 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst3)
                        {
                            dst3 = dst;
                            dx3 = lst_top[jj].cox;
                            dy3 = lst_top[jj].coy;
                            cz3 = lst_top[jj].cozb;
                        }
                    }
                    if (lst_top[jj].cox - cx1 < dst4 && lst_top[jj].cox - cx1 >= 0 &&
                        cy1 - lst_top[jj].coy < dst4 && cy1 - lst_top[jj].coy >= 0)
                    {
                        dst = Math.Pow(Math.Pow(cx1 - lst_top[jj].cox, 2) + Math.Pow(cy1 - lst_top[jj].coy, 2), 0.5);
                        if (dst < dst4)
                        {
                            dst4 = dst;
                            dx4 = lst_top[jj].cox;
                            dy4 = lst_top[jj].coy;
                            cz4 = lst_top[jj].cozb;
                        }
                    }
                }
            }
            // Zero distances come from the near-point case, so the average returns that point's
            // height.
            if (dst1 == 0 || dst2 == 0 || dst3 == 0 || dst4 == 0)
            {
                lst_pun[zz].cozt = (cz1 + cz2 + cz3 + cz4) / 4;
            }
            else
            {
                // opt6 stays true only when all four quadrants found a point; otherwise Kriging
                // falls back to the same rounded inverse distance formula.
                bool opt6 = true;
                if (dst1 == 100000 || dst2 == 100000 || dst3 == 100000 || dst4 == 100000) opt6 = false;
                // Inverse distance squared, rounded to 2 decimals. Distances 1, 1, 2, 2 with
                // heights 10, 10, 20, 20 give (10 + 10 + 5 + 5) / (1 + 1 + 0.25 + 0.25) = 30 / 2.5
                // = 12.00. An empty quadrant adds weight 1e-10.
                if (IDS_rb.Checked == true) lst_pun[zz].cozt = Math.Round(((cz1 / Math.Pow(dst1, 2)) +
                    (cz2 / Math.Pow(dst2, 2)) + (cz3 / Math.Pow(dst3, 2)) + (cz4 / Math.Pow(dst4, 2))) /
                    ((1 / Math.Pow(dst1, 2)) + (1 / Math.Pow(dst2, 2)) + (1 / Math.Pow(dst3, 2)) + (1 / Math.Pow(dst4, 2))), 2);
                else if (opt6)
                {
                    // Distances between the four chosen neighbours feed inv5x5.
                    double dist12 = Math.Pow(Math.Pow(dx1 - dx2, 2) + Math.Pow(dy1 - dy2, 2), 0.5);
                    double dist13 = Math.Pow(Math.Pow(dx1 - dx3, 2) + Math.Pow(dy1 - dy3, 2), 0.5);
                    double dist14 = Math.Pow(Math.Pow(dx1 - dx4, 2) + Math.Pow(dy1 - dy4, 2), 0.5);
                    double dist23 = Math.Pow(Math.Pow(dx2 - dx3, 2) + Math.Pow(dy2 - dy3, 2), 0.5);
                    double dist24 = Math.Pow(Math.Pow(dx2 - dx4, 2) + Math.Pow(dy2 - dy4, 2), 0.5);
                    double dist34 = Math.Pow(Math.Pow(dx3 - dx4, 2) + Math.Pow(dy3 - dy4, 2), 0.5);
                    // The fifth and sixth arguments are dist34 and dist24, matching parameters e
                    // and f.
                    inv5x5(dist12, dist13, dist14, dist23, dist34, dist24, mqq);
                    double disa1 = Math.Pow(Math.Pow(cx1 - dx1, 2) + Math.Pow(cy1 - dy1, 2), 0.5);
                    double disa2 = Math.Pow(Math.Pow(cx1 - dx2, 2) + Math.Pow(cy1 - dy2, 2), 0.5);
                    double disa3 = Math.Pow(Math.Pow(cx1 - dx3, 2) + Math.Pow(cy1 - dy3, 2), 0.5);
                    double disa4 = Math.Pow(Math.Pow(cx1 - dx4, 2) + Math.Pow(cy1 - dy4, 2), 0.5);
                    // cz5 = 1 pairs with the fifth column; f1 to f4 are rows of mqq times the
                    // distances to the corner plus that constant, read through the upper triangle,
                    // so m12 also serves as the second row's first entry.
                    cz5 = 1;
                    double f1 = mqq.m11 * disa1 + mqq.m12 * disa2 + mqq.m13 * disa3 + mqq.m14 * disa4 + mqq.m15 * cz5;
                    double f2 = mqq.m12 * disa1 + mqq.m22 * disa2 + mqq.m23 * disa3 + mqq.m24 * disa4 + mqq.m25 * cz5;
                    double f3 = mqq.m13 * disa1 + mqq.m23 * disa2 + mqq.m33 * disa3 + mqq.m34 * disa4 + mqq.m35 * cz5;
                    double f4 = mqq.m14 * disa1 + mqq.m24 * disa2 + mqq.m34 * disa3 + mqq.m44 * disa4 + mqq.m45 * cz5;
                    // Not rounded, unlike the inverse distance branches.
                    lst_pun[zz].cozt = cz1 * f1 + cz2 * f2 + cz3 * f3 + cz4 * f4;
                }
                else
                    lst_pun[zz].cozt = Math.Round(((cz1 / Math.Pow(dst1, 2)) + (cz2 / Math.Pow(dst2, 2)) +
                        (cz3 / Math.Pow(dst3, 2)) + (cz4 / Math.Pow(dst4, 2))) / ((1 / Math.Pow(dst1, 2)) +
                        (1 / Math.Pow(dst2, 2)) + (1 / Math.Pow(dst3, 2)) + (1 / Math.Pow(dst4, 2))), 2);
            }
        }

        /// <summary>
        /// Fills only the upper triangle of m55, the 15 entries m11 to m55, with closed-form
        /// expressions in the six neighbour distances a to f, each divided by deter or its
        /// negative. If deter is 0, the double divisions give infinities or NaN instead of
        /// throwing.
        /// </summary>
        public void inv5x5(double a, double b, double c, double d, double e, double f, ma55 m55)
        {
            // Common denominator of every entry, computed once from all six distances.
            double deter = 2 * e * Math.Pow(a, 2) + ((2 * d + (-2 * f - 2 * e)) * b + ((-2 * d + (2 * f - 2 * e)) * c + (-2 * e * d + (-2 * e * f + 2 * Math.Pow(e, 2))))) * a +
                2 * f * Math.Pow(b, 2) + ((-2 * d + (-2 * f + 2 * e)) * c + (-2 * f * d + (2 * Math.Pow(f, 2) - 2 * e * f))) * b +
                (2 * d * Math.Pow(c, 2) + (2 * Math.Pow(d, 2) + (-2 * f - 2 * e) * d) * c + 2 * e * f * d);
            m55.m11 = (-1 * Math.Pow(d, 2) + (2 * f + 2 * e) * d + (-1 * Math.Pow(f, 2) + 2 * e * f - 1 * Math.Pow(e, 2))) / deter;
            m55.m12 = (2 * e * a + ((d + (-f - e)) * b + ((-d + (f - e)) * c + (-e * d + (-e * f + Math.Pow(e, 2)))))) / deter;
            m55.m22 = (-Math.Pow(b, 2) + (2 * c + 2 * e) * b + (-Math.Pow(c, 2) + 2 * e * c - Math.Pow(e, 2))) / deter;
            m55.m13 = ((-d + (f + e)) * a + (-2 * f * b + ((d + (f - e)) * c + (f * d + (-Math.Pow(f, 2) + e * f))))) / (-1 * deter);
            m55.m23 = ((-b + (c + e)) * a + ((c + f) * b + (-Math.Pow(c, 2) + (-2 * d + (f + e)) * c - e * f))) / (-1 * deter);
            m55.m33 = (Math.Pow(a, 2) + (-2 * c - 2 * f) * a + (Math.Pow(c, 2) - 2 * f * c + Math.Pow(f, 2))) / (-1 * deter);
            m55.m14 = ((-d + (f - e)) * a + ((-d + (-f + e)) * b + (2 * d * c + (Math.Pow(d, 2) + (-f - e) * d)))) / deter;
            m55.m24 = ((-b + (c - e)) * a + (Math.Pow(b, 2) + (-c + (-d + (2 * f - e))) * b + (-d * c + e * d))) / deter;
            m55.m34 = (-Math.Pow(a, 2) + (b + (c + (d + (f - 2 * e)))) * a + ((-c + f) * b + (d * c - f * d))) / (-1 * deter);
            m55.m44 = (Math.Pow(a, 2) + (-2 * b - 2 * d) * a + (Math.Pow(b, 2) - 2 * d * b + Math.Pow(d, 2))) / (-1 * deter);
            m55.m15 = ((e * d + (e * f - Math.Pow(e, 2))) * a + ((f * d + (-Math.Pow(f, 2) + e * f)) * b + ((-Math.Pow(d, 2) + (f + e) * d) * c - 2 * e * f * d))) / (-1 * deter);
            m55.m25 = ((e * b + (e * c - Math.Pow(e, 2))) * a + (-f * Math.Pow(b, 2) + ((d + (f - 2 * e)) * c + e * f) * b + (-d * Math.Pow(c, 2) + e * d * c))) / (-1 * deter);
            m55.m35 = (-e * Math.Pow(a, 2) + (f * b + ((d + (-2 * f + e)) * c + e * f)) * a + ((f * c - Math.Pow(f, 2)) * b + (-d * Math.Pow(c, 2) + f * d * c))) / (-1 * deter);
            m55.m45 = (-e * Math.Pow(a, 2) + ((-2 * d + (f + e)) * b + (d * c + e * d)) * a + (-f * Math.Pow(b, 2) + (d * c + f * d) * b - Math.Pow(d, 2) * c)) / (-1 * deter);
            m55.m55 = (-Math.Pow(e * a, 2) + (2 * e * f * b + 2 * e * d * c) * a + (-Math.Pow(f * b, 2) + 2 * f * d * c * b - Math.Pow(d * c, 2))) / deter;
        }
    }
}
