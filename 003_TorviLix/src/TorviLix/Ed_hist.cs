/*
 * Shows the loaded command history in pages of 20 rows, lets the user edit the settings of 3DM
 * meshing commands, and writes the edited commands back to Main. Load_hist builds a row of
 * controls for each command on the page, naming them so that upd_hist can find them again by the
 * row's position on the page. hist_MouseClick copies each checkbox's state into the disabled text
 * box beside it, and upd_hist rebuilds each 3DM command string from those boxes. The Previous,
 * Next and Save handlers each run upd_hist first and go on only if it succeeds. Page changes then
 * call clean_form and Load_hist in that order, while Save copies the commands into Main.his_arr
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorviLix
{
    public partial class Ed_hist : Form
    {
        /// <summary>
        /// Static, so every open Ed_hist shares it. Arrays are references, so it is the same array
        /// the constructor received, and upd_hist's edits change that array directly.
        /// </summary>
        static string[] hist_ar; //history array with loaded commands
        /// <summary>
        /// Number of commands in hist_ar that are shown and saved. Entries past this count are
        /// never read.
        /// </summary>
        static int hcon; //history commands
        /// <summary>
        /// First command index on the current page, inclusive. It stays a multiple of 20.
        /// </summary>
        int h_ini;
        /// <summary>
        /// End of the current page, exclusive. Every page but the last is full, so h_fin - h_ini is
        /// 20 except on the last page.
        /// </summary>
        int h_fin;
        /// <summary>
        /// Save uses this to ask Main to refresh once the commands are copied back.
        /// </summary>
        Main Handle_main;

        public Ed_hist(Main mhandle, string[] h_te, int hc_te)
        {
            InitializeComponent();
            Handle_main = mhandle;
            hist_ar = h_te;
            hcon = hc_te;
            this.BackColor = Color.FromArgb(198, 216, 234);
            h_ini = 0;
            // With 45 commands the first page covers 0 to 20, and with 7 commands it covers 0 to
            // 7. With none, h_fin is 0 and Load_hist adds no rows.
            h_fin = Math.Min(20, hcon);
            // Load_hist runs after InitializeComponent, so the three buttons already hold Controls
            // indices 0 to 2, as itms assumes.
            Load_hist();
        }
        /// <summary>
        /// Index in Controls of the last control added. It starts at 2 because the designer adds
        /// the three buttons first. Load_hist raises it by one for each control, and clean_form
        /// removes controls back down to it.
        /// </summary>
        int itms = 2;
        /// <summary>
        /// Click handler for the row checkboxes. It builds the paired text box's name from the
        /// first two letters of the checkbox's name plus the digits after its third letter, then
        /// writes "true" or "false" there. For example, MGC5 gives MG5 and MeC12 gives Me12. Only
        /// one or two digits are read, which covers the page positions 0 to 19.
        /// </summary>
        private void hist_MouseClick(object sender, EventArgs e)
        {
            string nam;
            int ch=0;
            foreach (Control c in Controls)
            {
                if ((sender as Control).Equals(c)) 
                {
                    nam=c.Name.Substring(0,2);
                    if (c.Name.Length==4){ch= Convert.ToInt32(c.Name.Substring(3,1));}
                    if (c.Name.Length==5){ch= Convert.ToInt32(c.Name.Substring(3,2));}
                     if (((CheckBox)c).Checked == true){
                         Controls.Find(nam + ch.ToString(), true)[0].Text = "true";
                     }
                     else
                     {
                         Controls.Find(nam + ch.ToString(), true)[0].Text = "false";
                     }
                    
                }
            }
        }
        /// <summary>
        /// Adds the controls for the rows h_ini to h_fin. iet counts rows from 0 on the page and
        /// sets their height at 25 pixels per row, so row 3 has its title at y 95 and its separator
        /// line at y 113.
        /// </summary>
        private void Load_hist()
        {
            Label label; 
            CheckBox check; 
            TextBox txtbx; 
          
            int iet=0 ;


            for (int x = h_ini; x < h_fin; x++)
            {
                label = new Label();
                label.Width = 1800;
                label.Height = 2;
                label.Location = new Point(10, 38 + 25 * iet);
                label.Text = "¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯";
              
                label.BackColor = System.Drawing.Color.Transparent;
                // The separator and title labels are named from the command index x, while the 3DM
                // fields below use the page position iet, which is what upd_hist and
                // hist_MouseClick search for.
                label.Name = "Nam1" + x.ToString();
                this.Controls.Add(label);
                itms = itms + 1;
                label = new Label();
                label.Width = 170;
                label.Height = 20;
                label.Location = new Point(10, 20 + 25 * iet);
                // The title is the one-based command number plus a description chosen by the first
                // word. A first word not in this list leaves the title empty.
                if (hist_ar[x].Split(' ')[0] == "DAM") { label.Text = (x + 1).ToString() + " DAM, 3D Dam Fill"; }
                if (hist_ar[x].Split(' ')[0] == "CEX") { label.Text = (x + 1).ToString() + " CEX, 3D Circular Excavation"; }
                if (hist_ar[x].Split(' ')[0] == "MSE") { label.Text = (x + 1).ToString() + " MSE, 3D Vertical Fill (MSE Wall)"; }
                if (hist_ar[x].Split(' ')[0] == "FIL") { label.Text = (x + 1).ToString() + " FIL, 3D Polygonal Fill"; }
                if (hist_ar[x].Split(' ')[0] == "EXC") { label.Text = (x + 1).ToString() + " EXC, 3D Polygonal Excavation"; }
                if (hist_ar[x].Split(' ')[0] == "WEX") { label.Text = (x + 1).ToString() + " WEX, 3D Wedge Excavation"; }
                if (hist_ar[x].Split(' ')[0] == "FIN") { label.Text = (x + 1).ToString() + " FIN, 3D Finer Mesh"; }
                if (hist_ar[x].Split(' ')[0] == "HFI") { label.Text = (x + 1).ToString() + " HFI, 3D Horizontal Finer Mesh"; }
                if (hist_ar[x].Split(' ')[0] == "INT") { label.Text = (x + 1).ToString() + " INT, 3D Interface"; }
                if (hist_ar[x].Split(' ')[0] == "ADD") { label.Text = (x + 1).ToString() + " ADD, 3D Highest Elevation"; }
                if (hist_ar[x].Split(' ')[0] == "SUB") { label.Text = (x + 1).ToString() + " SUB, 3D Lowest Elevation"; }
                if (hist_ar[x].Split(' ')[0] == "3DM") { label.Text = (x + 1).ToString() + " 3DM, 3D Meshing"; }
                if (hist_ar[x].Split(' ')[0] == "FMT") { label.Text = (x + 1).ToString() + " FMT, 3D Flat Mesh & Topography"; }
                label.BackColor = System.Drawing.Color.Transparent;
                label.Name = "Nam2" + x.ToString();
                this.Controls.Add(label);
                itms = itms + 1;
                // Only 3DM commands get editable fields. They show words 5, 6, 8, 9, 15, 16 and 17
                // of the command split on single spaces, so a 3DM command needs at least 17 words.
                if (hist_ar[x].Split(' ')[0] == "3DM")
                {
                    label = new Label();
                    label.Width = 70;
                    label.Height = 20;
                    label.Location = new Point(180, 20 + 25 * iet);
                    label.Text = "Layer Height";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam3" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(250, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[5];
                    txtbx.Name = "Nam4" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 70;
                    label.Height = 20;
                    label.Location = new Point(305, 20 + 25 * iet);
                    label.Text = "Cutoff Height";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam5" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(375, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[6];
                    txtbx.Name = "Nam6" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 61;
                    label.Height = 20;
                    label.Location = new Point(430, 20 + 25 * iet);
                    label.Text = "Multi Group";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam7" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(490, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[8];
                    // The Multi Group, Merge, Change Cut off and Only Tetrahedra boxes are
                    // disabled. The user changes them through the checkbox beside each, which
                    // hist_MouseClick copies into the box.
                    txtbx.Enabled = false;
                    txtbx.Name = "MG" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 37;
                    label.Height = 20;
                    label.Location = new Point(565, 20 + 25 * iet);
                    label.Text = "Merge";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam8" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(600, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[9];
                    txtbx.Enabled = false;
                    txtbx.Name = "Me" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 70;
                    label.Height = 20;
                    label.Location = new Point(675, 20 + 25 * iet);
                    label.Text = "2nd Layer H.";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam9" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(745, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[15];
                    txtbx.Name = "Nam10" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 80;
                    label.Height = 20;
                    label.Location = new Point(800, 20 + 25 * iet);
                    label.Text = "Change Cut off";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam11" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(880, 17 + 25 * iet);
                    txtbx.Text = hist_ar[x].Split(' ')[16];
                    txtbx.Enabled = false;
                    txtbx.Name = "CC" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    label = new Label();
                    label.Width = 85;
                    label.Height = 20;
                    label.Location = new Point(960, 20 + 25 * iet);
                    label.Text = "Only Tetrahedra";
                    label.BackColor = System.Drawing.Color.Transparent;
                    label.Name = "Nam12" + iet.ToString();
                    this.Controls.Add(label);
                    itms = itms + 1;
                    txtbx = new TextBox();
                    txtbx.Width = 40;
                    txtbx.Height = 20;
                    txtbx.Location = new Point(1045, 17 + 25 * iet);
                    // Word 17 is optional. When the command has only 17 words, the Only Tetrahedra
                    // box is left empty.
                    if(hist_ar[x].Split(' ').Count() > 17){
                        txtbx.Text = hist_ar[x].Split(' ')[17];
                    }else{
                        txtbx.Text ="";
                    }
                    txtbx.Enabled = false;
                    txtbx.Name = "OT" + iet.ToString();
                    this.Controls.Add(txtbx);
                    itms = itms + 1;
                    check = new CheckBox(); 
                    check.Location = new Point(530, 17 + 25 * iet);
                    check.SendToBack();
                    // A checkbox is ticked only when its word is exactly the lowercase text
                    // "true"; any other word leaves it clear.
                    if (hist_ar[x].Split(' ')[8] == "true")
                    {
                        check.Checked = true;
                    }
                    else
                    {
                        check.Checked = false;
                    }
                    check.Click += new EventHandler(hist_MouseClick);
                    check.Name = "MGC" + iet.ToString();
                    this.Controls.Add(check);
                    itms = itms + 1;
                    check = new CheckBox();
                    check.Location = new Point(640, 17 + 25 * iet);
                    check.SendToBack();
                    if (hist_ar[x].Split(' ')[9] == "true")
                    {
                        check.Checked = true;
                    }
                    else
                    {
                        check.Checked = false;
                    }
                    check.Click += new EventHandler(hist_MouseClick);
                    check.Name = "MeC" + iet.ToString();
                    this.Controls.Add(check);
                    itms = itms + 1;
                    check = new CheckBox();
                    check.Location = new Point(920, 17 + 25 * iet);
                    check.SendToBack();
                    if (hist_ar[x].Split(' ')[16] == "true")
                    {
                        check.Checked = true;
                    }
                    else
                    {
                        check.Checked = false;
                    }
                    check.Click += new EventHandler(hist_MouseClick);
                    check.Name = "CCC" + iet.ToString();
                    this.Controls.Add(check);
                    itms = itms + 1;
                    check = new CheckBox();
                    check.Location = new Point(1085, 17 + 25 * iet);
                    check.SendToBack();
                    // Without word 17, the Only Tetrahedra checkbox is disabled and gets no click
                    // handler, so its empty box cannot be changed.
                    if (hist_ar[x].Split(' ').Count() > 17)
                    {
                        if (hist_ar[x].Split(' ')[17] == "true")
                        {
                            check.Checked = true;
                        }
                        else
                        {
                            check.Checked = false;
                        }
                        check.Click += new EventHandler(hist_MouseClick);
                    }
                    else
                    {
                        check.Enabled = false;
                    }
                    
                    check.Name = "OTC" + iet.ToString();
                    this.Controls.Add(check);
                    itms = itms + 1;
                }
                iet = iet + 1;
            }
            
        }

        /// <summary>
        /// Goes back one page only if there is one and the page on screen passes upd_hist.
        /// </summary>
        private void pre_btn_Click(object sender, EventArgs e)
        {
            // upd_hist must run before h_ini changes and before clean_form, because it reads the
            // controls of the page still shown, indexed by h_ini..h_fin.
            if (h_ini - 20 >= 0 && upd_hist())
            {
                h_ini = h_ini - 20;
                // The previous page is always full, because only the last page can be short, so
                // its end is h_ini plus 20.
                h_fin = h_ini + 20;
                clean_form();
                Load_hist();
            }
        }

        private void nex_btn_Click(object sender, EventArgs e)
        {
            // Moves on only while commands remain past h_fin. The new start equals the old h_fin,
            // and the end is clamped to hcon. With 45 commands, Next moves from 0–20 to 20–40 and
            // then to 40–45, after which it does nothing.
            if (h_fin < hcon && upd_hist())
            {
                h_ini= h_ini + 20;
                h_fin = Math.Min(h_fin + 20, hcon);
                clean_form();
                Load_hist();
            }
        }

        private void sav_btn_Click(object sender, EventArgs e)
        {
            // Only the page on screen is checked here. Other pages were written into hist_ar by
            // upd_hist when the user left them.
            if (!upd_hist()) return;
            for (int x = 0; x < hcon; x++)
            {
                // Copies the first hcon commands into Main's static array. Main is then asked to
                // refresh before the form closes.
                Main.his_arr[x] = hist_ar[x];
            }
            Handle_main.refre_hist();
            Close();
        }
        /// <summary>
        /// Removes controls from the end of Controls down to index 3, leaving the three buttons at
        /// 0 to 2 and itms back at 2 for the next Load_hist. This relies on Controls holding the
        /// buttons followed by the controls Load_hist added, in the order they were added.
        /// </summary>
        private void clean_form()
        {
            while (2 < itms)
            {
                Controls.RemoveAt(itms);
                itms = itms - 1;
            }
        }
        /// <summary>
        /// Rebuilds each 3DM command on the current page from its on-screen controls. Rows are
        /// matched by iet, the position on the page, so iet must advance for every row, 3DM or not,
        /// as Load_hist does. A layer or cutoff height that is not a number is reported and false
        /// returned, so the page stays for the user to mend.
        /// </summary>
        private bool upd_hist()
        { 
            Control[] txtbx;
            string cmd;
            bool num;
            double lh; // layer height
            double ch; // cut_off height
            int iet = 0;
            for (int x = h_ini; x < h_fin; x++)
            {
                if (hist_ar[x].Split(' ')[0] == "3DM")
                {
                    // Words 0 to 4 are kept from the stored command. The rest follows the
                    // positions Load_hist read: 5 is layer height, 6 is cutoff height, 8 and 9 are
                    // Multi Group and Merge, 10 to 14 are kept, and 15 is the second layer height.
                    cmd = hist_ar[x].Split(' ')[0];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[1];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[2];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[3];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[4];
                    txtbx = Controls.Find("Nam4" + iet.ToString(), true);
                    cmd = cmd + " " + txtbx[0].Text;
                    // The layer height result is held until the cutoff box has been read, so a bad
                    // value in either box leads to the same single message.
                    num = double.TryParse(txtbx[0].Text, out lh);
                    txtbx = Controls.Find("Nam6" + iet.ToString(), true);
                    cmd = cmd + " " + txtbx[0].Text;
                    cmd = cmd + " " + txtbx[0].Text;
                    if (!double.TryParse(txtbx[0].Text, out ch) || !num)
                    {
                        MessageBox.Show("Layer Height and Cutoff Height have to be numbers", "ERROR");
                        // When a row fails, 3DM rows earlier on the same page have already been
                        // rewritten in hist_ar. The failing row and the rows after it keep their
                        // old text.
                        return false;
                    }
                    txtbx = Controls.Find("MG" + iet.ToString(), true);
                    cmd = cmd + " " + txtbx[0].Text;
                    txtbx = Controls.Find("Me" + iet.ToString(), true);
                    cmd = cmd + " " + txtbx[0].Text;
                    cmd = cmd + " " + hist_ar[x].Split(' ')[10];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[11];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[12];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[13];
                    cmd = cmd + " " + hist_ar[x].Split(' ')[14];
                    txtbx = Controls.Find("Nam10" + iet.ToString(), true);
                    cmd = cmd + " " + txtbx[0].Text;
                    // Word 16 is not read from the CC box but derived: it is "true" when the layer
                    // height differs from 1.5 times the cutoff height by more than 0.05. For layer
                    // 3 and cutoff 2 the gap is 0, giving "false". For layer 3 and cutoff 1 the
                    // gap is 1.5, giving "true".
                    if (Math.Abs(lh - 3 * ch/2) > 0.05) { cmd = cmd + " true"; }else { cmd = cmd + " false"; }
                    
                    // Word 17 is written only if the stored command already had one, so Only
                    // Tetrahedra is never added to shorter commands. Any words after 17 are not
                    // carried over.
                    if (hist_ar[x].Split(' ').Count() > 17)
                        {
                            txtbx = Controls.Find("OT" + iet.ToString(), true);
                            cmd = cmd + " " + txtbx[0].Text;
                        }
                    // The row's string is replaced in hist_ar, the same array the constructor
                    // received, so the change is visible to that caller before Save runs.
                    hist_ar[x] = cmd;
                }
                iet = iet + 1;
            }
            // Reaching here means every 3DM row on the page parsed and was rewritten. Rows of
            // other commands are left untouched.
            return true;
        }
        
    }
}
