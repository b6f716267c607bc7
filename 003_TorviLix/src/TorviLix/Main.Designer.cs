namespace TorviLix
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fmt_bt = new System.Windows.Forms.Button();
            this.dam_bt = new System.Windows.Forms.Button();
            this.tun_bt = new System.Windows.Forms.Button();
            this.wex_bt = new System.Windows.Forms.Button();
            this.scc_bt = new System.Windows.Forms.Button();
            this.ps_bt = new System.Windows.Forms.Button();
            this.m3d_bt = new System.Windows.Forms.Button();
            this.op_hist_bt = new System.Windows.Forms.Button();
            this.ed_hist_bt = new System.Windows.Forms.Button();
            this.run_hist_bt = new System.Windows.Forms.Button();
            this.rest_bt = new System.Windows.Forms.Button();
            this.lsbo_hist = new System.Windows.Forms.ListBox();
            this.view_pnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // fmt_bt
            // 
            this.fmt_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.fmt_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.fmt_bt.ForeColor = System.Drawing.Color.White;
            this.fmt_bt.Location = new System.Drawing.Point(14, 14);
            this.fmt_bt.Name = "fmt_bt";
            this.fmt_bt.Size = new System.Drawing.Size(120, 27);
            this.fmt_bt.TabIndex = 0;
            this.fmt_bt.Text = "FMT";
            this.toolTip1.SetToolTip(this.fmt_bt, "3D Flat Mesh & Topography");
            this.fmt_bt.UseVisualStyleBackColor = false;
            this.fmt_bt.Click += new System.EventHandler(this.fmt_bt_Click);
            // 
            // dam_bt
            // 
            this.dam_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.dam_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dam_bt.ForeColor = System.Drawing.Color.White;
            this.dam_bt.Location = new System.Drawing.Point(14, 47);
            this.dam_bt.Name = "dam_bt";
            this.dam_bt.Size = new System.Drawing.Size(120, 27);
            this.dam_bt.TabIndex = 1;
            this.dam_bt.Text = "DAM";
            this.toolTip1.SetToolTip(this.dam_bt, "3D Dam Fill");
            this.dam_bt.UseVisualStyleBackColor = false;
            this.dam_bt.Click += new System.EventHandler(this.dam_bt_Click);
            // 
            // tun_bt
            // 
            this.tun_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.tun_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tun_bt.ForeColor = System.Drawing.Color.White;
            this.tun_bt.Location = new System.Drawing.Point(14, 80);
            this.tun_bt.Name = "tun_bt";
            this.tun_bt.Size = new System.Drawing.Size(120, 27);
            this.tun_bt.TabIndex = 2;
            this.tun_bt.Text = "TUN";
            this.toolTip1.SetToolTip(this.tun_bt, "Semi Tunnel");
            this.tun_bt.UseVisualStyleBackColor = false;
            this.tun_bt.Click += new System.EventHandler(this.tun_bt_Click);
            // 
            // wex_bt
            // 
            this.wex_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.wex_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wex_bt.ForeColor = System.Drawing.Color.White;
            this.wex_bt.Location = new System.Drawing.Point(14, 113);
            this.wex_bt.Name = "wex_bt";
            this.wex_bt.Size = new System.Drawing.Size(120, 27);
            this.wex_bt.TabIndex = 3;
            this.wex_bt.Text = "WEX";
            this.toolTip1.SetToolTip(this.wex_bt, "3D Wedge Excavation");
            this.wex_bt.UseVisualStyleBackColor = false;
            this.wex_bt.Click += new System.EventHandler(this.wex_bt_Click);
            // 
            // scc_bt
            // 
            this.scc_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.scc_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.scc_bt.ForeColor = System.Drawing.Color.White;
            this.scc_bt.Location = new System.Drawing.Point(14, 146);
            this.scc_bt.Name = "scc_bt";
            this.scc_bt.Size = new System.Drawing.Size(120, 27);
            this.scc_bt.TabIndex = 4;
            this.scc_bt.Text = "SCC";
            this.toolTip1.SetToolTip(this.scc_bt, "Stage Capacity Curve");
            this.scc_bt.UseVisualStyleBackColor = false;
            this.scc_bt.Click += new System.EventHandler(this.scc_bt_Click);
            // 
            // ps_bt
            // 
            this.ps_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ps_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ps_bt.ForeColor = System.Drawing.Color.White;
            this.ps_bt.Location = new System.Drawing.Point(14, 179);
            this.ps_bt.Name = "ps_bt";
            this.ps_bt.Size = new System.Drawing.Size(120, 27);
            this.ps_bt.TabIndex = 5;
            this.ps_bt.Text = "Plane Strain";
            this.toolTip1.SetToolTip(this.ps_bt, "Plane Strain Layers");
            this.ps_bt.UseVisualStyleBackColor = false;
            this.ps_bt.Click += new System.EventHandler(this.ps_bt_Click);
            // 
            // m3d_bt
            // 
            this.m3d_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.m3d_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m3d_bt.ForeColor = System.Drawing.Color.White;
            this.m3d_bt.Location = new System.Drawing.Point(14, 212);
            this.m3d_bt.Name = "m3d_bt";
            this.m3d_bt.Size = new System.Drawing.Size(120, 27);
            this.m3d_bt.TabIndex = 6;
            this.m3d_bt.Text = "3DM";
            this.toolTip1.SetToolTip(this.m3d_bt, "3D Meshing");
            this.m3d_bt.UseVisualStyleBackColor = false;
            this.m3d_bt.Click += new System.EventHandler(this.m3d_bt_Click);
            // 
            // op_hist_bt
            // 
            this.op_hist_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_hist_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_hist_bt.ForeColor = System.Drawing.Color.White;
            this.op_hist_bt.Location = new System.Drawing.Point(14, 245);
            this.op_hist_bt.Name = "op_hist_bt";
            this.op_hist_bt.Size = new System.Drawing.Size(120, 27);
            this.op_hist_bt.TabIndex = 7;
            this.op_hist_bt.Text = "Open History";
            this.toolTip1.SetToolTip(this.op_hist_bt, "Open a .gmh history file");
            this.op_hist_bt.UseVisualStyleBackColor = false;
            this.op_hist_bt.Click += new System.EventHandler(this.op_hist_bt_Click);
            // 
            // ed_hist_bt
            // 
            this.ed_hist_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ed_hist_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ed_hist_bt.ForeColor = System.Drawing.Color.White;
            this.ed_hist_bt.Location = new System.Drawing.Point(14, 278);
            this.ed_hist_bt.Name = "ed_hist_bt";
            this.ed_hist_bt.Size = new System.Drawing.Size(120, 27);
            this.ed_hist_bt.TabIndex = 8;
            this.ed_hist_bt.Text = "Edit History";
            this.toolTip1.SetToolTip(this.ed_hist_bt, "Edit the 3DM steps of the history");
            this.ed_hist_bt.UseVisualStyleBackColor = false;
            this.ed_hist_bt.Click += new System.EventHandler(this.ed_hist_bt_Click);
            // 
            // run_hist_bt
            // 
            this.run_hist_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.run_hist_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.run_hist_bt.ForeColor = System.Drawing.Color.White;
            this.run_hist_bt.Location = new System.Drawing.Point(14, 311);
            this.run_hist_bt.Name = "run_hist_bt";
            this.run_hist_bt.Size = new System.Drawing.Size(120, 27);
            this.run_hist_bt.TabIndex = 9;
            this.run_hist_bt.Text = "Run History";
            this.toolTip1.SetToolTip(this.run_hist_bt, "Replay steps of the history");
            this.run_hist_bt.UseVisualStyleBackColor = false;
            this.run_hist_bt.Click += new System.EventHandler(this.run_hist_bt_Click);
            // 
            // rest_bt
            // 
            this.rest_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.rest_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rest_bt.ForeColor = System.Drawing.Color.White;
            this.rest_bt.Location = new System.Drawing.Point(14, 344);
            this.rest_bt.Name = "rest_bt";
            this.rest_bt.Size = new System.Drawing.Size(120, 27);
            this.rest_bt.TabIndex = 10;
            this.rest_bt.Text = "Restore";
            this.toolTip1.SetToolTip(this.rest_bt, "Open the selected step in its dialog");
            this.rest_bt.UseVisualStyleBackColor = false;
            this.rest_bt.Click += new System.EventHandler(this.rest_bt_Click_1);
            // 
            // lsbo_hist
            // 
            this.lsbo_hist.Location = new System.Drawing.Point(148, 448);
            this.lsbo_hist.Name = "lsbo_hist";
            this.lsbo_hist.Size = new System.Drawing.Size(660, 121);
            this.lsbo_hist.TabIndex = 11;
            // 
            // view_pnl
            // 
            this.view_pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.view_pnl.Location = new System.Drawing.Point(148, 14);
            this.view_pnl.Name = "view_pnl";
            this.view_pnl.Size = new System.Drawing.Size(660, 420);
            this.view_pnl.TabIndex = 12;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(198, 216, 234);
            this.ClientSize = new System.Drawing.Size(822, 583);
            this.Controls.Add(this.fmt_bt);
            this.Controls.Add(this.dam_bt);
            this.Controls.Add(this.tun_bt);
            this.Controls.Add(this.wex_bt);
            this.Controls.Add(this.scc_bt);
            this.Controls.Add(this.ps_bt);
            this.Controls.Add(this.m3d_bt);
            this.Controls.Add(this.op_hist_bt);
            this.Controls.Add(this.ed_hist_bt);
            this.Controls.Add(this.run_hist_bt);
            this.Controls.Add(this.rest_bt);
            this.Controls.Add(this.lsbo_hist);
            this.Controls.Add(this.view_pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Main";
            this.Text = "TorviLix";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button fmt_bt;
        private System.Windows.Forms.Button dam_bt;
        private System.Windows.Forms.Button tun_bt;
        private System.Windows.Forms.Button wex_bt;
        private System.Windows.Forms.Button scc_bt;
        private System.Windows.Forms.Button ps_bt;
        private System.Windows.Forms.Button m3d_bt;
        private System.Windows.Forms.Button op_hist_bt;
        private System.Windows.Forms.Button ed_hist_bt;
        private System.Windows.Forms.Button run_hist_bt;
        private System.Windows.Forms.Button rest_bt;
        public System.Windows.Forms.ListBox lsbo_hist;
        private System.Windows.Forms.Panel view_pnl;
    }
}
