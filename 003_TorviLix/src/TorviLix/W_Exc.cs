/*
 * Lowers a mesh to cut an excavation along a line between two plan points, and saves the result as
 * a new mesh. Opening a mesh file or restoring a history entry sets me_fi and conti.
 * gen_da_bt_Click then reads the mesh and can snap both points to their nearest mesh vertices. It
 * builds a trapezoidal flank on each side of the line and a triangular piece at each end, using
 * is_in_pol to test which region holds each vertex, and clips each vertex height to every surface
 * whose region contains it. The output is written next to the source with a _WEX suffix, a line is
 * appended to Main's shared history array, and the 3D form's top and bottom mesh names are
 * updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TorviLix
{
    public partial class W_Exc: Form
    {
        /// <summary>
        /// Path of the opened mesh without its .gmm extension; output and history use it as a stem,
        /// so site.gmm gives site_WEX.gmm.
        /// </summary>
        string me_fi;
        /// <summary>
        /// Set when a mesh is opened or restored; nothing in this class sets it back to false.
        /// </summary>
        bool conti;
        /// <summary>
        /// Form whose static top_me and bot_me names and text boxes are updated after a run.
        /// </summary>
        _3DM Handle_3dm;
        /// <summary>
        /// Main form, used to load the chosen mesh, refresh the history and redraw points.
        /// </summary>
        Main Handle_main;

        /// <summary>
        /// Builds the form, keeps both owner handles, then runs the license checks; each failed
        /// check shows a message and calls Application.Exit.
        /// </summary>
        public W_Exc(Main mhandle, _3DM fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            BackColor = Color.FromArgb(198, 216, 234);
            Handle_3dm = fhandle;
            Handle_main = mhandle;
            DateTime dinst;
            DateTime dateToday;
            DateTime dmod;
            // A null license string skips date parsing; the comparison with cod_str further down
            // still runs because it sits outside this if.
            if (islic == null)
            {
                MessageBox.Show("License File Not Found, visit www.product-site.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
            else
            {
                // Index 2 is the year, 0 the month and 1 the day, matching DateTime(year, month,
                // day); a string with fewer than two slashes throws here.
                dinst = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                dateToday = DateTime.Today;
                dmod = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                // Fails once more days than lic_days have passed since lic_dat; with lic_days 30,
                // day 30 still passes and day 31 fails.
                if ((dateToday - dinst).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
                // A current date earlier than lic_dat2 is refused with a system-date message.
                if (dateToday < dmod)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
            }
            // Ordinal string comparison: the license string must equal cod_str exactly.
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }
        /// <summary>
        /// Turns each character with code 169, the © that Rem_Spa writes, back into a space; the
        /// length never changes, so the index stays aligned with the string.
        /// </summary>
        string Add_Spa(string st)
        {
            string st1 = st;
            for (int i = 0; i < st1.Length; i++)
            {
                if (Convert.ToChar(st1[i]) == 169)
                {
                    st1 = st1.Substring(0, i) + " " + st1.Substring(i + 1, st1.Length - i - 1);
                }
            }
            return st1;
        }
        /// <summary>
        /// Rebuilds the form from a history entry written by gen_da_bt_Click. z2 is filled from the
        /// z1 field, and cont_i gets the same value a paste sets. The restored mesh counts as
        /// opened.
        /// </summary>
        public void restore_W_Exca(string info)
        {
            // Field 0 is the WEX tag and is not checked; field 1 is the path stem that Rem_Spa
            // wrote.
            op_me_fi_txb.Text = Path.GetFileName(info.Split(' ')[1]) + ".gmm";
            me_fi = info.Split(' ')[1];
            // Undoes the space substitution so me_fi names the real file again.
            me_fi = Add_Spa(me_fi);
            conti = true;
            // Fields 2 to 11 follow the order gen_da_bt_Click writes: x1 y1 z1 x2 y2, then angle
            // 1, slope 1, extension, angle 2, slope 2.
            x1_txb.Text = info.Split(' ')[2];
            y1_txb.Text = info.Split(' ')[3];
            z1_txb.Text = info.Split(' ')[4];
            x2_txb.Text = info.Split(' ')[5];
            y2_txb.Text = info.Split(' ')[6];
            z2_txb.Text = info.Split(' ')[4];
            ang1_txb.Text = info.Split(' ')[7];
            slp1_txb.Text = info.Split(' ')[8];
            exc_ext_txb.Text = info.Split(' ')[9];
            ang2_txb.Text = info.Split(' ')[10];
            slp2_txb.Text = info.Split(' ')[11];
            // Only the exact text "true", as gen_da_bt_Click writes it, checks the box.
            if(info.Split(' ')[12] == "true")
            {
                snap_chb.Checked = true;
            }
            else
            {
                snap_chb.Checked = false;
            }
            Main.cont_i = 2;
        }
        /// <summary>
        /// Lets the user pick a .gmm mesh, shows its name, stores its path stem, has Main load the
        /// file and marks a mesh as opened. Cancelling the dialog changes nothing.
        /// </summary>
        private void op_me_fi_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog op_me = new OpenFileDialog();
            op_me.Filter = "TorviLix Files (*.gmm)|*.gmm";
            if (op_me.ShowDialog() == DialogResult.OK)
            {
                using (StreamReader sr_me = new StreamReader(op_me.FileName))
                {
                    op_me_fi_txb.Text = Path.GetFileName(op_me.FileName);
                    // Drops the last four characters, so site.gmm becomes site.
                    me_fi = op_me.FileName.Substring(0, op_me.FileName.Length - 4);
                    Handle_main.Topo_Load(op_me.FileName);
                    conti = true;
                }
            }
        }
        /// <summary>
        /// Replaces each space with © so a path stays a single field in the space-separated history
        /// line; Add_Spa reverses this on restore.
        /// </summary>
        string Rem_Spa(string st)
        {
            string st1 = st;
            for (int i = 0; i < st1.Length; i++)
            {
                if (Convert.ToChar(st1[i]) == ' ')
                {
                    st1 = st1.Substring(0, i) + "©" + st1.Substring(i + 1, st1.Length - i - 1);
                }
            }
            return st1;
        }
        public void gen_da_bt_Click(object sender, EventArgs e)
        {
            // Angles are converted with this rounded pi, and the same constant builds the
            // quarter-turn offsets below.
            const double pi = 3.14159;
            double x1, x2, y1, y2, ang1, ang2, doub1;
            double x1p=0, x2p=0, y1p=0, y2p=0;
            double pa_angg1, pa_angg2, pa_angg3, dist;
            double pa_dua1 = 0, pa_dua2 = 0, pa_en1, pa_en2, pa_en3, pa_en6, pa_en7, pa_en8, pa_en9, pa_en10, pa_en12, pa_en13, pa_slope,pa_slope1;
            double x1_ep, y1_ep, x2_ep, y2_ep, x1_ap, y1_ap, x2_ap, y2_ap;
            int npts = 0;
            string snap = "false";
            x1 = Convert.ToDouble(x1_txb.Text);
            x2 = Convert.ToDouble(x2_txb.Text);
            y1 = Convert.ToDouble(y1_txb.Text);
            y2 = Convert.ToDouble(y2_txb.Text);
            // Holds up to 3,000,000 mesh points, one per file line.
            coor[] topo_co = new coor[3000000];
            string[] topo_f = System.IO.File.ReadAllLines(me_fi + ".gmm");
            // Nothing past reading the file runs unless a mesh was opened with the button or
            // restored, either of which sets conti. The file is read before this check, so me_fi
            // must already point at an existing mesh.
            if (conti)
            {

                for (int i = 0; i < topo_f.Length; i++)
                {
                    topo_co[npts] = new coor();
                    // Each mesh line is x y z separated by single spaces; any further fields are
                    // ignored.
                    topo_co[npts].cox = Convert.ToDouble(topo_f[i].Split(' ')[0]);
                    topo_co[npts].coy = Convert.ToDouble(topo_f[i].Split(' ')[1]);
                    topo_co[npts].coz = Convert.ToDouble(topo_f[i].Split(' ')[2]);
                    npts++;
                }
                // Snapping replaces each anchor with the mesh vertex nearest in plan, ignoring z.
                // Because the test is strict, on equal distances the first vertex in file order
                // wins.
                if (snap_chb.Checked)
                {
                    snap = "true";
                    // Any vertex closer than 1E10 replaces this starting value.
                    pa_dua1 = 1E10;
                    pa_dua2 = 1E10;
                    for (int i = 0; i < npts; i++)
                    {
                        dist = Math.Pow(Math.Pow(x1 - topo_co[i].cox, 2) + Math.Pow(y1 - topo_co[i].coy, 2), 0.5);
                        if (pa_dua1 > dist)
                        {
                            x1p = topo_co[i].cox;
                            y1p = topo_co[i].coy;
                            pa_dua1 = dist;
                        }
                        dist = Math.Pow(Math.Pow(x2 - topo_co[i].cox, 2) + Math.Pow(y2 - topo_co[i].coy, 2), 0.5);
                        if (pa_dua2 > dist)
                        {
                            x2p = topo_co[i].cox;
                            y2p = topo_co[i].coy;
                            pa_dua2 = dist;
                        }
                    }
                    x1 = x1p;
                    y1 = y1p;
                    x2 = x2p;
                    y2 = y2p;
                }
                // Bearing of the anchor line from point 1 to point 2, counterclockwise from +x.
                // Atan only returns values between -π/2 and π/2, so the quadrant fix below adds π
                // or 2π; for example, point 2 minus point 1 = (-1,-1) gives atan(1) = π/4, then +π
                // = 5π/4. For non-vertical lines the result lies in [0, 2π).
                if (x2 == x1)
                {
                    if (y2 - y1 < 0)
                    {
                        pa_angg1 = 3 * pi / 2;
                    }
                    else
                    {
                        pa_angg1 = pi / 2;
                    }
                }
                else
                {
                    pa_angg1 = Math.Atan((y2 - y1) / (x2 - x1));
                }
                if (y2 - y1 < 0)
                {
                    if (x2 - x1 < 0)
                    {
                        pa_angg1 = pa_angg1 + pi;
                    }
                    else
                    {
                        pa_angg1 = pa_angg1 + 2 * pi;
                    }
                } 
                else
                {
                    if (x2 - x1 < 0)
                    {
                        pa_angg1 = pa_angg1 + pi;
                    }
                }

                // Degrees to radians; the text handlers cap typed values above 85.
                ang1 = Convert.ToDouble(ang1_txb.Text) / 180 * pi;
                ang2 = Convert.ToDouble(ang2_txb.Text) / 180 * pi;

                // Directions to the four outer corners. pa_en6 and pa_en7 turn the right-hand
                // normal (bearing − π/2) by +ang2 at point 2 and −ang2 at point 1, and pa_en8 and
                // pa_en9 do the same on the left with ang1. With the sign flips in the lines
                // below, both ends splay away from the segment.
                pa_en6 = ang2 - (pi / 2) + pa_angg1;
                pa_en7 = (pi / 2) - pa_angg1 + ang2;
                pa_en8 = ang1 - (pi / 2) + pa_angg1;
                pa_en9 = (pi / 2) - pa_angg1 + ang1;
                
                // doub1 is the extension, the plan distance each flank reaches from the anchor
                // line.
                doub1 = Convert.ToDouble(exc_ext_txb.Text);
                // Each corner lies extension/cos(angle) from its anchor, which puts it exactly
                // extension away from the anchor line and extension·tan(angle) past the end along
                // it. With point 1 (0,0), point 2 (10,0), extension 1000 and angle 1 of 45°, the
                // left corners come out near (-1000, 1000) and (1010, 1000); an angle 2 of 0 gives
                // right corners (0, -1000) and (10, -1000).
                x2_ep = x2 + Math.Cos(pa_en6) * doub1 / Math.Cos(ang2);
                y2_ep = y2 + Math.Sin(pa_en6) * doub1 / Math.Cos(ang2);
                x1_ep = x1 + Math.Cos(pa_en7) * doub1 / Math.Cos(ang2);
                y1_ep = y1- Math.Sin(pa_en7) * doub1 / Math.Cos(ang2);
                x1_ap = x1 - Math.Cos(pa_en8) * doub1 / Math.Cos(ang1);
                y1_ap = y1- Math.Sin(pa_en8) * doub1 / Math.Cos(ang1);
                x2_ap = x2 - Math.Cos(pa_en9) * doub1 / Math.Cos(ang1);
                y2_ap = y2+ Math.Sin(pa_en9) * doub1 / Math.Cos(ang1);


                // pa_en13 is the height the slope-2 flank reaches at its outer edge, z1 +
                // extension/slope 2, so a slope value is horizontal run per unit rise. pa_slope is
                // the rate of height change along the point-1 end edge, from the right corner to
                // the left corner. With extension 1000, z1 100, slope 2 = 2 and slope 1 = 1, the
                // heights are 600 and 1100, and over the 2236-unit edge of the example above
                // pa_slope is about 0.224.
                pa_en13 = doub1 / Convert.ToDouble(slp2_txb.Text) + Convert.ToDouble(z1_txb.Text);
                pa_slope = (doub1 / Convert.ToDouble(slp1_txb.Text) + Convert.ToDouble(z1_txb.Text) - pa_en13) / Math.Pow(Math.Pow(x1_ap - x1_ep, 2) + Math.Pow(y1_ap - y1_ep, 2), 0.5);
                
                // Bearing of the point-1 end edge, from its right corner to its left corner, with
                // the same quadrant rule as pa_angg1.
                if(x1_ap==x1_ep)
                {
                    if (y1_ap - y1_ep < 0)
                    {
                        pa_angg2 = 3 * pi / 2;
                    }else
                    {
                        pa_angg2 = pi / 2;
                    }
                }
                else
                {
                    pa_angg2 = Math.Atan((y1_ap - y1_ep) / (x1_ap - x1_ep));
                }
                
                if (y1_ap - y1_ep < 0)
                {
                    if (x1_ap - x1_ep < 0)
                    {
                        pa_angg2 = pa_angg2 + pi;
                    }
                    else
                    {
                        pa_angg2 = pa_angg2 + 2 * pi;
                    }
                }
                else
                {
                    if (x1_ap - x1_ep < 0)
                    {
                        pa_angg2 = pa_angg2 + pi;
                    }
                }
                // Same for the point-2 end edge, from its right corner to its left corner.
                if (x2_ap == x2_ep)
                {
                    if (y2_ap - y2_ep < 0)
                    {
                        pa_angg3 = 3 * pi / 2;
                    }else
                    {
                        pa_angg3 = pi / 2;
                    }
                }
                else
                {
                    pa_angg3 = Math.Atan((y2_ap - y2_ep) / (x2_ap - x2_ep));
                }
                if (y2_ap - y2_ep < 0)
                {
                    if (x2_ap - x2_ep < 0)
                    {
                        pa_angg3 = pa_angg3 + pi;
                    }
                    else
                    {
                        pa_angg3 = pa_angg3 + 2 * pi;
                    }
                }
                else
                {
                    if (x2_ap - x2_ep < 0)
                    {
                        pa_angg3 = pa_angg3 + pi;
                    }
                }
                // Drops a perpendicular from point 1 onto the point-1 end edge. pa_en3 is the
                // edge's y at x1, (pa_en1, pa_en2) is the foot, pa_slope1 is the edge height at
                // the foot and pa_en10 is the distance from point 1 to the edge. pa_en12 is the
                // fall per unit distance that brings that edge height down to z1 at point 1.
                if (x1_ep == x1_ap)
                {
                    pa_en1 = x1_ep;
                    pa_en2 = y1;
                    pa_slope1 = pa_en13 + pa_slope * Math.Abs(y1_ep- pa_en2);
                    // Vertical edge: the foot shares y1, and the distance is the x gap.
                    pa_en10 = Math.Abs(x1_ep - x1);
                    pa_en12 = Math.Abs(pa_slope1 - Convert.ToDouble(z1_txb.Text)) / pa_en10;
                }
                else
                {
                    pa_en3 = (x1 - x1_ep) * Math.Tan(pa_angg2) + y1_ep;
                    // With h = pa_en3 − y1 and edge direction (cos, sin), the foot is point 1 +
                    // h·cos·(−sin, cos); these two lines expand that.
                    pa_en1 = x1 - Math.Sin(pa_angg2) * (pa_en3 - y1) * Math.Cos(pa_angg2);
                    pa_en2 = pa_en3 - Math.Sin(pa_angg2) * (pa_en3 - y1) * Math.Sin(pa_angg2);
                    pa_slope1 = pa_en13 + pa_slope * Math.Pow(Math.Pow(pa_en1 - x1_ep, 2) + Math.Pow(pa_en2 - y1_ep, 2), 0.5);
                    pa_en10 = Math.Abs((pa_en3 - y1) * Math.Cos(pa_angg2));
                    pa_en12 = Math.Abs(pa_slope1 - Convert.ToDouble(z1_txb.Text)) / pa_en10;
                }
                // Each vertex is only ever lowered, so its final height is the lowest of its own
                // height and every surface whose region contains it, whatever the order of the
                // tests. Every vertex is written, changed or not, so the output keeps the input's
                // point count and order.
                using (StreamWriter outputFile = File.CreateText(me_fi + "_WEX.gmm"))
                {
                    for (int i = 0; i < npts; i++)
                    {
                        // Right-hand flank: point 2, its right corner, point 1's right corner,
                        // point 1. Height rises from z1 at the anchor line by 1/slope 2 per unit
                        // of distance.
                        if (is_in_pol(topo_co[i].cox, topo_co[i].coy, x2, y2, x2_ep, y2_ep, x1_ep, y1_ep, x1, y1, 4))
                        {
                            if (x1 == x2)
                            {
                                // Vertical anchor line: the distance is just the x gap.
                                pa_en10 = Math.Abs(x1 - topo_co[i].cox);
                            }
                            else
                            {
                                // The vertical gap to the anchor line times the size of the
                                // bearing's cosine, which is the perpendicular distance for every
                                // bearing. When x1 == x2 the x difference is used instead.
                                pa_en3 = (topo_co[i].cox - x1) * Math.Tan(pa_angg1) + y1;
                                pa_en10 = Math.Abs((pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg1));
                            }

                            if (Convert.ToDouble(z1_txb.Text)+ pa_en10 / Convert.ToDouble(slp2_txb.Text)<topo_co[i].coz)
                            {
                                topo_co[i].coz = Convert.ToDouble(z1_txb.Text) + pa_en10 / Convert.ToDouble(slp2_txb.Text);
                            }
                        }
                        // Point-1 end triangle, spanning the anchor and both point-1 corners; the
                        // same foot and distance steps as before the loop run here for each
                        // vertex.
                        if (is_in_pol(topo_co[i].cox, topo_co[i].coy, x1, y1, x1_ep, y1_ep, x1_ap, y1_ap, 0, 0, 3))
                        {
                            if (x1_ep == x1_ap)
                            {
                                pa_en1 = x1_ep;
                                pa_en2 = topo_co[i].coy;
                                pa_slope1 = pa_en13 + pa_slope * Math.Abs(y1_ep - pa_en2);
                                pa_en10 = Math.Abs(x1_ep - topo_co[i].cox);
                            }
                            else
                            {
                                pa_en3 = (topo_co[i].cox - x1_ep) * Math.Tan(pa_angg2) + y1_ep;
                                pa_en1 = topo_co[i].cox - Math.Sin(pa_angg2) * (pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg2);
                                pa_en2 = pa_en3 - Math.Sin(pa_angg2) * (pa_en3 - topo_co[i].coy) * Math.Sin(pa_angg2);
                                pa_slope1 = pa_en13 + pa_slope * Math.Pow(Math.Pow(pa_en1 - x1_ep, 2) + Math.Pow(pa_en2 - y1_ep, 2), 0.5);
                                pa_en10 = Math.Abs((pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg2));
                            }
                            // Height falls from the edge height at the foot by pa_en12 per unit of
                            // distance toward the anchor. pa_en12 was computed once for point 1
                            // and is also used in the point-2 triangle.
                            if (pa_slope1 - pa_en10 * pa_en12< topo_co[i].coz)
                            {
                                topo_co[i].coz = pa_slope1 - pa_en10 * pa_en12;
                            }
                                
                        }
                            // Left-hand flank through the two left corners, rising by 1/slope 1
                            // per unit of distance from the anchor line.
                            if (is_in_pol(topo_co[i].cox, topo_co[i].coy, x1, y1, x1_ap, y1_ap, x2_ap, y2_ap, x2, y2, 4))
                        {
                            if (x1 == x2)
                            {
                                pa_en10 = Math.Abs(x1 - topo_co[i].cox);
                            }
                            else
                            {
                                pa_en3 = (topo_co[i].cox - x1) * Math.Tan(pa_angg1) + y1;
                                pa_en10 = Math.Abs((pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg1));
                            }
                            if (Convert.ToDouble(z1_txb.Text) + pa_en10 / Convert.ToDouble(slp1_txb.Text) < topo_co[i].coz)
                            {
                                topo_co[i].coz = Convert.ToDouble(z1_txb.Text) + pa_en10 / Convert.ToDouble(slp1_txb.Text);
                            }
                        }
                        // Point-2 end triangle. pa_en13 and pa_slope, both computed before the
                        // loop, are applied along the point-2 edge measured from its right corner.
                        if (is_in_pol(topo_co[i].cox, topo_co[i].coy, x2, y2, x2_ap, y2_ap, x2_ep, y2_ep, 0, 0, 3))
                        {
                            if (x2_ep == x2_ap)
                            {
                                pa_en1 = x2_ep;
                                pa_en2 = topo_co[i].coy;
                                pa_slope1 = pa_en13 + pa_slope * Math.Abs(y2_ep - pa_en2);
                                pa_en10 = Math.Abs(x2_ep - topo_co[i].cox);
                            }
                            else
                            {
                                pa_en3 = (topo_co[i].cox - x2_ep) * Math.Tan(pa_angg3) + y2_ep;
                                pa_en1 = topo_co[i].cox - Math.Sin(pa_angg3) * (pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg3);
                                pa_en2 = pa_en3 - Math.Sin(pa_angg3) * (pa_en3 - topo_co[i].coy) * Math.Sin(pa_angg3);
                                pa_slope1 = pa_en13 + pa_slope * Math.Pow(Math.Pow(pa_en1 - x2_ep, 2) + Math.Pow(pa_en2 - y2_ep, 2), 0.5);
                                pa_en10 = Math.Abs((pa_en3 - topo_co[i].coy) * Math.Cos(pa_angg3));
                            }
                            if (pa_slope1 - pa_en10 * pa_en12 < topo_co[i].coz)
                            {
                                topo_co[i].coz = pa_slope1 - pa_en10 * pa_en12;
                            }

                        }
                        outputFile.WriteLine(topo_co[i].cox.ToString() + " " + topo_co[i].coy.ToString() + " " + topo_co[i].coz.ToString());
                    }
                }
                // History entry: WEX, the space-free path stem, the raw field texts in the order
                // restore_W_Exca reads them, then the snap flag. The typed coordinates are stored,
                // not the snapped ones.
                Main.his_arr[Main.his_ar_co] = "WEX " + Rem_Spa(me_fi) + " " + x1_txb.Text + " " + y1_txb.Text + " " + z1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + ang1_txb.Text + " " + slp1_txb.Text + " " + exc_ext_txb.Text + " " + ang2_txb.Text + " " + slp2_txb.Text + " " + snap;
                // his_ar_co is the next free slot in Main's shared history array.
                Main.his_ar_co++;
                // The 3D form's text boxes receive file names with the extension, while top_me and
                // bot_me are left holding full paths without it, so each name is set before its
                // text box update and reset after it.
                _3DM.top_me = me_fi + "_WEX.gmm";
                Handle_3dm.change_top_txb(Path.GetFileName(_3DM.top_me));
                _3DM.top_me = me_fi + "_WEX";
                _3DM.bot_me = me_fi + ".gmm";
                Handle_3dm.change_bot_txb(Path.GetFileName(_3DM.bot_me));
                _3DM.bot_me = me_fi;
                Handle_main.refre_hist();
            }
        }

        /// <summary>
        /// Returns true when (x, y) lies inside or on the boundary of a plan triangle (nn == 3, x4t
        /// and y4t unused) or quadrilateral (any other nn). Each edge gets an on-edge test, then
        /// adds the signed angle it subtends at the point to ang. The sum is about ±2π inside and
        /// about 0 outside, so either vertex order works.
        /// </summary>
        bool is_in_pol(double x, double y, double x1t, double  y1t, double x2t, double y2t, double x3t, double y3t, double x4t, double y4t,int nn)
        {
            double a, b, c, d, ang = 0, sgg, doub1, m, x1, y1, ap_Sl;
            double z;
            bool bl = false;
            m = x1t;
            z = y1t;
            x1 = x2t;
            y1 = y2t;
            a = m - x;
            c = z - y;
            b = x1 - x;
            d = y1 - y;
            // Edge from (m, z) to (x1, y1); a to d are the vectors from the test point to its two
            // ends. A vertical edge counts as hit only for an exactly equal x with y between the
            // ends.
            if (m == x1)
            {
                if (m == x)
                {
                    if (z > y1)
                    {
                        if (z >= y && y >= y1)
                        {
                            bl = true;
                        }
                    }
                    else
                    {
                        if (z <= y && y <= y1)
                        {
                            bl = true;
                        }
                    }
                }
            }
            else
            {
                // For a sloped edge, the point must be within 0.1 in y of the edge's line at its
                // x. Together the four cases accept any x between the x values of the two ends.
                ap_Sl = (y1 - z) / (x1 - m);
                if (Math.Abs((x - m) * ap_Sl + z - y) < 0.1)
                {
                    if (ap_Sl >= 0)
                    {
                        if (y1 >= z)
                        {
                            if (a <= 0)
                            {
                                if (0 <= b)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl >= 0)
                    {
                        if (z >= y1)
                        {
                            if (b <= 0)
                            {
                                if (0 <= a)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl < 0)
                    {
                        if (y1 > z)
                        {
                            if (b <= 0)
                            {
                                if (0 <= a)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl < 0)
                    {
                        if (z > y1)
                        {
                            if (a <= 0)
                            {
                                if (0 <= b)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                }
            }
            // The sign of the cross product gives the turn direction, and acos of the normalised
            // dot product gives its size. A point on a vertex has a zero vector, so that edge adds
            // nothing. Example: the centre of the unit square (0,0),(1,0),(1,1),(0,1) sees each
            // edge at +π/2, summing to 2π.
            sgg = a * d - b * c;
            doub1 = 1;
            if (sgg < 0)
            {
                doub1 = -1;
            }
            if (a != 0 || c != 0)
            {
                if (b != 0 || d != 0)
                {
                    ang = ang + doub1 * Math.Acos((a * b + c * d) / (Math.Pow(Math.Pow(a, 2) + Math.Pow(c, 2), 0.5) * Math.Pow(Math.Pow(b, 2) + Math.Pow(d, 2), 0.5)));
                }
            }
            // Second edge, from vertex 2 to vertex 3.
            m = x2t;
            z = y2t;
            x1 = x3t;
            y1 = y3t;
            a = m - x;
            c = z - y;
            b = x1 - x;
            d = y1 - y;
            if (m == x1)
            {
                if (m == x)
                {
                    if (z > y1)
                    {
                        if (z >= y && y >= y1)
                        {
                            bl = true;
                        }
                    }
                    else
                    {
                        if (z <= y && y <= y1)
                        {
                            bl = true;
                        }
                    }
                }
            }
            else
            {
                ap_Sl = (y1 - z) / (x1 - m);
                if (Math.Abs((x - m) * ap_Sl + z - y) < 0.1)
                {
                    if (ap_Sl >= 0)
                    {
                        if (y1 >= z)
                        {
                            if (a <= 0)
                            {
                                if (0 <= b)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl >= 0)
                    {
                        if (z >= y1)
                        {
                            if (b <= 0)
                            {
                                if (0 <= a)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl < 0)
                    {
                        if (y1 > z)
                        {
                            if (b <= 0)
                            {
                                if (0 <= a)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                    if (ap_Sl < 0)
                    {
                        if (z > y1)
                        {
                            if (a <= 0)
                            {
                                if (0 <= b)
                                {
                                    bl = true;
                                }
                            }
                        }
                    }
                }
            }
            sgg = a * d - b * c;
            doub1 = 1;
            if (sgg < 0)
            {
                doub1 = -1;
            }
            if (a != 0 || c != 0)
            {
                if (b != 0 || d != 0)
                {
                    ang = ang + doub1 * Math.Acos((a * b + c * d) / (Math.Pow(Math.Pow(a, 2) + Math.Pow(c, 2), 0.5) * Math.Pow(Math.Pow(b, 2) + Math.Pow(d, 2), 0.5)));
                }
            }
            // A triangle closes from vertex 3 back to vertex 1.
            if (nn == 3)
            {
                m = x3t;
                z = y3t;
                x1 = x1t;
                y1 = y1t;
                a = m - x;
                c = z - y;
                b = x1 - x;
                d = y1 - y;
                if (m == x1)
                {
                    if (m == x)
                    {
                        if (z > y1)
                        {
                            if (z >= y && y >= y1)
                            {
                                bl = true;
                            }
                        }
                        else
                        {
                            if (z <= y && y <= y1)
                            {
                                bl = true;
                            }
                        }
                    }
                }
                else
                {
                    ap_Sl = (y1 - z) / (x1 - m);
                    if (Math.Abs((x - m) * ap_Sl + z - y) < 0.1)
                    {
                        if (ap_Sl >= 0)
                        {
                            if (y1 >= z)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl >= 0)
                        {
                            if (z >= y1)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (y1 > z)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (z > y1)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                    }
                }
                sgg = a * d - b * c;
                doub1 = 1;
                if (sgg < 0)
                {
                    doub1 = -1;
                }
                if (a != 0 || c != 0)
                {
                    if (b != 0 || d != 0)
                    {
                        ang = ang + doub1 * Math.Acos((a * b + c * d) / (Math.Pow(Math.Pow(a, 2) + Math.Pow(c, 2), 0.5) * Math.Pow(Math.Pow(b, 2) + Math.Pow(d, 2), 0.5)));
                    }
                }
            }
            else
            {
                // A quadrilateral adds the edge from vertex 3 to vertex 4, then closes from vertex
                // 4 to vertex 1.
                m = x3t;
                z = y3t;
                x1 = x4t;
                y1 = y4t;
                a = m - x;
                c = z - y;
                b = x1 - x;
                d = y1 - y;
                if (m == x1)
                {
                    if (m == x)
                    {
                        if (z > y1)
                        {
                            if (z >= y && y >= y1)
                            {
                                bl = true;
                            }
                        }
                        else
                        {
                            if (z <= y && y <= y1)
                            {
                                bl = true;
                            }
                        }
                    }
                }
                else
                {
                    ap_Sl = (y1 - z) / (x1 - m);
                    if (Math.Abs((x - m) * ap_Sl + z - y) < 0.1)
                    {
                        if (ap_Sl >= 0)
                        {
                            if (y1 >= z)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl >= 0)
                        {
                            if (z >= y1)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (y1 > z)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (z > y1)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                    }
                }
                sgg = a * d - b * c;
                doub1 = 1;
                if (sgg < 0)
                {
                    doub1 = -1;
                }
                if (a != 0 || c != 0)
                {
                    if (b != 0 || d != 0)
                    {
                        ang = ang + doub1 * Math.Acos((a * b + c * d) / (Math.Pow(Math.Pow(a, 2) + Math.Pow(c, 2), 0.5) * Math.Pow(Math.Pow(b, 2) + Math.Pow(d, 2), 0.5)));
                    }
                }
                m = x4t;
                z = y4t;
                x1 = x1t;
                y1 = y1t;
                a = m - x;
                c = z - y;
                b = x1 - x;
                d = y1 - y;
                if (m == x1)
                {
                    if (m == x)
                    {
                        if (z > y1)
                        {
                            if (z >= y && y >= y1)
                            {
                                bl = true;
                            }
                        }
                        else
                        {
                            if (z <= y && y <= y1)
                            {
                                bl = true;
                            }
                        }
                    }
                }
                else
                {
                    ap_Sl = (y1 - z) / (x1 - m);
                    if (Math.Abs((x - m) * ap_Sl + z - y) < 0.1)
                    {
                        if (ap_Sl >= 0)
                        {
                            if (y1 >= z)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl >= 0)
                        {
                            if (z >= y1)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (y1 > z)
                            {
                                if (b <= 0)
                                {
                                    if (0 <= a)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                        if (ap_Sl < 0)
                        {
                            if (z > y1)
                            {
                                if (a <= 0)
                                {
                                    if (0 <= b)
                                    {
                                        bl = true;
                                    }
                                }
                            }
                        }
                    }
                }
                sgg = a * d - b * c;
                doub1 = 1;
                if (sgg < 0)
                {
                    doub1 = -1;
                }
                if (a != 0 || c != 0)
                {
                    if (b != 0 || d != 0)
                    {
                        ang = ang + doub1 * Math.Acos((a * b + c * d) / (Math.Pow(Math.Pow(a, 2) + Math.Pow(c, 2), 0.5) * Math.Pow(Math.Pow(b, 2) + Math.Pow(d, 2), 0.5)));
                    }
                }
            }
            // A point already found on an edge stays true whatever the sum.
            if (Math.Abs(ang) > 0.1)
            {
                bl = true;
            }
            return bl;
        }
        /// <summary>
        /// Clears both points and levels, sets Main.cont_i back to 0 and has Main redraw its
        /// points. The angle, slope and extension fields and the opened mesh are left as they are.
        /// </summary>
        private void Reset_Click_1(object sender, EventArgs e)
        {
            x1_txb.Clear();
            y1_txb.Clear();
            x2_txb.Clear();
            y2_txb.Clear();
            z1_txb.Clear();
            z2_txb.Clear();
            Main.cont_i = 0;
            Handle_main.Refre_ptos();
        }

        private void paste_btn_Click_1(object sender, EventArgs e)
        {
            char[] row_splitter = { '\n', '\r' };
            char[] column_splitter = { '\t', ' ' };
            //receive clipboard text, split by rows
            if (Clipboard.ContainsText())
            {
                // Splitting on both \r and \n and dropping empty entries turns CRLF text into one
                // entry per row. Columns are split on single tabs or spaces, and a row with fewer
                // than 3 fields is refused like a single row.
                var raw_strs = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(row_splitter,
                                                                                    StringSplitOptions.RemoveEmptyEntries);
                // Only the first two rows are used: row one fills point 1 and row two point 2, and
                // any further rows are ignored.
                if (raw_strs .Length >= 2 && Array.TrueForAll(raw_strs, r => r.Split(column_splitter).Length >= 3))
                {
                    x1_txb.Text = raw_strs[0].Split(column_splitter)[0];
                    y1_txb.Text = raw_strs[0].Split(column_splitter)[1];
                    z1_txb.Text = raw_strs[0].Split(column_splitter)[2];
                    x2_txb.Text = raw_strs[1].Split(column_splitter)[0];
                    y2_txb.Text = raw_strs[1].Split(column_splitter)[1];
                    z2_txb.Text = raw_strs[1].Split(column_splitter)[2];
                    Main.cont_i = 2;
                }
                else
                    MessageBox.Show("Incorrect Format or Number of Lines");
            }
        }

        /// <summary>
        /// Caps angle 1 at 85 degrees as the user types, so for entries from 0 to 85 the
        /// 1/cos(angle 1) factor in gen_da_bt_Click stays at most about 11.5. Text that does not
        /// parse is left alone.
        /// </summary>
        private void ang1_txb_TextChanged(object sender, EventArgs e)
        {
            double ang_val;
            if (double.TryParse(ang1_txb.Text, out ang_val) && ang_val > 85)
            {
                ang1_txb.Text = "85";
            }
        }

        /// <summary>
        /// The same cap for angle 2, which scales the right-hand corners.
        /// </summary>
        private void ang2_txb_TextChanged(object sender, EventArgs e)
        {
            double ang_val;
            if (double.TryParse(ang2_txb.Text, out ang_val) && ang_val > 85)
            {
                ang2_txb.Text = "85";
            }
        }

        /// <summary>
        /// Keeps Z2 equal to Z1. An empty Z1 is not copied, so clearing one field leaves the other.
        /// </summary>
        private void z1_txb_TextChanged(object sender, EventArgs e)
        {
            if(z1_txb.Text!="")
                z2_txb.Text = z1_txb.Text;
        }

        /// <summary>
        /// Mirror of the handler above, so editing either level updates both.
        /// </summary>
        private void z2_txb_TextChanged(object sender, EventArgs e)
        {
            if (z2_txb.Text != "")
                z1_txb.Text = z2_txb.Text;
        }
    }
}
