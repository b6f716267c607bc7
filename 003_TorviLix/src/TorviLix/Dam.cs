/*
 * Collects the inputs for inserting a dam into a surface mesh (a mesh file, crest elevation and
 * width, upstream and downstream slopes, two to four axis points and a snap flag) and runs the
 * external program named by Main.GMex with them. The constructor checks the license arguments
 * first. restore_Dam refills the form from a history entry, and gen_da_bt_Click validates and
 * reorders the points, writes an entry of the same layout to Main.his_arr and launches the
 * program. The segment radio buttons and the TextChanged handlers keep points 3 and 4 enabled and
 * filled only when the chosen segment count uses them, while Main.cont_i, shared with Main, is set
 * or lowered as points are filled or cleared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace TorviLix
{
    public partial class Dam : System.Windows.Forms.Form
    {
        /// <summary>
        /// Path of the chosen mesh without its ".gmm" extension; it stays null until a mesh is
        /// opened or restored, and generation does nothing while it is null.
        /// </summary>
        private String me_fi;
        /// <summary>
        /// Last X values parsed by gen_da_bt_Click; they keep their previous values when a parse
        /// fails, so the ordering checks can see values from an earlier click.
        /// </summary>
        double x1;
        double x2;
        double x3;
        double x4;
        _3DM Handle_3dm;
        Main Handle_main;

        /// <summary>
        /// One Process object reused for every generation run; its StartInfo is overwritten before
        /// each Start.
        /// </summary>
        Process start_gen_da = new Process();

      

        /// <summary>
        /// islic is compared with cod_str, lic_dat and lic_dat2 are slash-separated dates, and
        /// lic_days is the number of days the license stays valid after lic_dat.
        /// </summary>
        public Dam(Main mhandle, _3DM fhandle, String islic, int lic_days, String lic_dat, String lic_dat2, String cod_str)
        {

            InitializeComponent();
            this.BackColor = Color.FromArgb(198, 216, 234);

            Handle_3dm = fhandle;
            Handle_main = mhandle;


            //*******************************************************************************************
            if (islic == null)
            {
                MessageBox.Show("License File Not Found, visit www.meshvendor.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            //comprueba que numero de licencia sea diferente a null 
            else
            {
                //Crea Objeto Tipo DATE
                DateTime LIC_DATE = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));

                //Crea Objeto de fecha Actual
                DateTime today_date = System.DateTime.Today;
                //Crea Objeto Actual del Archivo 2 
                DateTime sys_date = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                //Calcula diferencia entre fecha de licencia y actual
                if ((today_date - LIC_DATE).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                if (today_date < sys_date)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }

            // This comparison runs after the date checks and also when islic is null, so a null
            // islic gets this message as well.
            if (islic != cod_str)//cod_str, tipo numerico se convierte a string 
                                 //islic licencia archivo
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            //*******************************************************************************************

        }

        /// <summary>
        /// info is one space-separated history entry as built by gen_da_bt_Click: token 0 is the
        /// tag, 1 the mesh path, 2 to 5 crest elevation, crest width, upstream and downstream
        /// slope, 6 to 9 points 1 and 2, then the optional points 3 and 4 and finally the snap
        /// flag. The token count picks the mode: 11 for one segment, 13 for two, 15 for three.
        /// </summary>
        public void restore_Dam(String info)
        {
            // The stored path has no extension, so ".gmm" is added back for display; the path is
            // passed through Handle_main.Add_Spa before it is kept in me_fi.
            op_me_fi_txb.Text = Path.GetFileName(info.Split(' ')[1]) + ".gmm";
            me_fi = Handle_main.Add_Spa(info.Split(' ')[1]);
            da_cr_el_txb.Text = info.Split(' ')[2];
            da_cr_wi_txb.Text = info.Split(' ')[3];
            up_sl_txb.Text = info.Split(' ')[4];
            dw_sl_txb.Text = info.Split(' ')[5];
            x1_txb.Text = info.Split(' ')[6];
            y1_txb.Text = info.Split(' ')[7];
            x2_txb.Text = info.Split(' ')[8];
            y2_txb.Text = info.Split(' ')[9];
            if (info.Split(' ').Count() == 11)
            {
                // Selecting one segment clears points 3 and 4.
                seg1_rb.Checked = true;
                if (info.Split(' ')[10] == "true")
                {
                    snap_chb.Checked = true;
                }
                else
                {
                    snap_chb.Checked = false;
                }
                // Main.cont_i is set to the number of points this entry fills: 2, 3 or 4.
                Main.cont_i = 2;
            }
            if (info.Split(' ').Count() == 13)
            {
                // The radio button is checked before points 3 and 4 are written because its
                // CheckedChanged handler clears those boxes; the reverse order would erase the
                // restored values.
                seg2_rb.Checked = true;
                x3_txb.Text = info.Split(' ')[10];
                y3_txb.Text = info.Split(' ')[11];
                if (info.Split(' ')[12] == "true")
                {
                    snap_chb.Checked = true;
                }
                else
                {
                    snap_chb.Checked = false;
                }
                Main.cont_i = 3;
            }
            if (info.Split(' ').Count() == 15)
            {
                seg3_rb.Checked = true;
                x3_txb.Text = info.Split(' ')[10];
                y3_txb.Text = info.Split(' ')[11];
                x4_txb.Text = info.Split(' ')[12];
                y4_txb.Text = info.Split(' ')[13];
                if (info.Split(' ')[14] == "true")
                {
                    snap_chb.Checked = true;
                }
                else
                {
                    snap_chb.Checked = false;
                }
                Main.cont_i = 4;
            }
        }

        private void op_me_fi_bt_Click(object sender, EventArgs e)
        {

            // A local dialog is used here, not the designer's openFileDialog1 field.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "TorviLix Files (*.gmm)|*.gmm";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.StreamReader sr = new

                  System.IO.StreamReader(openFileDialog1.FileName))
                {
                    op_me_fi_txb.Text = Path.GetFileName(openFileDialog1.FileName);

                    // Strips the four characters of ".gmm", so a file chosen as site.gmm gives
                    // me_fi = site; the full path, extension included, goes to Topo_Load.
                    me_fi = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length - 4);
                    Handle_main.Topo_Load(openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Runs on every change of the button, checked or unchecked, and disables and empties both
        /// optional points.
        /// </summary>
        private void seg1_rb_CheckedChanged(object sender, EventArgs e)
        {
            x3_txb.Enabled = false;
            y3_txb.Enabled = false;
            x3_txb.Clear();
            y3_txb.Clear();
            x4_txb.Enabled = false;
            y4_txb.Enabled = false;
            x4_txb.Clear();
            y4_txb.Clear();
        }

        /// <summary>
        /// Runs when the button is checked or unchecked. The guard skips the reset when three
        /// segments is the selected mode, so switching from two to three segments does not erase
        /// point 3.
        /// </summary>
        private void seg2_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (!seg3_rb.Checked)
            {
            x3_txb.Enabled = true;
            y3_txb.Enabled = true;
            x3_txb.Clear();
            y3_txb.Clear();
            x4_txb.Enabled = false;
            y4_txb.Enabled = false;
            x4_txb.Clear();
            y4_txb.Clear();
        }
        }

        /// <summary>
        /// Point 3 keeps its text here and only point 4 is emptied, so a value entered in
        /// two-segment mode carries over.
        /// </summary>
        private void seg3_rb_CheckedChanged_1(object sender, EventArgs e)
        {
            x3_txb.Enabled = true;
            y3_txb.Enabled = true;
            x4_txb.Enabled = true;
            y4_txb.Enabled = true;
            x4_txb.Clear();
            y4_txb.Clear();
        }

        /// <summary>
        /// Validation runs in three passes: parse the X values, check that the points move steadily
        /// along X, then reverse the points if X decreases. Only when every pass leaves Control
        /// true and a mesh is loaded is the external program run and the history entry written.
        /// </summary>
        public void gen_da_bt_Click(object sender, EventArgs e)
        {
            bool Control = true;

            double num1;
            // Only the X fields are parsed; the Y fields and the crest and slope fields go to the
            // external program as typed.
            if (double.TryParse(x1_txb.Text, out num1))
                x1 = Convert.ToDouble(x1_txb.Text);
            else
            {
                Control = false;
                x1_txb.Clear();
                y1_txb.Clear();
            }

            if (double.TryParse(x2_txb.Text, out num1))
                x2 = Convert.ToDouble(x2_txb.Text);
            else
            {
                Control = false;
                x2_txb.Clear();
                y2_txb.Clear();
            }

            // Point 3 is parsed only in two- and three-segment modes, and point 4 only in
            // three-segment mode.
            if (seg2_rb.Checked || seg3_rb.Checked)
            {
                if (double.TryParse(x3_txb.Text, out num1))
                    x3 = Convert.ToDouble(x3_txb.Text);
                else
                {
                    Control = false;
                    x3_txb.Clear();
                    y3_txb.Clear();
                }
            }

            if (seg3_rb.Checked)
            {
                if (double.TryParse(x4_txb.Text, out num1))
                    x4 = Convert.ToDouble(x4_txb.Text);
                else
                {
                    Control = false;
                    x4_txb.Clear();
                    y4_txb.Clear();
                }
            }




                      // When X decreases from point 1 to point 2, every later point must keep
                      // decreasing. For example x1=500, x2=300 needs x3 <= 300 and then x4 <= x3.
                      // Equal X values pass.
                      if (x2 < x1)
            {
                if (Control)
                {
                    if (seg2_rb.Checked || seg3_rb.Checked)
                    {
                        if (x3 > x2)
                        {
                            MessageBox.Show("X3 has to be smaller than X2", "ERROR");
                            x3_txb.Clear();
                            y3_txb.Clear();
                            x4_txb.Clear();
                            y4_txb.Clear();
                            Control = false;
                            // Point 3 is cleared here, and point 4 with three segments.
                            Main.cont_i = Main.cont_i - 1;
                            if (seg3_rb.Checked) Main.cont_i = Main.cont_i - 1;
                        }
                    }
                }
                // Because this check also needs Control, it is skipped once an earlier failure has
                // cleared point 3.
                if (seg3_rb.Checked)
                {
                    if (Control)
                    {
                        if (x4 > x3)
                        {
                            MessageBox.Show("X4 has to be smaller than X3", "ERROR");
                            x4_txb.Clear();
                            y4_txb.Clear();
                            Control = false;
                            // Only point 4 is cleared here, so Main.cont_i drops by one.
                            Main.cont_i = Main.cont_i - 1;
                        }
                    }
                }

            }


            // This is the mirror case for increasing X, where each later point must be at least as
            // large as the one before. With x2 == x1 neither block runs, so no ordering is
            // enforced.
            if (x2 > x1)
            {
                if (Control)
                {
                    if (seg2_rb.Checked || seg3_rb.Checked)
                    {
                        if (x3 < x2)
                        {
                            MessageBox.Show("X3 has to be larger than X2", "ERROR");
                            x3_txb.Clear();
                            y3_txb.Clear();
                            x4_txb.Clear();
                            y4_txb.Clear();
                            Control = false;
                            Main.cont_i = Main.cont_i - 1;
                            if (seg3_rb.Checked) Main.cont_i = Main.cont_i - 1;
                        }
                    }
                }
                if (seg3_rb.Checked)
                {
                    if (Control)
                    {
                        if (x4 < x3)
                        {
                            MessageBox.Show("X4 has to be larger than X3", "ERROR");
                            x4_txb.Clear();
                            y4_txb.Clear();
                            Control = false;
                            Main.cont_i = Main.cont_i - 1;
                        }
                    }
                }

            }

         

            // Reverses the point order in the text boxes so the axis always runs toward increasing
            // X. With three points 500, 300, 100, swapping points 1 and 3 gives 100, 300, 500 and
            // point 2 stays put. With four points, 1 and 4 swap and 2 and 3 swap. Only the text
            // changes, not the x1 to x4 fields.
            if (x2 < x1)
            {

                if (Control)
                {
                    string tem;
                    if (seg1_rb.Checked)
                    {

                        tem = x1_txb.Text;
                        x1_txb.Text = x2_txb.Text;
                        x2_txb.Text = tem;

                        tem = y1_txb.Text;
                        y1_txb.Text = y2_txb.Text;
                        y2_txb.Text = tem;



                    }
                    if (seg2_rb.Checked)
                    {

                        tem = x1_txb.Text;
                        x1_txb.Text = x3_txb.Text;
                        x3_txb.Text = tem;

                        tem = y1_txb.Text;
                        y1_txb.Text = y3_txb.Text;
                        y3_txb.Text = tem;

                    }
                    if (seg3_rb.Checked)
                    {

                        tem = x1_txb.Text;
                        x1_txb.Text = x4_txb.Text;
                        x4_txb.Text = tem;

                        tem = y1_txb.Text;
                        y1_txb.Text = y4_txb.Text;
                        y4_txb.Text = tem;

                        tem = x2_txb.Text;
                        x2_txb.Text = x3_txb.Text;
                        x3_txb.Text = tem;

                        tem = y2_txb.Text;
                        y2_txb.Text = y3_txb.Text;
                        y3_txb.Text = tem;

                    }
                }
            }

            //Pasar datos del 3DM y el MESH generado a activa-executable donde se generará la malla-----------------------------------------------
            String snaper;
            if (snap_chb.Checked)
            {
                snaper = "true";

            }
            else
            {
                snaper = "false";
            }

            if (Control && me_fi != null)
            {
                start_gen_da.StartInfo.CreateNoWindow = false;
                start_gen_da.StartInfo.UseShellExecute = false;
                start_gen_da.StartInfo.FileName = Main.GMex;
                start_gen_da.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                if (seg1_rb.Checked)
                {
                    // Program arguments begin with the mode "4". The history entry holds the same
                    // values with "DAM" in that position, which gives the 11, 13 or 15 tokens that
                    // restore_Dam expects.
                    start_gen_da.StartInfo.Arguments = "4" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + snaper;
                    Main.his_arr[Main.his_ar_co] = "DAM" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + snaper;
                    // his_ar_co is the next free slot in Main.his_arr and moves up by one for each
                    // run.
                    Main.his_ar_co++;
                }

                if (seg2_rb.Checked)
                {
                    start_gen_da.StartInfo.Arguments = "4" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + x3_txb.Text + " " + y3_txb.Text + " " + snaper;
                    Main.his_arr[Main.his_ar_co] = "DAM" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + x3_txb.Text + " " + y3_txb.Text + " " + snaper;
                    Main.his_ar_co++;
                }
                if (seg3_rb.Checked)
                {
                    start_gen_da.StartInfo.Arguments = "4" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + x3_txb.Text + " " + y3_txb.Text + " " + x4_txb.Text + " " + y4_txb.Text + " " + snaper;
                    Main.his_arr[Main.his_ar_co] = "DAM" + " " + Handle_main.Rem_Spa(me_fi) + " " + da_cr_el_txb.Text + " " + da_cr_wi_txb.Text + " " + up_sl_txb.Text + " " + dw_sl_txb.Text + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + x3_txb.Text + " " + y3_txb.Text + " " + x4_txb.Text + " " + y4_txb.Text + " " + snaper;
                    Main.his_ar_co++;
                }

                start_gen_da.Start();
                // This blocks the form's thread until the external program exits, so the result
                // file can be used right after.
                start_gen_da.WaitForExit();

                // top_me is given the ".gmm" name only long enough to display it, then set back to
                // the name without extension. bot_me gets the same treatment with the original
                // mesh.
                _3DM.top_me = me_fi + "_DAM.gmm";
                Handle_3dm.change_top_txb(Path.GetFileName(_3DM.top_me));
                _3DM.top_me = me_fi + "_DAM";



                _3DM.bot_me = me_fi + ".gmm";
                Handle_3dm.change_bot_txb(Path.GetFileName(_3DM.bot_me));
                _3DM.bot_me = me_fi;

                Handle_main.refre_hist();
            }
        }

        private void x1_txb_TextChanged(object sender, EventArgs e)
        {

        }

        private void x2_txb_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The box is disabled in one-segment mode, so text can only arrive from code such as a
        /// paste or a restore; it is dropped in that mode.
        /// </summary>
        private void x3_txb_TextChanged(object sender, EventArgs e)
        {
            if (seg1_rb.Checked)
            {
                x3_txb.Clear();
            }
        }

        private void y3_txb_TextChanged(object sender, EventArgs e)
        {
            if (seg1_rb.Checked)
            {
                y3_txb.Clear();
            }
        }


        /// <summary>
        /// Point 4 is used only with three segments, so any text set in one- or two-segment mode is
        /// removed.
        /// </summary>
        private void x4_txb_TextChanged_1(object sender, EventArgs e)
        {
            if (seg1_rb.Checked)
            {
                x4_txb.Clear();
            }
            if (seg2_rb.Checked)
            {
                x4_txb.Clear();
            }
        }

        private void y4_txb_TextChanged_1(object sender, EventArgs e)
        {
            if (seg1_rb.Checked)
            {
                y4_txb.Clear();
            }
            if (seg2_rb.Checked)
            {
                y4_txb.Clear();
            }
        }

        private void da_cr_el_txb_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties all eight point boxes, sets Main.cont_i to zero, and asks Main to redraw its
        /// points with Refre_ptos.
        /// </summary>
        private void Reset_Click(object sender, EventArgs e)
        {
            x1_txb.Clear();
            y1_txb.Clear();
            x2_txb.Clear();
            y2_txb.Clear();
            x3_txb.Clear();
            y3_txb.Clear();
            x4_txb.Clear();
            y4_txb.Clear();
            Main.cont_i = 0;
            Handle_main.Refre_ptos();
        }

        private void paste_btn_Click(object sender, EventArgs e)
        {
            char[] breaker1 = new char[2] { '\n', '\r' };
            char[] breaker2 = new char[2] { '\t', ' ' };
            if (Clipboard.ContainsText() == true)
            {
                // Lines are split on CR and LF with empty entries removed, so CRLF and blank lines
                // do not count. Each line must start with x and y separated by a single tab or
                // space, or the paste is refused. For example "100\t200\r\n300 400" gives X1=100
                // Y1=200 X2=300 Y2=400.
                var readtext = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(breaker1, StringSplitOptions.RemoveEmptyEntries);
                // Needs at least two lines, and every line must split into at least two fields.
                // Lines beyond those the selected mode uses are ignored.
                if (readtext.Length >= 2 && Array.TrueForAll(readtext, r => r.Split(breaker2).Length >= 2))
                {
                    x1_txb.Text = readtext[0].Split(breaker2)[0];
                    y1_txb.Text = readtext[0].Split(breaker2)[1];
                    x2_txb.Text = readtext[1].Split(breaker2)[0];
                    y2_txb.Text = readtext[1].Split(breaker2)[1];
                    Main.cont_i = 2;
                    // If fewer lines are pasted than the mode needs, the extra point boxes keep
                    // their old text and Main.cont_i stays at 2.
                    if (seg2_rb.Checked && readtext.Length >= 3)
                    {
                        x3_txb.Text = readtext[2].Split(breaker2)[0];
                        y3_txb.Text = readtext[2].Split(breaker2)[1];
                        Main.cont_i = 3;
                    }
                    if (seg3_rb.Checked && readtext.Length >= 4)
                    {
                        x3_txb.Text = readtext[2].Split(breaker2)[0];
                        y3_txb.Text = readtext[2].Split(breaker2)[1];
                        x4_txb.Text = readtext[3].Split(breaker2)[0];
                        y4_txb.Text = readtext[3].Split(breaker2)[1];
                        Main.cont_i = 4;

                    }
                }
                else
                {
                    MessageBox.Show("Incorrect Format or Number of Lines");
                }
            }
        }

    }
}
