/*
 * Builds a stage–capacity table from two triangulated surfaces and writes it to a text file. The
 * user picks a top and a bottom .gmm file, then a curve increment, and each step enables the next
 * control; the chosen paths are kept in static fields without their extension. Generate pairs the
 * files triangle by triangle and drops triangles whose top barely rises above the bottom. It then
 * sweeps level planes upward from the lowest bottom point and measures the volume between
 * successive level surfaces, summing it into a cumulative curve. The constructor runs the license
 * checks before the form is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using TriangleNet;
using TriangleNet.Geometry;
using TriangleNet.Meshing;
using System.Threading.Tasks;

namespace TorviLix
{
    public class SCC : Form
    {
        Main Handle_main;
        /// <summary>
        /// Full path of the chosen top file without its last four characters, so Ge_bu_Click can
        /// append ".gmm" again. It is static, so it is shared by every SCC instance and outlives
        /// the form; bot_me does the same for the bottom file.
        /// </summary>
        public static string top_me;
        public static string bot_me;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Cu_In_txb;
        private System.Windows.Forms.TextBox op_bot_txb;
        private System.Windows.Forms.Button op_bot_bt;
        private System.Windows.Forms.TextBox op_top_txb;
        private System.Windows.Forms.Button op_top_bt;
        private System.Windows.Forms.Button Ge_bu;

        public SCC(Main fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            // Set after InitializeComponent, so it overrides the designer's AliceBlue.
            this.BackColor = Color.FromArgb(198, 216, 234);

                Handle_main = fhandle;
                // A null islic is taken as no license file at all; otherwise the two date strings
                // are checked.
                if (islic == null)
                {
                    MessageBox.Show("License File Not Found, visit www.product-licenses.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                else
                {
                    // Dates are read as month/day/year text split on '/': part 2 is the year, part
                    // 0 the month and part 1 the day. A string with fewer than three parts, or a
                    // part that is not a number, throws here.
                    DateTime lic_file_cr_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                    DateTime current_dat = DateTime.Today;
                    DateTime curr_dat_app = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                    // Expired once the whole days from the license file date to today exceed
                    // lic_days; exactly lic_days still passes.
                    if ((current_dat - lic_file_cr_date).TotalDays > lic_days)
                    {
                        MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                    // A today earlier than the lic_dat2 date is reported as a changed system
                    // clock.
                    if (current_dat < curr_dat_app)
                    {
                        MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                }
                // Runs after either branch, so a null islic also fails here unless cod_str is null
                // too.
                if (islic != cod_str)
                {
                    MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
        }

        private void op_top_bt_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog ope_fi = new OpenFileDialog();
            ope_fi.Filter = "TorviLix Files (*.gmm)|*.gmm";
            ope_fi.Title = "Open Top Mesh";

            if (ope_fi.ShowDialog() == DialogResult.OK)
            {
                StreamReader ope_fi1 = new StreamReader(ope_fi.FileName);
                op_top_txb.Text = System.IO.Path.GetFileName(ope_fi.FileName);
                // Drops the last four characters, which for a file picked through the *.gmm filter
                // is the extension; Ge_bu_Click appends it back.
                top_me = ope_fi.FileName.Substring(0, ope_fi.FileName.Length - 4);
                ope_fi1.Close();
            }
        }

        /// <summary>
        /// A chosen top file changes this box and unlocks the bottom picker; typing into the box
        /// has the same effect.
        /// </summary>
        private void op_top_txb_TextChanged(object sender, EventArgs e)
        {
            op_bot_txb.Enabled = true;
            op_bot_bt.Enabled = true;
        }

        private void op_bot_bt_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog ope_fi = new OpenFileDialog();
            ope_fi.Filter = "TorviLix Files (*.gmm)|*.gmm";
            ope_fi.Title = "Open Bottom Mesh";
            if (ope_fi.ShowDialog() == DialogResult.OK)
            {
                StreamReader ope_fi1 = new StreamReader(ope_fi.FileName);
                op_bot_txb.Text = System.IO.Path.GetFileName(ope_fi.FileName);
                bot_me = ope_fi.FileName.Substring(0, ope_fi.FileName.Length - 4);
                ope_fi1.Close();
            }
        }

        /// <summary>
        /// Next step of the chain: a bottom file unlocks the increment box.
        /// </summary>
        private void op_bot_txb_TextChanged_1(object sender, EventArgs e)
        {
            Cu_In_txb.Enabled = true;
        }

        /// <summary>
        /// Any text in the increment box unlocks Generate; it is parsed as a number only on click.
        /// </summary>
        private void Cu_In_txb_TextChanged_1(object sender, EventArgs e)
        {
            Ge_bu.Enabled = true;
        }

        /// <summary>
        /// If either mesh file is missing, or the two files differ in line count, nothing is
        /// written and the form simply closes. A Curve Increment that is not a number is reported
        /// and the form stays.
        /// </summary>
        private void Ge_bu_Click(object sender, EventArgs e)
        {
            double nivel;

            double x0, y0, z0, x2, y2, z2, x1, y1, z1, x0b, y0b, z0b, x2b, y2b, z2b, x1b, y1b, z1b, area, espesor, volumen;
            bool pren;
            int cont_pu_mo, cont_elev, contador_vol;
            int cont_vol = 0;

            // Parallel arrays indexed by kept triangle: the bottom, the top as read, and a working
            // top that is reshaped for each level. Their fixed sizes cap the kept triangles at
            // 5,000,000 and the table at 5,000 rows.
            Coor_tr[] li_pu_mo_bot = new Coor_tr[5000000];
            Coor_tr[] li_pu_mo_top = new Coor_tr[5000000];
            Coor_tr[] li_pu_ori_top = new Coor_tr[5000000];

            Li_Vol[] li_volum = new Li_Vol[5000];





            pren = true;
            double max_in;
            if (!double.TryParse(Cu_In_txb.Text, out max_in))
            {
                MessageBox.Show("Curve Increment has to be a number", "ERROR");
                return;
            }
            // A vertex whose height gap is under a third of the entered increment counts as
            // touching the bottom. This uses the increment as typed, before it is adjusted further
            // down; for example, 5 gives about 1.667.
            double max_in_hei = max_in / 3;
            if (File.Exists(bot_me + ".gmm") == false)
            { pren = false; }
            if (File.Exists(top_me + ".gmm") == false)
            { pren = false; }
            if (pren == true)
            {
                string[] lines_bot, lines_top;
                lines_bot = File.ReadAllLines(bot_me + ".gmm");
                lines_top = File.ReadAllLines(top_me + ".gmm");
                cont_pu_mo = 0;

                if (lines_bot.Length == lines_top.Length)
                {
                    double ele_min_top = 10000000000;
                    double ele_max_top = -10000000000;
                    
                    // Every three lines form one triangle, and each line is "x y z" split on
                    // single spaces and parsed with the current culture. The loop advances i twice
                    // inside and once at the end, so both files must list matching vertices in the
                    // same order. The middle line is stored as point 1 and the third as point 3.
                    for (int i = 0; i < lines_top.Length; i++)
                    {
                        x0 = Convert.ToDouble(lines_top[i].Split(' ')[0]);
                        y0 = Convert.ToDouble(lines_top[i].Split(' ')[1]);
                        z0 = Convert.ToDouble(lines_top[i].Split(' ')[2]);

                        x0b = Convert.ToDouble(lines_bot[i].Split(' ')[0]);
                        y0b = Convert.ToDouble(lines_bot[i].Split(' ')[1]);
                        z0b = Convert.ToDouble(lines_bot[i].Split(' ')[2]);

                        i++;

                        x2 = Convert.ToDouble(lines_top[i].Split(' ')[0]);
                        y2 = Convert.ToDouble(lines_top[i].Split(' ')[1]);
                        z2 = Convert.ToDouble(lines_top[i].Split(' ')[2]);

                        x2b = Convert.ToDouble(lines_bot[i].Split(' ')[0]);
                        y2b = Convert.ToDouble(lines_bot[i].Split(' ')[1]);
                        z2b = Convert.ToDouble(lines_bot[i].Split(' ')[2]);
                        i++;

                        x1 = Convert.ToDouble(lines_top[i].Split(' ')[0]);
                        y1 = Convert.ToDouble(lines_top[i].Split(' ')[1]);
                        z1 = Convert.ToDouble(lines_top[i].Split(' ')[2]);

                        x1b = Convert.ToDouble(lines_bot[i].Split(' ')[0]);
                        y1b = Convert.ToDouble(lines_bot[i].Split(' ')[1]);
                        z1b = Convert.ToDouble(lines_bot[i].Split(' ')[2]);

                        // A vertex whose top is no more than max_in_hei above its bottom is
                        // flattened onto the bottom. The triangle is kept if at least one vertex
                        // stays higher.
                        pren = false;
                        if (z0 - z0b > max_in_hei)
                        { pren = true; }
                        else { z0 = z0b; }
                        if (z2 - z2b > max_in_hei)
                        { pren = true; }
                        else
                        { z2 = z2b; }
                        if (z1 - z1b > max_in_hei)
                        { pren = true; }
                        else
                        { z1 = z1b; }
                        if ((z0 - z0b) == 0 && (z2 - z2b) == 0 && (z1 - z1b) == 0)
                        { pren = false; }
                        if (pren == true)
                        {
                            // The sweep range runs from the lowest bottom vertex to the highest
                            // top vertex, taken over kept triangles only.
                            if (z0b < ele_min_top)
                            { ele_min_top = z0b; }
                            if (z2b < ele_min_top)
                            { ele_min_top = z2b; }
                            if (z1b < ele_min_top)
                            { ele_min_top = z1b; }

                            if (z0 > ele_max_top)
                            { ele_max_top = z0; }
                            if (z2 > ele_max_top)
                            { ele_max_top = z2; }
                            if (z1 > ele_max_top)
                            { ele_max_top = z1; }
                            // li_pu_ori_top and li_pu_mo_top start identical. The first stays
                            // fixed as the cap for every level, and the second is overwritten on
                            // each level.
                            li_pu_mo_bot[cont_pu_mo] = new Coor_tr();
                            li_pu_mo_bot[cont_pu_mo].p0cox = x0b;
                            li_pu_mo_bot[cont_pu_mo].p0coy = y0b;
                            li_pu_mo_bot[cont_pu_mo].p0coz = z0b;

                            li_pu_mo_bot[cont_pu_mo].p1cox = x2b;
                            li_pu_mo_bot[cont_pu_mo].p1coy = y2b;
                            li_pu_mo_bot[cont_pu_mo].p1coz = z2b;

                            li_pu_mo_bot[cont_pu_mo].p3cox = x1b;
                            li_pu_mo_bot[cont_pu_mo].p3coy = y1b;
                            li_pu_mo_bot[cont_pu_mo].p3coz = z1b;

                            li_pu_ori_top[cont_pu_mo] = new Coor_tr();
                            li_pu_ori_top[cont_pu_mo].p0cox = x0;
                            li_pu_ori_top[cont_pu_mo].p0coy = y0;
                            li_pu_ori_top[cont_pu_mo].p0coz = z0;

                            li_pu_ori_top[cont_pu_mo].p1cox = x2;
                            li_pu_ori_top[cont_pu_mo].p1coy = y2;
                            li_pu_ori_top[cont_pu_mo].p1coz = z2;

                            li_pu_ori_top[cont_pu_mo].p3cox = x1;
                            li_pu_ori_top[cont_pu_mo].p3coy = y1;
                            li_pu_ori_top[cont_pu_mo].p3coz = z1;

                            li_pu_mo_top[cont_pu_mo] = new Coor_tr();
                            li_pu_mo_top[cont_pu_mo].p0cox = x0;
                            li_pu_mo_top[cont_pu_mo].p0coy = y0;
                            li_pu_mo_top[cont_pu_mo].p0coz = z0;

                            li_pu_mo_top[cont_pu_mo].p1cox = x2;
                            li_pu_mo_top[cont_pu_mo].p1coy = y2;
                            li_pu_mo_top[cont_pu_mo].p1coz = z2;

                            li_pu_mo_top[cont_pu_mo].p3cox = x1;
                            li_pu_mo_top[cont_pu_mo].p3coy = y1;
                            li_pu_mo_top[cont_pu_mo].p3coz = z1;
                            cont_pu_mo++;
                        }
                    }

                    // The level count is the range divided by the entered increment and rounded,
                    // with halves going to even. The increment is then recomputed so the levels
                    // end exactly at the top. For example, a range of 100..112 with increment 5
                    // gives 12/5 = 2.4, which rounds to 2, so the step becomes 6 and the levels
                    // are 106 and 112.
                    cont_elev = (int)Math.Round((ele_max_top - ele_min_top) / max_in);
                    max_in = Math.Round((ele_max_top - ele_min_top) / cont_elev, 2);
                    // With no kept triangle, the sentinels survive, so no level is computed and
                    // only the header is written.
                    if ((ele_min_top == 10000000000) && (ele_max_top == -10000000000))
                    {

                        cont_elev = 0;
                    }


                    // Where a triangle is kept, the first row is zero volume at the lowest
                    // elevation.
                    if (cont_pu_mo > 0)
                    {
                        li_volum[cont_vol] = new Li_Vol();
                        li_volum[cont_vol].vol = 0;
                        li_volum[cont_vol].ele = Math.Round(ele_min_top, 2);
                        cont_vol++;
                    }

                    // Each pass measures the slab between the previous level surface and the plane
                    // nivel.
                    for (int i = 1; i <= cont_elev; i++)
                    {
                        // From the second level on, the working top from the last pass becomes the
                        // new bottom. Each row therefore adds only the new slab instead of
                        // measuring again from the ground.
                        if (i > 1)
                        {
                            for (int j = 0; j < cont_pu_mo; j++)
                            {
                                li_pu_mo_bot[j].p0coz = li_pu_mo_top[j].p0coz;
                                li_pu_mo_bot[j].p1coz = li_pu_mo_top[j].p1coz;
                                li_pu_mo_bot[j].p3coz = li_pu_mo_top[j].p3coz;
                            }
                        }
                        nivel = ele_min_top + max_in * i;
                        // Each iteration writes only the entries at its own index ii and only
                        // reads nivel, so triangles are processed independently of each other.
                        Parallel.For(0, cont_pu_mo, (int ii) =>
                        {
                            // For each vertex below the plane, the surface rises to the plane. It
                            // snaps back to the bottom when the rise is under max_in_hei, and to
                            // the original top when that lies below the plane or less than
                            // max_in_hei above it; a last check snaps leftover slivers to the
                            // bottom. At or above the plane, the thickness is zero. Trace with
                            // step 6, max_in_hei 2, bottom 100 and top 110: at level 106 the
                            // vertex rises to 106, and at 112 the bottom is 106 and the vertex
                            // stops at 110.
                            if (li_pu_mo_bot[ii].p0coz < nivel)
                            {
                                li_pu_mo_top[ii].p0coz = nivel;
                                if (nivel - li_pu_mo_bot[ii].p0coz < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz;
                                }
                                if (li_pu_ori_top[ii].p0coz < nivel)
                                {
                                    li_pu_mo_top[ii].p0coz = li_pu_ori_top[ii].p0coz;
                                }
                                if (li_pu_ori_top[ii].p0coz - nivel < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p0coz = li_pu_ori_top[ii].p0coz;
                                }
                                if (Math.Abs(li_pu_mo_top[ii].p0coz - li_pu_mo_bot[ii].p0coz) < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz;
                                }
                            }

                            else { li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz; }

                            // Same rules for point 1.
                            if (li_pu_mo_bot[ii].p1coz < nivel)
                            {
                                li_pu_mo_top[ii].p1coz = nivel;
                                if (nivel - li_pu_mo_bot[ii].p1coz < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz;
                                }
                                if (li_pu_ori_top[ii].p1coz < nivel)
                                {
                                    li_pu_mo_top[ii].p1coz = li_pu_ori_top[ii].p1coz;
                                }
                                if (li_pu_ori_top[ii].p1coz - nivel < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p1coz = li_pu_ori_top[ii].p1coz;
                                }
                                if (Math.Abs(li_pu_mo_top[ii].p1coz - li_pu_mo_bot[ii].p1coz) < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz;
                                }
                            }
                            else { li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz; }

                            // Same rules for point 3.
                            if (li_pu_mo_bot[ii].p3coz < nivel)
                            {
                                li_pu_mo_top[ii].p3coz = nivel;
                                if (nivel - li_pu_mo_bot[ii].p3coz < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz;
                                }
                                if (li_pu_ori_top[ii].p3coz < nivel)
                                {
                                    li_pu_mo_top[ii].p3coz = li_pu_ori_top[ii].p3coz;
                                }
                                if (li_pu_ori_top[ii].p3coz - nivel < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p3coz = li_pu_ori_top[ii].p3coz;
                                }
                                if (Math.Abs(li_pu_mo_top[ii].p3coz - li_pu_mo_bot[ii].p3coz) < max_in_hei)
                                {
                                    li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz;
                                }
                            }
                            else { li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz; }

                        });

                        // The row at cont_vol is rebuilt on each level. If the level adds no
                        // volume, the row is not kept and the next level overwrites it.
                        contador_vol = 0;
                        li_volum[cont_vol] = new Li_Vol();
                        li_volum[cont_vol].vol = 0;
                        li_volum[cont_vol].ele = 0;
                        for (int j = 0; j < cont_pu_mo; j++)
                        {
                            // Here the plain variables hold the working bottom and the b-suffixed
                            // ones the working top, the reverse of the file-reading loop above.
                            x0 = li_pu_mo_bot[j].p0cox;
                            y0 = li_pu_mo_bot[j].p0coy;
                            z0 = li_pu_mo_bot[j].p0coz;

                            x2 = li_pu_mo_bot[j].p1cox;
                            y2 = li_pu_mo_bot[j].p1coy;
                            z2 = li_pu_mo_bot[j].p1coz;

                            x1 = li_pu_mo_bot[j].p3cox;
                            y1 = li_pu_mo_bot[j].p3coy;
                            z1 = li_pu_mo_bot[j].p3coz;

                            x0b = li_pu_mo_top[j].p0cox;
                            y0b = li_pu_mo_top[j].p0coy;
                            z0b = li_pu_mo_top[j].p0coz;

                            x2b = li_pu_mo_top[j].p1cox;
                            y2b = li_pu_mo_top[j].p1coy;
                            z2b = li_pu_mo_top[j].p1coz;

                            x1b = li_pu_mo_top[j].p3cox;
                            y1b = li_pu_mo_top[j].p3coy;
                            z1b = li_pu_mo_top[j].p3coz;

                            // Zero or negative thickness at a vertex is treated as zero, and a
                            // triangle counts only if some vertex has positive thickness.
                            pren = false;
                            if (z0b - z0 > 0)
                            { pren = true; }
                            else { z0b = z0; }
                            if (z2b - z2 > 0)
                            { pren = true; }
                            else { z2b = z2; }
                            if (z1b - z1 > 0)
                            { pren = true; }
                            else { z1b = z1; }
                            if ((z0b - z0) == 0 && (z2b - z2) == 0 && (z1b - z1) == 0)
                            { pren = false; }
                            if (pren == true)
                            {
                                // Volume is the mean vertex thickness times the triangle's plan
                                // area, taken from the bottom x,y with the shoelace formula. For
                                // example, points (0,0), (4,0) and (0,3) give area 6, and
                                // thicknesses 1, 2 and 3 give a mean of 2 and a volume of 12.
                                espesor = ((z0b - z0) + (z2b - z2) + (z1b - z1)) / 3;
                                area = Math.Abs((x0 * (y2 - y1) + x2 * (y1 - y0) + x1 * (y0 - y2)) / 2);

                                volumen = espesor * area;
                                li_volum[cont_vol].vol = li_volum[cont_vol].vol + volumen;

                                // Sums the mean top height of each counted triangle; this is
                                // divided by the count below to give the row's elevation.
                                li_volum[cont_vol].ele = li_volum[cont_vol].ele +((z0b + z2b + z1b) / 3);
                                contador_vol++;
                            }
                        }
                        // Only a level with positive volume makes a row. The volume is made
                        // cumulative by adding the previous row, which exists here because row 0
                        // is written whenever a triangle was kept.
                        if (li_volum[cont_vol].vol > 0)
                        {
                            li_volum[cont_vol].ele = Math.Round(li_volum[cont_vol].ele / contador_vol, 2);
                            li_volum[cont_vol].vol = Math.Round(li_volum[cont_vol].vol + li_volum[cont_vol-1].vol, 2);
                            cont_vol++;
                        }
                    }
                    // The table is written beside the top file as SCC_ followed by the top file's
                    // name and .txt; an existing file of that name is overwritten.
                    string sim_me1 = (Path.GetDirectoryName(top_me) + "\\SCC_" + Path.GetFileName(top_me) + ".txt");
                    using (StreamWriter sw_v = File.CreateText(sim_me1))
                    {

                        sw_v.WriteLine("Volume (Cubic Units) Elevation (Units)");
                        for (int i = 0; i < cont_vol; i++)
                        {
                            // One row per line: the cumulative volume, a space, then the
                            // elevation, both formatted with the current culture.
                            sw_v.WriteLine(li_volum[i].vol.ToString() + " " + li_volum[i].ele.ToString());
                        }
                    }
                }
            }
            // The form closes on every path past the increment check, including when files are
            // missing or line counts differ.
            Close();



        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The bottom picker, its box, the increment box and Generate start
        /// disabled, and the TextChanged handlers unlock them in that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCC));
            this.label1 = new System.Windows.Forms.Label();
            this.Cu_In_txb = new System.Windows.Forms.TextBox();
            this.op_bot_txb = new System.Windows.Forms.TextBox();
            this.op_bot_bt = new System.Windows.Forms.Button();
            this.op_top_txb = new System.Windows.Forms.TextBox();
            this.op_top_bt = new System.Windows.Forms.Button();
            this.Ge_bu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Curve Increment";
            // 
            // Cu_In_txb
            // 
            this.Cu_In_txb.Enabled = false;
            this.Cu_In_txb.Location = new System.Drawing.Point(136, 82);
            this.Cu_In_txb.Name = "Cu_In_txb";
            this.Cu_In_txb.Size = new System.Drawing.Size(35, 20);
            this.Cu_In_txb.TabIndex = 118;
            this.Cu_In_txb.TextChanged += new System.EventHandler(this.Cu_In_txb_TextChanged_1);
            // 
            // op_bot_txb
            // 
            this.op_bot_txb.Enabled = false;
            this.op_bot_txb.Location = new System.Drawing.Point(136, 46);
            this.op_bot_txb.Name = "op_bot_txb";
            this.op_bot_txb.Size = new System.Drawing.Size(133, 20);
            this.op_bot_txb.TabIndex = 115;
            this.op_bot_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_bot_txb.TextChanged += new System.EventHandler(this.op_bot_txb_TextChanged_1);
            // 
            // op_bot_bt
            // 
            this.op_bot_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_bot_bt.Enabled = false;
            this.op_bot_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_bot_bt.ForeColor = System.Drawing.Color.White;
            this.op_bot_bt.Location = new System.Drawing.Point(26, 44);
            this.op_bot_bt.Name = "op_bot_bt";
            this.op_bot_bt.Size = new System.Drawing.Size(104, 23);
            this.op_bot_bt.TabIndex = 113;
            this.op_bot_bt.Text = "Open Bot. Surface";
            this.op_bot_bt.UseVisualStyleBackColor = false;
            this.op_bot_bt.Click += new System.EventHandler(this.op_bot_bt_Click_1);
            // 
            // op_top_txb
            // 
            this.op_top_txb.Location = new System.Drawing.Point(136, 14);
            this.op_top_txb.Name = "op_top_txb";
            this.op_top_txb.Size = new System.Drawing.Size(133, 20);
            this.op_top_txb.TabIndex = 112;
            this.op_top_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_top_txb.TextChanged += new System.EventHandler(this.op_top_txb_TextChanged);
            // 
            // op_top_bt
            // 
            this.op_top_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_top_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_top_bt.ForeColor = System.Drawing.Color.White;
            this.op_top_bt.Location = new System.Drawing.Point(26, 12);
            this.op_top_bt.Name = "op_top_bt";
            this.op_top_bt.Size = new System.Drawing.Size(104, 23);
            this.op_top_bt.TabIndex = 111;
            this.op_top_bt.Text = "Open Top Surface";
            this.op_top_bt.UseVisualStyleBackColor = false;
            this.op_top_bt.Click += new System.EventHandler(this.op_top_bt_Click_1);
            // 
            // Ge_bu
            // 
            this.Ge_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.Ge_bu.Enabled = false;
            this.Ge_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Ge_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Ge_bu.ForeColor = System.Drawing.Color.White;
            this.Ge_bu.Location = new System.Drawing.Point(107, 129);
            this.Ge_bu.Name = "Ge_bu";
            this.Ge_bu.Size = new System.Drawing.Size(81, 41);
            this.Ge_bu.TabIndex = 119;
            this.Ge_bu.Text = "Generate";
            this.Ge_bu.UseVisualStyleBackColor = false;
            this.Ge_bu.Click += new System.EventHandler(this.Ge_bu_Click);
            // 
            // SCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(286, 182);
            this.Controls.Add(this.Ge_bu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cu_In_txb);
            this.Controls.Add(this.op_bot_txb);
            this.Controls.Add(this.op_bot_bt);
            this.Controls.Add(this.op_top_txb);
            this.Controls.Add(this.op_top_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SCC";
            this.Text = "Stage Capacity Curve";
            this.ResumeLayout(false);
            this.PerformLayout();
        }



    }
    /// <summary>
    /// One stage–capacity row: the cumulative volume up to a level and its elevation, each rounded
    /// to two decimals by Ge_bu_Click.
    /// </summary>
    public class Li_Vol
    {
        public double vol;
        public double ele;



    }
}
