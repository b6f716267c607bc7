namespace TorviLix
{
    partial class FMT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMT));
            this.gen_bt = new System.Windows.Forms.Button();
            this.ang_txb = new System.Windows.Forms.TextBox();
            this.dex_txb = new System.Windows.Forms.TextBox();
            this.el_lb = new System.Windows.Forms.Label();
            this.ang_lb = new System.Windows.Forms.Label();
            this.elev_txb = new System.Windows.Forms.TextBox();
            this.dex_lb = new System.Windows.Forms.Label();
            this.op_me_txb = new System.Windows.Forms.TextBox();
            this.flat_me_chb = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.op_me_bt = new System.Windows.Forms.Button();
            this.IDS_rb = new System.Windows.Forms.RadioButton();
            this.Kr_rb = new System.Windows.Forms.RadioButton();
            this.op_cpoi_txb = new System.Windows.Forms.TextBox();
            this.op_cpoi_bt = new System.Windows.Forms.Button();
            this.acad_rb = new System.Windows.Forms.RadioButton();
            this.tefi_rb = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bmap_rb = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.oriZ_chb = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FCP_chb = new System.Windows.Forms.CheckBox();
            this.assz_chb = new System.Windows.Forms.CheckBox();
            this.clean_chb = new System.Windows.Forms.CheckBox();
            this.tole_txb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gen_bt
            // 
            this.gen_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.gen_bt.Enabled = false;
            this.gen_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gen_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gen_bt.ForeColor = System.Drawing.Color.White;
            this.gen_bt.Location = new System.Drawing.Point(106, 460);
            this.gen_bt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gen_bt.Name = "gen_bt";
            this.gen_bt.Size = new System.Drawing.Size(174, 48);
            this.gen_bt.TabIndex = 23;
            this.gen_bt.Text = "Mesh / Interpolate";
            this.gen_bt.UseVisualStyleBackColor = false;
            this.gen_bt.Click += new System.EventHandler(this.gen_bt_Click);
            // 
            // ang_txb
            // 
            this.ang_txb.Enabled = false;
            this.ang_txb.Location = new System.Drawing.Point(82, 225);
            this.ang_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ang_txb.Name = "ang_txb";
            this.ang_txb.Size = new System.Drawing.Size(39, 24);
            this.ang_txb.TabIndex = 22;
            this.ang_txb.Text = "45";
            this.ang_txb.TextChanged += new System.EventHandler(this.ang_txb_TextChanged);
            // 
            // dex_txb
            // 
            this.dex_txb.Enabled = false;
            this.dex_txb.Location = new System.Drawing.Point(82, 189);
            this.dex_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dex_txb.Name = "dex_txb";
            this.dex_txb.Size = new System.Drawing.Size(39, 24);
            this.dex_txb.TabIndex = 21;
            this.dex_txb.TextChanged += new System.EventHandler(this.dex_txb_TextChanged);
            // 
            // el_lb
            // 
            this.el_lb.AutoSize = true;
            this.el_lb.Location = new System.Drawing.Point(5, 34);
            this.el_lb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.el_lb.Name = "el_lb";
            this.el_lb.Size = new System.Drawing.Size(141, 18);
            this.el_lb.TabIndex = 25;
            this.el_lb.Text = "Minimum Thickness";
            // 
            // ang_lb
            // 
            this.ang_lb.AutoSize = true;
            this.ang_lb.Location = new System.Drawing.Point(9, 229);
            this.ang_lb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ang_lb.Name = "ang_lb";
            this.ang_lb.Size = new System.Drawing.Size(44, 18);
            this.ang_lb.TabIndex = 20;
            this.ang_lb.Text = "Alpha";
            // 
            // elev_txb
            // 
            this.elev_txb.Enabled = false;
            this.elev_txb.Location = new System.Drawing.Point(168, 26);
            this.elev_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.elev_txb.Name = "elev_txb";
            this.elev_txb.Size = new System.Drawing.Size(45, 24);
            this.elev_txb.TabIndex = 26;
            this.elev_txb.TextChanged += new System.EventHandler(this.elev_txb_TextChanged);
            // 
            // dex_lb
            // 
            this.dex_lb.AutoSize = true;
            this.dex_lb.Location = new System.Drawing.Point(9, 192);
            this.dex_lb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dex_lb.Name = "dex_lb";
            this.dex_lb.Size = new System.Drawing.Size(56, 18);
            this.dex_lb.TabIndex = 19;
            this.dex_lb.Text = "Delta X";
            // 
            // op_me_txb
            // 
            this.op_me_txb.Enabled = false;
            this.op_me_txb.Location = new System.Drawing.Point(175, 31);
            this.op_me_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.op_me_txb.Name = "op_me_txb";
            this.op_me_txb.Size = new System.Drawing.Size(192, 24);
            this.op_me_txb.TabIndex = 27;
            this.op_me_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // flat_me_chb
            // 
            this.flat_me_chb.AutoSize = true;
            this.flat_me_chb.Checked = true;
            this.flat_me_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flat_me_chb.Location = new System.Drawing.Point(14, 159);
            this.flat_me_chb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.flat_me_chb.Name = "flat_me_chb";
            this.flat_me_chb.Size = new System.Drawing.Size(127, 22);
            this.flat_me_chb.TabIndex = 28;
            this.flat_me_chb.Text = "Flat Mesh Gen";
            this.flat_me_chb.UseVisualStyleBackColor = true;
            this.flat_me_chb.CheckedChanged += new System.EventHandler(this.flat_me_chb_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // op_me_bt
            // 
            this.op_me_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_me_bt.Enabled = false;
            this.op_me_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_me_bt.ForeColor = System.Drawing.Color.White;
            this.op_me_bt.Location = new System.Drawing.Point(14, 26);
            this.op_me_bt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.op_me_bt.Name = "op_me_bt";
            this.op_me_bt.Size = new System.Drawing.Size(151, 34);
            this.op_me_bt.TabIndex = 29;
            this.op_me_bt.Text = "Open Mesh";
            this.op_me_bt.UseVisualStyleBackColor = false;
            this.op_me_bt.Click += new System.EventHandler(this.op_me_bt_Click);
            // 
            // IDS_rb
            // 
            this.IDS_rb.AutoSize = true;
            this.IDS_rb.Location = new System.Drawing.Point(14, 380);
            this.IDS_rb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.IDS_rb.Name = "IDS_rb";
            this.IDS_rb.Size = new System.Drawing.Size(197, 22);
            this.IDS_rb.TabIndex = 30;
            this.IDS_rb.Text = "Inverse Distance Squared";
            this.IDS_rb.UseVisualStyleBackColor = true;
            // 
            // Kr_rb
            // 
            this.Kr_rb.AutoSize = true;
            this.Kr_rb.Checked = true;
            this.Kr_rb.Location = new System.Drawing.Point(14, 411);
            this.Kr_rb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Kr_rb.Name = "Kr_rb";
            this.Kr_rb.Size = new System.Drawing.Size(74, 22);
            this.Kr_rb.TabIndex = 31;
            this.Kr_rb.TabStop = true;
            this.Kr_rb.Text = "Kriging";
            this.Kr_rb.UseVisualStyleBackColor = true;
            // 
            // op_cpoi_txb
            // 
            this.op_cpoi_txb.Location = new System.Drawing.Point(175, 18);
            this.op_cpoi_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.op_cpoi_txb.Name = "op_cpoi_txb";
            this.op_cpoi_txb.Size = new System.Drawing.Size(192, 24);
            this.op_cpoi_txb.TabIndex = 18;
            this.op_cpoi_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_cpoi_txb.TextChanged += new System.EventHandler(this.op_cpoi_txb_TextChanged);
            // 
            // op_cpoi_bt
            // 
            this.op_cpoi_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_cpoi_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_cpoi_bt.ForeColor = System.Drawing.Color.White;
            this.op_cpoi_bt.Location = new System.Drawing.Point(14, 14);
            this.op_cpoi_bt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.op_cpoi_bt.Name = "op_cpoi_bt";
            this.op_cpoi_bt.Size = new System.Drawing.Size(151, 34);
            this.op_cpoi_bt.TabIndex = 17;
            this.op_cpoi_bt.Text = "Open Points Cloud";
            this.op_cpoi_bt.UseVisualStyleBackColor = false;
            this.op_cpoi_bt.Click += new System.EventHandler(this.op_cpoi_bt_Click);
            // 
            // acad_rb
            // 
            this.acad_rb.AutoSize = true;
            this.acad_rb.Checked = true;
            this.acad_rb.Location = new System.Drawing.Point(62, 55);
            this.acad_rb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.acad_rb.Name = "acad_rb";
            this.acad_rb.Size = new System.Drawing.Size(87, 22);
            this.acad_rb.TabIndex = 32;
            this.acad_rb.TabStop = true;
            this.acad_rb.Text = "CAD File";
            this.acad_rb.UseVisualStyleBackColor = true;
            // 
            // tefi_rb
            // 
            this.tefi_rb.AutoSize = true;
            this.tefi_rb.Location = new System.Drawing.Point(168, 55);
            this.tefi_rb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tefi_rb.Name = "tefi_rb";
            this.tefi_rb.Size = new System.Drawing.Size(84, 22);
            this.tefi_rb.TabIndex = 33;
            this.tefi_rb.Text = "Text File";
            this.tefi_rb.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.bmap_rb);
            this.panel1.Controls.Add(this.tefi_rb);
            this.panel1.Controls.Add(this.acad_rb);
            this.panel1.Controls.Add(this.op_cpoi_bt);
            this.panel1.Controls.Add(this.op_cpoi_txb);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(382, 85);
            this.panel1.TabIndex = 34;
            // 
            // bmap_rb
            // 
            this.bmap_rb.AutoSize = true;
            this.bmap_rb.Location = new System.Drawing.Point(271, 55);
            this.bmap_rb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bmap_rb.Name = "bmap_rb";
            this.bmap_rb.Size = new System.Drawing.Size(91, 22);
            this.bmap_rb.TabIndex = 34;
            this.bmap_rb.Text = "Bing Map";
            this.bmap_rb.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.clean_chb);
            this.panel2.Controls.Add(this.tole_txb);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Kr_rb);
            this.panel2.Controls.Add(this.IDS_rb);
            this.panel2.Controls.Add(this.op_me_bt);
            this.panel2.Controls.Add(this.flat_me_chb);
            this.panel2.Controls.Add(this.op_me_txb);
            this.panel2.Controls.Add(this.dex_lb);
            this.panel2.Controls.Add(this.ang_lb);
            this.panel2.Controls.Add(this.dex_txb);
            this.panel2.Controls.Add(this.ang_txb);
            this.panel2.Controls.Add(this.gen_bt);
            this.panel2.Location = new System.Drawing.Point(4, 96);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(382, 531);
            this.panel2.TabIndex = 35;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.oriZ_chb);
            this.groupBox2.Controls.Add(this.elev_txb);
            this.groupBox2.Controls.Add(this.el_lb);
            this.groupBox2.Location = new System.Drawing.Point(154, 266);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(218, 92);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bot. Layer Options";
            // 
            // oriZ_chb
            // 
            this.oriZ_chb.AutoSize = true;
            this.oriZ_chb.Location = new System.Drawing.Point(9, 64);
            this.oriZ_chb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.oriZ_chb.Name = "oriZ_chb";
            this.oriZ_chb.Size = new System.Drawing.Size(194, 22);
            this.oriZ_chb.TabIndex = 27;
            this.oriZ_chb.Text = "Keep Original Elevations ";
            this.oriZ_chb.UseVisualStyleBackColor = true;
            this.oriZ_chb.CheckedChanged += new System.EventHandler(this.oriZ_chb_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FCP_chb);
            this.groupBox1.Controls.Add(this.assz_chb);
            this.groupBox1.Location = new System.Drawing.Point(154, 159);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(214, 92);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Top Layer Options";
            // 
            // FCP_chb
            // 
            this.FCP_chb.AutoSize = true;
            this.FCP_chb.Checked = true;
            this.FCP_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FCP_chb.Enabled = false;
            this.FCP_chb.Location = new System.Drawing.Point(9, 65);
            this.FCP_chb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FCP_chb.Name = "FCP_chb";
            this.FCP_chb.Size = new System.Drawing.Size(96, 22);
            this.FCP_chb.TabIndex = 34;
            this.FCP_chb.Text = "Full Cloud";
            this.FCP_chb.UseVisualStyleBackColor = true;
            // 
            // assz_chb
            // 
            this.assz_chb.AutoSize = true;
            this.assz_chb.Location = new System.Drawing.Point(9, 32);
            this.assz_chb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.assz_chb.Name = "assz_chb";
            this.assz_chb.Size = new System.Drawing.Size(111, 22);
            this.assz_chb.TabIndex = 24;
            this.assz_chb.Text = "Interpolate Z";
            this.assz_chb.UseVisualStyleBackColor = true;
            this.assz_chb.CheckedChanged += new System.EventHandler(this.assz_chb_CheckedChanged);
            // 
            // clean_chb
            // 
            this.clean_chb.AutoSize = true;
            this.clean_chb.Enabled = false;
            this.clean_chb.Location = new System.Drawing.Point(175, 68);
            this.clean_chb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.clean_chb.Name = "clean_chb";
            this.clean_chb.Size = new System.Drawing.Size(141, 22);
            this.clean_chb.TabIndex = 35;
            this.clean_chb.Text = "Clean Duplicated";
            this.clean_chb.UseVisualStyleBackColor = true;
            this.clean_chb.CheckedChanged += new System.EventHandler(this.clean_chb_CheckedChanged);
            // 
            // tole_txb
            // 
            this.tole_txb.Enabled = false;
            this.tole_txb.Location = new System.Drawing.Point(292, 94);
            this.tole_txb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tole_txb.Name = "tole_txb";
            this.tole_txb.Size = new System.Drawing.Size(44, 24);
            this.tole_txb.TabIndex = 33;
            this.tole_txb.Text = "0.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 98);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.TabIndex = 32;
            this.label1.Text = "GP Tolerance";
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(8, 632);
            this.pBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(369, 45);
            this.pBar.TabIndex = 36;
            // 
            // FMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(386, 695);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FMT";
            this.Text = "Flat Mesh & Topography";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button gen_bt;
        private System.Windows.Forms.TextBox ang_txb;
        private System.Windows.Forms.TextBox dex_txb;
        private System.Windows.Forms.Label el_lb;
        private System.Windows.Forms.Label ang_lb;
        private System.Windows.Forms.TextBox elev_txb;
        private System.Windows.Forms.Label dex_lb;
        private System.Windows.Forms.TextBox op_me_txb;
        private System.Windows.Forms.CheckBox flat_me_chb;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button op_me_bt;
        private System.Windows.Forms.RadioButton IDS_rb;
        private System.Windows.Forms.RadioButton Kr_rb;
        private System.Windows.Forms.TextBox op_cpoi_txb;
        private System.Windows.Forms.Button op_cpoi_bt;
        private System.Windows.Forms.RadioButton acad_rb;
        private System.Windows.Forms.RadioButton tefi_rb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tole_txb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton bmap_rb;
        private System.Windows.Forms.CheckBox clean_chb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox oriZ_chb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox FCP_chb;
        private System.Windows.Forms.CheckBox assz_chb;
        private System.Windows.Forms.ProgressBar pBar;
    }
}
