using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace TorviLix
{
    /// <summary>
    /// The main window: opens the tool dialogs, keeps the history of the steps they record,
    /// restores and replays it, and shows the last opened mesh in 3D.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// The history: one command line a step, the first his_ar_co in use.
        /// </summary>
        public static string[] his_arr = new string[10000];
        public static int his_ar_co = 0;
        /// <summary>
        /// How many points of the point dialog are filled; a pick in the 3D view fills the next.
        /// </summary>
        public static int cont_i = 0;
        /// <summary>
        /// The mesh generator program, beside TorviLix.exe.
        /// </summary>
        public static string GMex = Path.Combine(Path.GetDirectoryName(typeof(Main).Assembly.Location), "GMex.exe");
        /// <summary>
        /// False: FMT interpolates in parallel.
        /// </summary>
        public static bool para_l1 = false;
        /// <summary>
        /// Plane Strain's mesh height and spacing.
        /// </summary>
        public static double meh = 2.0;
        public static double mes = 2.0;
        /// <summary>
        /// The polylines Plane Strain read; polyline 0 is the domain, 1 to con_pols the layers.
        /// </summary>
        public static int con_pols;
        public static Poly_list[] lst_pols = new Poly_list[1000];
        public static string lic_typ;

        /// <summary>
        /// The licence values every checked dialog gets. The licence reader is not part of this
        /// code, so they stay unset and those dialogs refuse.
        /// </summary>
        public string islic;
        public int lic_days;
        public string lic_dat;
        public string lic_dat2;
        public string cod_str;

        _3DM Handle_3dm = new _3DM();
        /// <summary>
        /// The point dialog (DAM, TUN or WEX) or the dialog the last Restore opened; run_proc
        /// generates through it.
        /// </summary>
        Form act_dlg;
        string topo_fi;
        bool render = true;
        /// <summary>
        /// The ElementHost of the 3D view, kept as a plain Control so that Main loads where WPF
        /// is absent.
        /// </summary>
        Control view_host;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns every '©' (char code 169) back into a space, undoing Rem_Spa.
        /// </summary>
        public string Add_Spa(string st)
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
        /// Turns spaces into '©' so a path stays one field of a space-separated line.
        /// </summary>
        public string Rem_Spa(string st)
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

        /// <summary>
        /// One item a history entry: its step number, a space, the command.
        /// </summary>
        public void refre_hist()
        {
            lsbo_hist.Items.Clear();
            for (int i = 0; i < his_ar_co; i++)
            {
                lsbo_hist.Items.Add((i + 1).ToString() + " " + his_arr[i]);
            }
        }

        private void show_dlg(Form dlg)
        {
            act_dlg = dlg;
            dlg.Show();
        }

        private void fmt_bt_Click(object sender, EventArgs e)
        {
            new FMT(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str, lic_typ).Show();
        }

        private void dam_bt_Click(object sender, EventArgs e)
        {
            show_dlg(new Dam(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str));
        }

        private void tun_bt_Click(object sender, EventArgs e)
        {
            show_dlg(new Tunnel(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str));
        }

        private void wex_bt_Click(object sender, EventArgs e)
        {
            show_dlg(new W_Exc(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str));
        }

        private void scc_bt_Click(object sender, EventArgs e)
        {
            new SCC(this, islic, lic_days, lic_dat, lic_dat2, cod_str).Show();
        }

        private void ps_bt_Click(object sender, EventArgs e)
        {
            Plane_Strain ps = new Plane_Strain(this);
            ps.restore_setup_txb();
            ps.Show();
        }

        private void m3d_bt_Click(object sender, EventArgs e)
        {
            Handle_3dm.Show();
        }

        private void op_hist_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "TorviLix History (*.gmh)|*.gmh";
            if (op.ShowDialog() == DialogResult.OK)
            {
                load_hist(op.FileName);
            }
        }

        /// <summary>
        /// A history file, one command a line as Plane Strain writes it, replaces the history.
        /// </summary>
        public void load_hist(string fi)
        {
            string[] lines = File.ReadAllLines(fi);
            lines.CopyTo(his_arr, 0);
            his_ar_co = lines.Length;
            refre_hist();
        }

        private void ed_hist_bt_Click(object sender, EventArgs e)
        {
            new Ed_hist(this, his_arr, his_ar_co).Show();
        }

        private void run_hist_bt_Click(object sender, EventArgs e)
        {
            string text0 = "1";
            if (lsbo_hist.SelectedIndex >= 0) text0 = (lsbo_hist.SelectedIndex + 1).ToString();
            new run_hist(this, islic, lic_days, lic_dat, lic_dat2, cod_str, text0).Show();
        }

        /// <summary>
        /// Opens the selected step's dialog filled from its entry; the keyword picks the dialog.
        /// 3DM steps have none, and with no selection nothing happens.
        /// </summary>
        public void rest_bt_Click_1(object sender, EventArgs e)
        {
            if (lsbo_hist.SelectedIndex < 0) return;
            string info = his_arr[lsbo_hist.SelectedIndex];
            string key = info.Split(' ')[0];
            if (key == "DAM")
            {
                Dam dlg = new Dam(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                dlg.restore_Dam(info);
                show_dlg(dlg);
            }
            if (key == "TUN")
            {
                Tunnel dlg = new Tunnel(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                dlg.restore_Tun(info);
                show_dlg(dlg);
            }
            if (key == "FMT")
            {
                FMT dlg = new FMT(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str, lic_typ);
                dlg.restore_FMT(info);
                show_dlg(dlg);
            }
            if (key == "WEX")
            {
                W_Exc dlg = new W_Exc(this, Handle_3dm, islic, lic_days, lic_dat, lic_dat2, cod_str);
                dlg.restore_W_Exca(info);
                show_dlg(dlg);
            }
        }

        /// <summary>
        /// Runs history entry index: DAM, TUN, FMT and WEX through the dialog rest_bt_Click_1
        /// opened for it; 3DM starts the generator with the entry's fields after the keyword and
        /// waits for it.
        /// </summary>
        public void run_proc(object sender, EventArgs e, int index)
        {
            string info = his_arr[index];
            string key = info.Split(' ')[0];
            if (key == "DAM") ((Dam)act_dlg).gen_da_bt_Click(sender, e);
            if (key == "TUN") ((Tunnel)act_dlg).ge_tu_bt_Click(sender, e);
            if (key == "FMT") ((FMT)act_dlg).gen_bt_Click(sender, e);
            if (key == "WEX") ((W_Exc)act_dlg).gen_da_bt_Click(sender, e);
            if (key == "3DM")
            {
                Process start_3dm = new Process();
                start_3dm.StartInfo.CreateNoWindow = false;
                start_3dm.StartInfo.UseShellExecute = false;
                start_3dm.StartInfo.FileName = GMex;
                start_3dm.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                start_3dm.StartInfo.Arguments = "3" + info.Substring(3);
                start_3dm.Start();
                start_3dm.WaitForExit();
            }
        }

        /// <summary>
        /// While rendering is off, Topo_Load only records its file; on_render shows the last one.
        /// </summary>
        public void off_render()
        {
            render = false;
        }

        public void on_render()
        {
            render = true;
            if (topo_fi != null) show_view();
        }

        public void Topo_Load(string fi)
        {
            topo_fi = fi;
            if (render) show_view();
        }

        /// <summary>
        /// Where the view cannot be built, because its file is missing or WPF is absent, the
        /// panel stays as it is and the caller goes on.
        /// </summary>
        private void show_view()
        {
            try
            {
                build_view();
            }
            catch (FileNotFoundException)
            {
            }
        }

        private void build_view()
        {
            topo_render_v5.UserControl1 view = new topo_render_v5.UserControl1(topo_fi);
            view.send_cor += view_send_cor;
            ElementHost host = new ElementHost();
            host.Dock = DockStyle.Fill;
            host.Child = view;
            view_pnl.Controls.Clear();
            view_pnl.Controls.Add(host);
            view_host = host;
        }

        /// <summary>
        /// A point picked in the 3D view fills the point dialog's next x, y and, where it has
        /// one, z box.
        /// </summary>
        private void view_send_cor(object sender, topo_render_v5.MyControlEventArgs args)
        {
            cont_i = cont_i + 1;
            set_txb("x" + cont_i.ToString() + "_txb", args.x_value);
            set_txb("y" + cont_i.ToString() + "_txb", args.y_value);
            set_txb("z" + cont_i.ToString() + "_txb", args.z_value);
        }

        private void set_txb(string name, double val)
        {
            if (act_dlg == null) return;
            foreach (Control c in act_dlg.Controls.Find(name, true))
            {
                c.Text = val.ToString();
            }
        }

        /// <summary>
        /// Removes the picked markers from the 3D view, when one is shown.
        /// </summary>
        public void Refre_ptos()
        {
            if (view_host != null) refre_view();
        }

        private void refre_view()
        {
            ((topo_render_v5.UserControl1)((ElementHost)view_host).Child).refre2();
        }
    }
}
