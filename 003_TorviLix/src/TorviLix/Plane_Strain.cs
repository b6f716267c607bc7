/*
 * Builds layered plane-strain meshes from polylines through an external mesher whose path is
 * Main.GMex. op_db_bt_Click either turns a DXF drawing into a pts_DXF.txt point list or records a
 * chosen text file. Anal_btn_Click then calls load_poly to fill Main.lst_pols with sorted
 * profiles, extents and centroids, and unlocks meshing. mesh_btn_Click builds a flat base mesh,
 * gives its nodes each later layer's profile elevation and meshes that layer on top of the
 * previous one, writing a FLAC3D import script and an optional history file. The steps must run in
 * the order open, analyse, mesh: each reads the statics, Main fields and files the earlier steps
 * leave behind.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DXF_Sketcher;
using TorviLix;

namespace TorviLix
{
    /// <summary>
    /// Form whose three buttons run the steps in turn; mesh_btn starts disabled and is enabled only
    /// by a successful analysis.
    /// </summary>
    public class Plane_Strain : System.Windows.Forms.Form
    {

        private Poly_list[,] lst_Int = new Poly_list[1000, 1000];
        /// <summary>
        /// Running top profile for the layer being meshed: row 0 holds x and row 1 elevation, with
        /// ip entries in use, sorted by x.
        /// </summary>
        private double[,] cu_top= new double[2,5000];
        /// <summary>
        /// Profile of the previous layer, read while cu_top is rebuilt so the merge never reads a
        /// slot it has already overwritten.
        /// </summary>
        private double[,] old_top = new double[2, 5000];
        /// <summary>
        /// Nodes of the flat base mesh read from base_mesh.gmm: rows 0 to 2 hold x, y and
        /// elevation, with ba_me_c in use; row 2 is overwritten for each layer.
        /// </summary>
        private double[,] base_me = new double[3, 50000];
        /// <summary>
        /// These static fields are shared by every instance of the form and keep their values when
        /// it is closed and opened again; restore_setup_txb reads them back.
        /// </summary>
        private static int ba_me_c = 0;
        private static string cad_txt_file;
        private static string path;
        private static string lay_nam;        
        /// <summary>
        /// Set by a successful Anal_btn_Click; until then mesh_btn_Click only shows a warning.
        /// </summary>
        private bool set_run;
        private static bool f2d = false;
        private static bool dxf = true;
        /// <summary>
        /// Main instance that created the form, used for Topo_Load and for its own Rem_Spa.
        /// </summary>
        private Main Handle_main;
        /// <summary>
        /// Forms shown in turn during meshing for any license type other than Full.
        /// </summary>
        private DYN1 dyn1;
        private DYN2 dyn2;
        private DYN3 dyn3;
        private DYN4 dyn4;
        /// <summary>
        /// Process objects reused for each run of the mesher; each Start is followed by WaitForExit
        /// before the next run.
        /// </summary>
        private Process start_gen = new Process();
        private Process start_me1 = new Process();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton F3D_rb;
        private System.Windows.Forms.RadioButton F2D_rb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox me_s;
        private System.Windows.Forms.TextBox me_h;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox lay_na_txb;
        private System.Windows.Forms.RadioButton TXT_rb;
        private System.Windows.Forms.RadioButton DXF_rb;
        private System.Windows.Forms.TextBox cad_txb;
        private System.Windows.Forms.Button op_db_bt;
        private System.Windows.Forms.Button Anal_btn;
        private System.Windows.Forms.Button mesh_btn;
        private System.Windows.Forms.CheckBox Hist_fil_chb;

        /// <summary>
        /// Stores the creating Main; BackColor is set after InitializeComponent so it overrides the
        /// designer value.
        /// </summary>
        public Plane_Strain(Main mhandle)
        {           
            InitializeComponent();
            this.BackColor =System.Drawing.Color.FromArgb(198, 216, 234);
            Handle_main = mhandle;
        }
        /// <summary>
        /// Meshes layers 1 up to Main.con_pols; layer 0 only gives the extents of the flat base
        /// built by make_flat_me. For each layer, the base nodes take their elevation from the
        /// merged top profile and the mesher runs on them with the previous layer's output as base.
        /// call_all.dat and, optionally, history.gmh collect the resulting commands.
        /// </summary>
        private void mesh_btn_Click(object sender, EventArgs e)
        {
            // ip counts the points in cu_top, tope saves that count while a profile is merged, and
            // dyn picks which form shows next.
            int ip = 0,tope=0;
            int dyn = 0;
            // Needs a chosen file and a finished analysis; without set_run the warning at the end
            // shows instead.
            if (cad_txt_file != null && set_run && cad_txt_file.Length>0)
            {
                // ba_me_c is static, so it is reset before the base nodes are read again.
                ba_me_c = 0;
                make_flat_me();
                // Each line is read as three numbers split on single spaces, x y z, in the current
                // culture.
                string[] lines = System.IO.File.ReadAllLines(path + "\\base_mesh.gmm");
                for (int i = 0; i < lines.Length; i++)
                {
                    base_me[0, ba_me_c] =Convert.ToDouble(lines[i].Split(' ')[0]);
                    base_me[1, ba_me_c] = Convert.ToDouble(lines[i].Split(' ')[1]);
                    base_me[2, ba_me_c] = Convert.ToDouble(lines[i].Split(' ')[2]);
                    ba_me_c++;
                }
                double xc, yc, xu, yu, y;
                string file_ptj;
                string file_base;
                string file_nam2;
                string file1;
                bool aft=false;
                file_base = path + "\\base_mesh";
                // Passed twice to the mesher for every layer; a mesh height of 2.0 gives about
                // 1.333.
                y = 2.0 * Main.meh / 3.0;
                // Layers run from index 1 upward because each one is meshed on the output of the
                // one before.
                for (int kl = 1; kl < Main.con_pols + 1; kl++)
                {
                    // For any license type but Full, each layer first shows one form for five
                    // seconds while the calling thread waits on the delay. dyn cycles 0 to 3,
                    // showing DYN1, DYN3, DYN4 and DYN2, then wraps.
                    if (Main.lic_typ != "Full")
                    {

                        if ((dyn == 0))
                        {
                            dyn1 = new DYN1();
                            dyn1.Show();
                            Task.Run(async () =>
                            {
                                await Task.Delay(5000);
                                return 1;
                            }).Wait();
                            dyn1.Close();
                        }
                        if ((dyn == 1))
                        {
                            dyn3 = new DYN3();
                            dyn3.Show();
                            Task.Run(async () =>
                            {
                                await Task.Delay(5000);
                                return 1;
                            }).Wait();
                            dyn3.Close();
                        }
                        if ((dyn == 2))
                        {
                            dyn4 = new DYN4();
                            dyn4.Show();
                            Task.Run(async () =>
                            {
                                await Task.Delay(5000);
                                return 1;
                            }).Wait();
                            dyn4.Close();
                        }
                        if ((dyn == 3))
                        {
                            dyn2 = new DYN2();
                            dyn2.Show();
                            Task.Run(async () =>
                            {
                                await Task.Delay(5000);
                                return 1;
                            }).Wait();
                            dyn2.Close();
                            // Set to -1 so that the increment below brings it back to 0.
                            dyn=-1;
                        }
                        dyn++;
                    }
                    // The first meshed layer starts the profile from its own sorted top line.
                    if (kl == 1)
                    {
                        for (int j = 0; j < Main.lst_pols[kl].to_li; j++)
                        {
                            cu_top[0, ip] = Main.lst_pols[kl].top_li[j].xco;
                            cu_top[1, ip] = Main.lst_pols[kl].top_li[j].yco;
                            old_top[0, ip] = Main.lst_pols[kl].top_li[j].xco;
                            old_top[1, ip] = Main.lst_pols[kl].top_li[j].yco;
                            ip++;
                            
                        }
                    }
                    else
                    {
                        // From the second layer on, the running top profile is rebuilt. Old points
                        // left of this layer's first x stay in place, this layer's sorted top line
                        // is inserted once, and only old points right of its last x (held in yc)
                        // follow. Example: old x 0, 5, 10, 15 and a new line over x 4..8 give 0,
                        // 4, ..., 8, 10, 15. The pass j == tope appends a line that starts right
                        // of every old point.
                        yc = 1E8;
                        tope = ip;
                        ip = 0;
                        aft = false;
                        for (int j = 0; j <= tope; j++)
                        {                            
                            if (aft == true)
                            {
                                if (j < tope && old_top[0, j] > yc)
                                {
                                    cu_top[0, ip] = old_top[0, j];
                                    cu_top[1, ip] = old_top[1, j];
                                    ip++;
                                }
                            }
                            else
                            {
                                if (j < tope && cu_top[0, j] < Main.lst_pols[kl].top_li[0].xco)
                                {
                                    ip++;
                                    continue;
                                }
                                else
                                {
                                    for (int k = 0; k < Main.lst_pols[kl].to_li; k++)
                                    {
                                        cu_top[0, ip] = Main.lst_pols[kl].top_li[k].xco;
                                        yc = Main.lst_pols[kl].top_li[k].xco;
                                        cu_top[1, ip] = Main.lst_pols[kl].top_li[k].yco;
                                        ip++;
                                    }
                                    aft = true;
                                    // Point j is taken again, so it follows where it lies right of
                                    // the new line.
                                    j--;
                                }
                            }
                        }
                        // The merged profile becomes the old profile for the next layer.
                        for (int j = 0; j < ip; j++)
                        {
                            old_top[0, j] = cu_top[0, j];
                            old_top[1, j] = cu_top[1, j];
                        }
                        
 
                    }

                    
                    // Writes one line per matched base node to the layer's .gmm file: x, y and the
                    // new elevation. The y column passes through unchanged because the elevation
                    // depends on x alone.
                    file_ptj = path + "\\"+lay_nam + kl.ToString() + ".gmm";
                    using (StreamWriter sw = System.IO.File.CreateText(file_ptj))
                    {
                        for (int k = 0; k < ba_me_c; k++)
                        {
                            // With fewer than two profile points this loop never runs, and no line
                            // is written for the node.
                            for (int j = 0; j < ip - 1; j++)
                            {
                                aft = true;
                                // For each base node, this finds the profile segment whose x range
                                // holds the node's x and sets the elevation by linear
                                // interpolation. The first segment also covers nodes left of the
                                // second profile point, and the last segment nodes right of the
                                // last point. Example: segment (0,10)-(10,20) and node x = 4 give
                                // 14.
                                if (j == 0 && cu_top[0, j + 1] >= base_me[0, k])
                                {
                                    xu = cu_top[0, j];
                                    yu = cu_top[1, j];
                                    xc = cu_top[0, j + 1];
                                    yc = cu_top[1, j + 1];
                                    base_me[2, k] = (yc - yu) / (xc - xu) * (base_me[0, k] - xu) + yu;
                                    sw.WriteLine(base_me[0, k].ToString() + " " + base_me[1, k].ToString() + " " + base_me[2, k].ToString());
                                    aft = false;
                                    break;
                                }
                                // Last segment: tried only when j is ip-2, and it extends the line
                                // past the last point. Example: segment (10,20)-(20,30) and node x
                                // = 25 give 35.
                                if (j == ip - 2 && cu_top[0, j] <= base_me[0, k])
                                {
                                    xu = cu_top[0, j];
                                    yu = cu_top[1, j];
                                    xc = cu_top[0, j + 1];
                                    yc = cu_top[1, j + 1];
                                    base_me[2, k] = (yc - yu) / (xc - xu) * (base_me[0, k] - xu) + yu;
                                    sw.WriteLine(base_me[0, k].ToString() + " " + base_me[1, k].ToString() + " " + base_me[2, k].ToString());
                                    aft = false;
                                    break;
                                }
                                // Inner segments match when the node x lies in their closed range;
                                // the first match breaks, so a node on a shared end point takes
                                // the left segment.
                                if (aft == true && cu_top[0, j] <= base_me[0, k] && cu_top[0, j + 1] >= base_me[0, k])
                                {
                                    xu = cu_top[0, j];
                                    yu = cu_top[1, j];
                                    xc = cu_top[0, j + 1];
                                    yc = cu_top[1, j + 1];
                                    base_me[2, k] = (yc - yu) / (xc - xu) * (base_me[0, k] - xu) + yu;
                                    sw.WriteLine(base_me[0, k].ToString() + " " + base_me[1, k].ToString() + " " + base_me[2, k].ToString());
                                    break;
                                }
                            }
                        }
                    }

                    // file1 is the full path stem and file_nam2 the bare name of this layer's
                    // files.
                    file1 = path + "\\" + lay_nam + kl.ToString();
                    file_nam2 = lay_nam + kl.ToString();
                    start_me1.StartInfo.CreateNoWindow = false;
                    start_me1.StartInfo.UseShellExecute = false;
                    start_me1.StartInfo.FileName = Main.GMex;
                    start_me1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // Mode 3 run of the mesher. It gets the base stem, the layer stem, the name,
                    // the stem again, mesh height, y twice, two flags, the layer's miny and maxy,
                    // and further fixed values. Paths pass through Rem_Spa so that each stays one
                    // argument.
                    start_me1.StartInfo.Arguments = "3 " + Rem_Spa(file_base) + " " + Rem_Spa(file1) + " " + file_nam2 + " " + Rem_Spa(file1) + " " + Main.meh.ToString() + " " + y.ToString() + " " + y.ToString() + " true false " + Main.lst_pols[kl].miny.ToString() + " " + Main.lst_pols[kl].maxy.ToString() + " 1 2 2 " + Main.meh.ToString();
                    start_me1.Start();
                    // Waits so that this layer's output exists before the next layer uses it as
                    // base.
                    start_me1.WaitForExit();
                    // history.gmh is created by the first layer and appended by later ones; each
                    // line repeats the mesher arguments with 3DM in front and false at the end.
                    if (Hist_fil_chb.Checked)
                    {
                        if (kl == 1)
                        {
                            using (StreamWriter sw = System.IO.File.CreateText(path + "\\history.gmh"))
                            {
                                sw.WriteLine("3DM " + Handle_main.Rem_Spa(file_base) + " " + Handle_main.Rem_Spa(file1) + " " + file_nam2 + " " + Rem_Spa(file1) + " " + Main.meh.ToString() + " " + y.ToString() + " " + y.ToString() + " true false " + Main.lst_pols[kl].miny.ToString() + " " + Main.lst_pols[kl].maxy.ToString() + " 1 2 2 " + Main.meh.ToString() + " false");
                            }
                        }
                        else
                        {
                            using (StreamWriter sw = System.IO.File.AppendText(path + "\\history.gmh"))
                            {
                                sw.WriteLine("3DM " + Handle_main.Rem_Spa(file_base) + " " + Handle_main.Rem_Spa(file1) + " " + file_nam2 + " " + Rem_Spa(file1) + " " + Main.meh.ToString() + " " + y.ToString() + " " + y.ToString() + " true false " + Main.lst_pols[kl].miny.ToString() + " " + Main.lst_pols[kl].maxy.ToString() + " 1 2 2 " + Main.meh.ToString() + " false");
                            }
                        }
                    }
                    // The next layer is meshed on top of this layer's output, so the layers stack
                    // in index order.
                    file_base = file1 + "_mesh";
                    // For each layer, call_all.dat gets one FLAC3D command that imports the
                    // layer's grid and one that merges grid points closer than meh / 50; a mesh
                    // height of 2.0 gives 0.04. The first layer creates the file and the others
                    // append.
                    if (kl == 1)
                    {
                        using (StreamWriter sw = System.IO.File.CreateText(path + "\\call_all.dat"))
                        {
                            sw.WriteLine("zone import \"" + file_nam2 + "_Grid.FLAC3D\"");
                            sw.WriteLine("zone gridpoint merge tolerance-absolute " + (Main.meh / 50.0).ToString());
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = System.IO.File.AppendText(path + "\\call_all.dat"))
                        {
                            sw.WriteLine("zone import \"" + file_nam2 + "_Grid.FLAC3D\"");
                            sw.WriteLine("zone gridpoint merge tolerance-absolute " + (Main.meh / 50.0).ToString());
                        }
                    }
                }
                // The base nodes and each layer's .gmm are kept only when the history box is
                // checked. Each layer's _mesh.gmm is removed only after all layers are done,
                // because the next layer reads it during the loop.
                if (!Hist_fil_chb.Checked)
                {
                    System.IO.File.Delete(path + "\\base_mesh.gmm");
                }
                for (int kl = 1; kl < Main.con_pols + 1; kl++)
                {
                    if (!Hist_fil_chb.Checked)
                    {
                        System.IO.File.Delete(path + "\\" +lay_nam+ kl.ToString() + ".gmm");
                    }
                    System.IO.File.Delete(path + "\\" + lay_nam + kl.ToString() + "_mesh.gmm");
                }
            }
            // Shown whenever no analysis has run, even if the file check above also failed.
            if (!set_run)
            {
                MessageBox.Show("Run Analysis First", "Error");
            }
        }

        /// <summary>
        /// Chooses the input. In DXF mode it pulls vertex coordinates from the chosen drawing into
        /// pts_DXF.txt in the same folder and points cad_txt_file there; in text mode it only
        /// records the chosen file. lay_nam is taken from the layer box at this moment, and
        /// load_poly later uses it to spot header lines.
        /// </summary>
        private void op_db_bt_Click(object sender, EventArgs e)
        {
            // One slot for each layer number from 0 to 999.
            Li_pol[] lst_pols = new Li_pol[1000];
            if (DXF_rb.Checked)
            {
                for (int j = 0; j < 1000; j++)
                {
                    lst_pols[j] = new Li_pol();
                    lst_pols[j].npol = 0;
                }
                OpenFileDialog openfiledialog1 = new OpenFileDialog();               
                openfiledialog1.Filter = "AutoCad Files(*.dxf)|*.dxf";
                openfiledialog1.Title = "Open AutoCad File";
                if (openfiledialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    cad_txb.Text = System.IO.Path.GetFileName(openfiledialog1.FileName);
                    string file = openfiledialog1.FileName; lay_nam = lay_na_txb.Text;
                    // The drawing is parsed only if it can be opened without sharing; otherwise a
                    // message shows and cad_txt_file keeps its earlier value.
                    if (!IsFileinUse(file))
                    {
                        string[] lines = System.IO.File.ReadAllLines(file);
                        string newFileName = System.IO.Path.GetDirectoryName(file) + "\\pts_DXF.txt";
                        cad_txt_file = System.IO.Path.GetDirectoryName(file) + "\\pts_DXF.txt";
                        path = System.IO.Path.GetDirectoryName(cad_txt_file);
                        bool ch;
                        string xc="0.0";
                        string yc="0.0";
                        string zc = "0.0";
                        int k;

                        // DXF text alternates a group-code line and a value line. For each VERTEX
                        // the scan runs to group code 8, whose next line is the layer name. Only
                        // layers named with the box's prefix plus an integer are kept, and the
                        // integer chooses the slot. Example: prefix LAYER_ and layer LAYER_3 give
                        // slot 3.
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if (lines[i] == "VERTEX")
                            {
                                ch = false;
                                while (!ch)
                                {
                                    i++;
                                    if (lines[i] == "  8")
                                    {
                                        ch = true;
                                    }
                                }
                                i++;
                                if (lines[i].Length>=lay_nam.Length)
                                {
                                    if (lines[i].Substring(0, lay_na_txb.Text.Length) == lay_na_txb.Text)
                                    {
                                        k = Convert.ToInt32(lines[i].Substring(lay_na_txb.Text.Length, lines[i].Length - lay_na_txb.Text.Length));
                                        ch = false;
                                        // After group code 10 the next line is x. Stepping two
                                        // lines at a time takes codes 20 and 30 to come next,
                                        // holding y and z. Example: 10, 5.0, 20, 3.0, 30, 0.0
                                        // stores "5.0 3.0 0.0".
                                        while (!ch)
                                        {
                                            i++;
                                            if (lines[i] == " 10")
                                            {
                                                ch = true;
                                            }
                                        }
                                        i++;
                                        xc = lines[i];
                                        i += 2;
                                        yc = lines[i];
                                        i += 2;
                                        zc = lines[i];
                                        lst_pols[k].c_pol[lst_pols[k].npol] = xc + " " + yc +" " + zc;

                                        lst_pols[k].npol++;
                                    }
                                }
                            }
                        }
                        // Slots are written in ascending number under a header of prefix plus
                        // number, and empty slots are skipped, so gaps in layer numbers vanish
                        // once load_poly renumbers from 0.
                        using (StreamWriter t1 = System.IO.File.CreateText(newFileName))
                        {
                            for (int km1 = 0; km1 < 1000; km1++)
                            {
                                if (lst_pols[km1].npol > 0)
                                {
                                    t1.WriteLine(lay_na_txb.Text + km1.ToString());
                                    for (int kl = 0; kl < lst_pols[km1].npol; kl++)
                                    {
                                        t1.WriteLine(lst_pols[km1].c_pol[kl]);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("File in use, close and try again");
                        return;
                    }
                }
            }
            else
            {
                // Text mode: the chosen file is used as it is, and its folder becomes path, where
                // every later file is written.
                OpenFileDialog openfiledialog1 = new OpenFileDialog();
                openfiledialog1.Filter = "Text File (*.txt)|*.txt";
                openfiledialog1.Title = "Open Polylines Text File ";
                if (openfiledialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    cad_txt_file = openfiledialog1.FileName;
                    path = Path.GetDirectoryName(cad_txt_file);
                    change_nam_txb(Path.GetFileName(cad_txt_file));
                    lay_nam = lay_na_txb.Text;
                }
            }
        }
        public void change_nam_txb(string in_text)
        {
            cad_txb.Text = in_text;
        }
        /// <summary>
        /// Refills the controls from the static fields and from Main's values, which outlive any
        /// instance of the form.
        /// </summary>
        public void restore_setup_txb()
        {
            me_h.Text = Main.meh.ToString();
            me_s.Text = Main.mes.ToString();
            cad_txb.Text = Path.GetFileName(cad_txt_file);
            if (f2d)
            {
                F2D_rb.Checked = true;
            }
            else
            {
                F3D_rb.Checked = true;
            }
            if (dxf)
            {
                DXF_rb.Checked = true;
            }
            else
            {
                TXT_rb.Checked = true;
            }

        }
        /// <summary>
        /// Writes base.txt with two corners from polyline 0: (minx, 0, miny) and (maxx, mes, miny).
        /// Example: x range 0 to 100, miny -5 and spacing 2 give "0 0.0 -5" and "100 2 -5". The
        /// mesher runs in mode 1 with mes and 45.0, and base.txt is deleted when it exits;
        /// mesh_btn_Click then reads base_mesh.gmm from the same folder.
        /// </summary>
        private void make_flat_me()
        {

            using (StreamWriter sw = System.IO.File.CreateText(path + "\\base.txt"))
            {
                sw.WriteLine(Main.lst_pols[0].minx.ToString() + " 0.0 " + Main.lst_pols[0].miny.ToString());
                sw.WriteLine(Main.lst_pols[0].maxx.ToString() + " " + Main.mes.ToString() +" " + Main.lst_pols[0].miny.ToString());

            }
            start_gen.StartInfo.CreateNoWindow = false;
            start_gen.StartInfo.UseShellExecute = false;
            start_gen.StartInfo.FileName = Main.GMex;
            start_gen.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            start_gen.StartInfo.Arguments = "1 "+Rem_Spa(path + "\\base")+" "+Main.mes.ToString()+" 45.0";
            start_gen.Start();
            start_gen.WaitForExit();
            System.IO.File.Delete(path + "\\base.txt");
        }
        /// <summary>
        /// Divides a moment sum by the area and returns cen when the quotient is NaN, as with 0/0
        /// when every triangle has zero area. Only NaN falls back: a nonzero sum over zero area
        /// gives infinity, which is returned.
        /// </summary>
        private double test_double(double te, double tarea, double cen)
        {
            if (double.IsNaN(te / tarea))
            {
                return cen;
            }
            else
            {
                return te / tarea;
            }
        }
        /// <summary>
        /// Replaces each space with ©, so C:\My Data becomes C:\My©Data and stays a single
        /// space-separated argument to the mesher. The length never changes, so the loop index
        /// stays valid after each rebuild.
        /// </summary>
        public  string Rem_Spa(string st)
        {
            string leif = st;
            for (int i = 0; i < leif.Length; i++)
                if (Convert.ToChar(leif[i]) == ' ')
                    leif = leif.Substring(0, i) + "©" + leif.Substring(i + 1, leif.Length - i - 1);
            return leif;
        }
        /// <summary>
        /// Reads mesh spacing and height into Main, records the radio choices in statics, then
        /// loads and analyses the polylines. On success it enables mesh_btn, calls Main.Topo_Load
        /// with ps.txt and sets set_run. If any polyline has no points, an error shows and both
        /// stay as they were.
        /// </summary>
        private void Anal_btn_Click(object sender, EventArgs e)
        {
            Main.mes =Convert.ToDouble(me_s.Text);
            Main.meh=Convert.ToDouble(me_h.Text);

            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }
            if (DXF_rb.Checked)
            {
                dxf = true;
            }
            else
            {
                dxf = false;
            }
            // Without a chosen file nothing further happens and no message shows.
            if (cad_txt_file != null && cad_txt_file.Length>0)
            {
                int ext_load = load_poly();
                if (ext_load == 0)
                {
                    mesh_btn.Enabled = true;
                    Handle_main.Topo_Load("ps.txt");
                    set_run = true;
                }
                else
                {
                    MessageBox.Show("One polynomial line has not enough coordinates", "ERROR");
                }
            }
        }
        private void F2D_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }
        }
        /// <summary>
        /// Both handlers read F2D_rb, so f2d follows the 2D button whichever of the pair raised the
        /// event.
        /// </summary>
        private void F3D_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }
        }
        /// <summary>
        /// Tries to open the file for reading with no sharing, and treats an IOException, as when
        /// another process holds the file, as in use. Other exceptions are not caught. The finally
        /// block closes the stream in either outcome.
        /// </summary>
        protected virtual bool IsFileinUse(string path)
        {
            FileInfo file = new FileInfo(path);
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
        /// <summary>
        /// Reads cad_txt_file into Main.lst_pols and returns 0, or 1 when a polyline has no points.
        /// The first line is skipped as the header of polyline 0. Each later line starting with
        /// lay_nam closes the current polyline and opens the next; every other line gives x and
        /// elevation from its first two space-separated fields. Each polyline is then sorted into
        /// top_li, pts_DXF.txt is rewritten, and extents and an area-weighted centroid are stored.
        /// </summary>
        public int load_poly()
        {
            double[] a = new double[2];
            double[] b = new double[2];
            double f = 0.0;
            double g = 0.0;
            double m = 0.0;
            double x = 0.0;
            double y = -1E11;
            double z = 1E11;
            double miny = 0.0;
            double minz = 1E11;
            double minx = 1E11;
            double q, p, qa, f3, z2;
            double mx, my, s1, s2, c1;
            int k = 0, error_code=0;
            string[] lines = System.IO.File.ReadAllLines(cad_txt_file);
            Main.con_pols = 0;
            Main.lst_pols[Main.con_pols] = new Poly_list();
            bool ch;
            for (int i = 1; i < lines.Length; i++)
            {

                // Lines shorter than the prefix cannot be headers and are read as points.
                if (lines[i].Length >= lay_nam.Length)
                {
                    if (lines[i].Substring(0, lay_nam.Length) == lay_nam)
                    {
                        // po_li takes the point count of the polyline being closed before the
                        // counter restarts.
                        Main.lst_pols[Main.con_pols].po_li = k;
                        k = 0;
                        Main.con_pols++;
                        Main.lst_pols[Main.con_pols] = new Poly_list();
                    }
                    else
                    {

                        Main.lst_pols[Main.con_pols].pol_li[k] = new Coor();
                        Main.lst_pols[Main.con_pols].pol_li[k].xco = Convert.ToDouble(lines[i].Split(' ')[0]);
                        Main.lst_pols[Main.con_pols].pol_li[k].yco = Convert.ToDouble(lines[i].Split(' ')[1]);
                        k++;
                    }
                }
                else
                {
                    Main.lst_pols[Main.con_pols].pol_li[k] = new Coor();
                    Main.lst_pols[Main.con_pols].pol_li[k].xco = Convert.ToDouble(lines[i].Split(' ')[0]);
                    Main.lst_pols[Main.con_pols].pol_li[k].yco = Convert.ToDouble(lines[i].Split(' ')[1]);
                    k++;
                }
            }


            // Closes the last polyline; con_pols ends as its index, so polylines run from 0 to
            // con_pols.
            Main.lst_pols[Main.con_pols].po_li = k;


            for (int km1 = 0; km1 < Main.con_pols + 1; km1++)
            {
                k = 0;
                // Insertion sort by x into top_li: a point goes before the first stored point with
                // a larger x, and is dropped if an identical point comes first. Points with equal
                // x and different elevation are both kept, in input order. Example: x 5, 2, 5, 9,
                // with both 5s at the same elevation, give 2, 5, 9.
                for (int kl = 0; kl < Main.lst_pols[km1].po_li; kl++)
                {
                    ch = false;
                    m = Main.lst_pols[km1].pol_li[kl].xco;
                    x = Main.lst_pols[km1].pol_li[kl].yco;
                    for (int j = 0; j < k; j++)
                    {

                        if (m < Main.lst_pols[km1].top_li[j].xco)
                        {
                            Main.lst_pols[km1].top_li[k] = new Coor();
                            k++;
                            for (int l = k - 1; l > j; l--)
                            {
                                Main.lst_pols[km1].top_li[l].xco = Main.lst_pols[km1].top_li[l - 1].xco;
                                Main.lst_pols[km1].top_li[l].yco = Main.lst_pols[km1].top_li[l - 1].yco;
                            }
                            Main.lst_pols[km1].top_li[j].xco = m;
                            Main.lst_pols[km1].top_li[j].yco = x;
                            ch = true;
                            break;
                        }
                        else
                        {
                            if ((m == Main.lst_pols[km1].top_li[j].xco) && (x == Main.lst_pols[km1].top_li[j].yco))
                            {
                                ch = true;
                                break;
                            }
                        }
                    }
                    if (!ch)
                    {
                        Main.lst_pols[km1].top_li[k] = new Coor();
                        Main.lst_pols[km1].top_li[k].xco = m;
                        Main.lst_pols[km1].top_li[k].yco = x;
                        k++;
                    }

                }
                Main.lst_pols[km1].to_li = k;
            }

            // Rewrites pts_DXF.txt in the input folder from the sorted lists, with headers
            // numbered from 0 and only x and elevation on each line.
            string file = path + "\\pts_DXF.txt";
            using (StreamWriter sw = System.IO.File.CreateText(file))
            {
                for (int km = 0; km < Main.con_pols + 1; km++)
                {
                    sw.WriteLine(lay_nam + km.ToString());
                    for (int kl = 0; kl < Main.lst_pols[km].to_li; kl++)
                    {
                        sw.WriteLine(Main.lst_pols[km].top_li[kl].xco.ToString() + " " + Main.lst_pols[km].top_li[kl].yco.ToString());
                    }
                }
            }
            // For each polyline, f and g become the mean x and elevation; y and z collect the
            // largest and smallest x, and minz and minx the largest and smallest elevation.
            for (int km1 = 0; km1 < Main.con_pols + 1; km1++)
            {
                f = 0.0; g = 0.0; y = -1E11; z = 1E11; minz=-1E11;minx=1E11;
                for (int kl = 0; kl < Main.lst_pols[km1].to_li; kl++)
                {
                    f = f + Main.lst_pols[km1].top_li[kl].xco;
                    g = g + Main.lst_pols[km1].top_li[kl].yco;
                    if (Main.lst_pols[km1].top_li[kl].xco > y)
                        y = Main.lst_pols[km1].top_li[kl].xco;
                    if (Main.lst_pols[km1].top_li[kl].xco < z)
                        z = Main.lst_pols[km1].top_li[kl].xco;

                    if (Main.lst_pols[km1].top_li[kl].yco > minz)
                        minz = Main.lst_pols[km1].top_li[kl].yco;
                    if (Main.lst_pols[km1].top_li[kl].yco < minx)
                        minx = Main.lst_pols[km1].top_li[kl].yco;
                }
                // A polyline with no points gives 0/0 and NaN means here; error_code still reports
                // it below.
                f = f / Main.lst_pols[km1].to_li;
                g = g / Main.lst_pols[km1].to_li;
                qa = 0.0;
                q = 0.0; p = 0.0;
                // The centroid is built from triangles joining the mean point (f, g) to each
                // segment. Each triangle's centroid is where the median from (f, g) to the segment
                // midpoint meets the median from a to the midpoint of b and (f, g). p and q sum
                // its coordinates weighted by the triangle's shoelace area, and qa sums the areas.
                // Example: (f, g) = (0,0), a = (2,0) and b = (0,2) give area 2 and centroid (2/3,
                // 2/3).
                for (int kl = 0; kl < Main.lst_pols[km1].to_li - 1; kl++)
                {
                    a[0] = Main.lst_pols[km1].top_li[kl].xco;
                    a[1] = Main.lst_pols[km1].top_li[kl].yco;
                    b[0] = Main.lst_pols[km1].top_li[kl + 1].xco;
                    b[1] = Main.lst_pols[km1].top_li[kl + 1].yco;
                    mx = (a[0] + b[0]) / 2.0;
                    my = (a[1] + b[1]) / 2.0;
                    s1 = (my - g) / (mx - f);
                    c1 = -s1 * f + g;
                    s2 = ((b[1] + g) / 2.0 - a[1]) / ((b[0] + f) / 2.0 - a[0]);
                    z2 = (-s2 * a[0] + a[1] - c1) / (s1 - s2);
                    f3 = s1 * (z2 - f) + g;
                    // When mx equals f the first median is vertical and s1 infinite: the centroid
                    // then lies on x = f, on the second median.
                    if (mx == f) { z2 = f; f3 = s2 * (f - a[0]) + a[1]; }
                    p = p + z2 * Math.Abs(f * (a[1] - b[1]) + (a[0]) * (b[1] - g) + (b[0]) * (g - a[1])) / 2.0;
                    q = q + f3 * Math.Abs(f * (a[1] - b[1]) + (a[0]) * (b[1] - g) + (b[0]) * (g - a[1])) / 2.0;

                    qa = qa + Math.Abs(f * (a[1] - b[1]) + (a[0]) * (b[1] - g) + (b[0]) * (g - a[1])) / 2.0;

                }
                // miny is taken from polyline 0 only and stored unchanged on every polyline, so
                // each layer's miny is the lowest elevation of polyline 0.
                if (km1 == 0)
                {
                    miny = minx;
                }
                // Falls back to the mean point when the areas sum to zero.
                Main.lst_pols[km1].xcen = test_double(p, qa, f);
                Main.lst_pols[km1].ycen = test_double(q, qa, g);
                Main.lst_pols[km1].maxx = y;
                Main.lst_pols[km1].minx = z;
                Main.lst_pols[km1].maxy = minz; 
                Main.lst_pols[km1].miny = miny;
            }

            error_code = 0;
            // Any polyline with no sorted points makes the result 1.
            for (int km1 = 0; km1 < Main.con_pols + 1; km1++)
            {
                if (Main.lst_pols[km1].to_li==0)
                {
                    error_code=1;
                    break;
                }
            }
            return error_code;
        }

        /// <summary>
        /// DXF mode enables the layer box and fills it with LAYER_; text mode disables and clears
        /// it.
        /// </summary>
        private void DXF_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (DXF_rb.Checked)
            {
                lay_na_txb.Enabled = true;
                lay_na_txb.Text = "LAYER_";

            }
            else
            {
                lay_na_txb.Enabled = false;
                lay_na_txb.Text = "";
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: F3D_rb, DXF_rb and Hist_fil_chb start checked, F2D_rb and mesh_btn
        /// start disabled, both mesh sizes start at 2.0 and the layer box at NEWLAYER. The Click
        /// events of the three buttons are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plane_Strain));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.F3D_rb = new System.Windows.Forms.RadioButton();
            this.F2D_rb = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Hist_fil_chb = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.me_s = new System.Windows.Forms.TextBox();
            this.me_h = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lay_na_txb = new System.Windows.Forms.TextBox();
            this.TXT_rb = new System.Windows.Forms.RadioButton();
            this.DXF_rb = new System.Windows.Forms.RadioButton();
            this.cad_txb = new System.Windows.Forms.TextBox();
            this.op_db_bt = new System.Windows.Forms.Button();
            this.Anal_btn = new System.Windows.Forms.Button();
            this.mesh_btn = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.F3D_rb);
            this.groupBox3.Controls.Add(this.F2D_rb);
            this.groupBox3.Location = new System.Drawing.Point(16, 15);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(451, 116);
            this.groupBox3.TabIndex = 1229;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Flac Version Otption";
            // 
            // F3D_rb
            // 
            this.F3D_rb.AutoSize = true;
            this.F3D_rb.Checked = true;
            this.F3D_rb.Location = new System.Drawing.Point(208, 50);
            this.F3D_rb.Margin = new System.Windows.Forms.Padding(4);
            this.F3D_rb.Name = "F3D_rb";
            this.F3D_rb.Size = new System.Drawing.Size(223, 21);
            this.F3D_rb.TabIndex = 1;
            this.F3D_rb.TabStop = true;
            this.F3D_rb.Text = "FLAC3D (Plain Strain Analysis)";
            this.F3D_rb.UseVisualStyleBackColor = true;
            // 
            // F2D_rb
            // 
            this.F2D_rb.AutoSize = true;
            this.F2D_rb.Enabled = false;
            this.F2D_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F2D_rb.Location = new System.Drawing.Point(37, 48);
            this.F2D_rb.Margin = new System.Windows.Forms.Padding(4);
            this.F2D_rb.Name = "F2D_rb";
            this.F2D_rb.Size = new System.Drawing.Size(117, 22);
            this.F2D_rb.TabIndex = 0;
            this.F2D_rb.Text = "FLAC2D ver9";
            this.F2D_rb.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Hist_fil_chb);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.me_s);
            this.groupBox2.Controls.Add(this.me_h);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(16, 337);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(451, 119);
            this.groupBox2.TabIndex = 1228;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mesh Setup";
            // 
            // Hist_fil_chb
            // 
            this.Hist_fil_chb.AutoSize = true;
            this.Hist_fil_chb.Checked = true;
            this.Hist_fil_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Hist_fil_chb.Location = new System.Drawing.Point(35, 75);
            this.Hist_fil_chb.Margin = new System.Windows.Forms.Padding(4);
            this.Hist_fil_chb.Name = "Hist_fil_chb";
            this.Hist_fil_chb.Size = new System.Drawing.Size(164, 21);
            this.Hist_fil_chb.TabIndex = 1221;
            this.Hist_fil_chb.Text = "Generate History File";
            this.Hist_fil_chb.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 18);
            this.label1.TabIndex = 1219;
            this.label1.Text = "Mesh Height";
            // 
            // me_s
            // 
            this.me_s.Location = new System.Drawing.Point(376, 32);
            this.me_s.Margin = new System.Windows.Forms.Padding(4);
            this.me_s.Name = "me_s";
            this.me_s.Size = new System.Drawing.Size(55, 22);
            this.me_s.TabIndex = 101;
            this.me_s.Text = "2.0";
            this.me_s.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // me_h
            // 
            this.me_h.Location = new System.Drawing.Point(160, 32);
            this.me_h.Margin = new System.Windows.Forms.Padding(4);
            this.me_h.Name = "me_h";
            this.me_h.Size = new System.Drawing.Size(55, 22);
            this.me_h.TabIndex = 100;
            this.me_h.Text = "2.0";
            this.me_h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(255, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 18);
            this.label2.TabIndex = 1220;
            this.label2.Text = "Mesh Spacing";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lay_na_txb);
            this.groupBox1.Controls.Add(this.TXT_rb);
            this.groupBox1.Controls.Add(this.DXF_rb);
            this.groupBox1.Controls.Add(this.cad_txb);
            this.groupBox1.Controls.Add(this.op_db_bt);
            this.groupBox1.Location = new System.Drawing.Point(16, 134);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(451, 175);
            this.groupBox1.TabIndex = 1227;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input File Optoin";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(23, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 36);
            this.label3.TabIndex = 1221;
            this.label3.Text = "Layer\r\nName";
            // 
            // lay_na_txb
            // 
            this.lay_na_txb.Location = new System.Drawing.Point(84, 84);
            this.lay_na_txb.Margin = new System.Windows.Forms.Padding(4);
            this.lay_na_txb.Name = "lay_na_txb";
            this.lay_na_txb.Size = new System.Drawing.Size(145, 22);
            this.lay_na_txb.TabIndex = 1217;
            this.lay_na_txb.Text = "NEWLAYER";
            this.lay_na_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TXT_rb
            // 
            this.TXT_rb.AutoSize = true;
            this.TXT_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_rb.Location = new System.Drawing.Point(339, 41);
            this.TXT_rb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TXT_rb.Name = "TXT_rb";
            this.TXT_rb.Size = new System.Drawing.Size(84, 22);
            this.TXT_rb.TabIndex = 1216;
            this.TXT_rb.Text = "TXT File";
            this.TXT_rb.UseVisualStyleBackColor = true;
            // 
            // DXF_rb
            // 
            this.DXF_rb.AutoSize = true;
            this.DXF_rb.Checked = true;
            this.DXF_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DXF_rb.Location = new System.Drawing.Point(27, 41);
            this.DXF_rb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DXF_rb.Name = "DXF_rb";
            this.DXF_rb.Size = new System.Drawing.Size(86, 22);
            this.DXF_rb.TabIndex = 1215;
            this.DXF_rb.TabStop = true;
            this.DXF_rb.Text = "DXF File";
            this.DXF_rb.UseVisualStyleBackColor = true;
            // 
            // cad_txb
            // 
            this.cad_txb.Location = new System.Drawing.Point(259, 129);
            this.cad_txb.Margin = new System.Windows.Forms.Padding(4);
            this.cad_txb.Name = "cad_txb";
            this.cad_txb.Size = new System.Drawing.Size(172, 22);
            this.cad_txb.TabIndex = 1214;
            this.cad_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // op_db_bt
            // 
            this.op_db_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_db_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_db_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.op_db_bt.ForeColor = System.Drawing.Color.White;
            this.op_db_bt.Location = new System.Drawing.Point(27, 124);
            this.op_db_bt.Margin = new System.Windows.Forms.Padding(4);
            this.op_db_bt.Name = "op_db_bt";
            this.op_db_bt.Size = new System.Drawing.Size(204, 30);
            this.op_db_bt.TabIndex = 1213;
            this.op_db_bt.Text = "Open DXF / Text";
            this.op_db_bt.UseVisualStyleBackColor = false;
            this.op_db_bt.Click += new System.EventHandler(this.op_db_bt_Click);
            // 
            // Anal_btn
            // 
            this.Anal_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.Anal_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Anal_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anal_btn.ForeColor = System.Drawing.Color.White;
            this.Anal_btn.Location = new System.Drawing.Point(63, 485);
            this.Anal_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Anal_btn.Name = "Anal_btn";
            this.Anal_btn.Size = new System.Drawing.Size(141, 43);
            this.Anal_btn.TabIndex = 1226;
            this.Anal_btn.Text = "Analyze";
            this.Anal_btn.UseVisualStyleBackColor = false;
            this.Anal_btn.Click += new System.EventHandler(this.Anal_btn_Click);
            // 
            // mesh_btn
            // 
            this.mesh_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.mesh_btn.Enabled = false;
            this.mesh_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mesh_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mesh_btn.ForeColor = System.Drawing.Color.White;
            this.mesh_btn.Location = new System.Drawing.Point(275, 485);
            this.mesh_btn.Margin = new System.Windows.Forms.Padding(4);
            this.mesh_btn.Name = "mesh_btn";
            this.mesh_btn.Size = new System.Drawing.Size(141, 43);
            this.mesh_btn.TabIndex = 1230;
            this.mesh_btn.Text = "Mesh";
            this.mesh_btn.UseVisualStyleBackColor = false;
            this.mesh_btn.Click += new System.EventHandler(this.mesh_btn_Click);
            // 
            // Plane_Strain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 548);
            this.Controls.Add(this.mesh_btn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Anal_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Plane_Strain";
            this.Text = "Plane Strain";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    } 
}
