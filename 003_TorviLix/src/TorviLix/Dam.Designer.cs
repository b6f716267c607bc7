namespace TorviLix
{
    partial class Dam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dam));
            this.op_me_fi_txb = new System.Windows.Forms.TextBox();
            this.op_me_fi_bt = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.seg1_rb = new System.Windows.Forms.RadioButton();
            this.seg2_rb = new System.Windows.Forms.RadioButton();
            this.da_cr_el_lb = new System.Windows.Forms.Label();
            this.da_cr_el_txb = new System.Windows.Forms.TextBox();
            this.da_cr_wi_txb = new System.Windows.Forms.TextBox();
            this.da_cr_wi_lb = new System.Windows.Forms.Label();
            this.up_sl_txb = new System.Windows.Forms.TextBox();
            this.up_sl_lb = new System.Windows.Forms.Label();
            this.dw_sl_txb = new System.Windows.Forms.TextBox();
            this.dw_sl_lb = new System.Windows.Forms.Label();
            this.x1_txb = new System.Windows.Forms.TextBox();
            this.x1_lb = new System.Windows.Forms.Label();
            this.x2_txb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.x3_txb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.y3_txb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.y2_txb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.y1_txb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gen_da_bt = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.seg3_rb = new System.Windows.Forms.RadioButton();
            this.Reset = new System.Windows.Forms.Button();
            this.snap_chb = new System.Windows.Forms.CheckBox();
            this.y4_txb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.x4_txb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.paste_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // op_me_fi_txb
            // 
            this.op_me_fi_txb.Location = new System.Drawing.Point(128, 17);
            this.op_me_fi_txb.Name = "op_me_fi_txb";
            this.op_me_fi_txb.Size = new System.Drawing.Size(130, 21);
            this.op_me_fi_txb.TabIndex = 6;
            this.op_me_fi_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.op_me_fi_txb, "Open surface mesh where \r\nthe Dam will be inserted");
            // 
            // op_me_fi_bt
            // 
            this.op_me_fi_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_me_fi_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_me_fi_bt.ForeColor = System.Drawing.Color.White;
            this.op_me_fi_bt.Location = new System.Drawing.Point(14, 14);
            this.op_me_fi_bt.Name = "op_me_fi_bt";
            this.op_me_fi_bt.Size = new System.Drawing.Size(107, 27);
            this.op_me_fi_bt.TabIndex = 5;
            this.op_me_fi_bt.Text = "Open Mesh File";
            this.toolTip1.SetToolTip(this.op_me_fi_bt, "Open surface mesh where \r\nthe Dam will be inserted");
            this.op_me_fi_bt.UseVisualStyleBackColor = false;
            this.op_me_fi_bt.Click += new System.EventHandler(this.op_me_fi_bt_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // seg1_rb
            // 
            this.seg1_rb.AutoSize = true;
            this.seg1_rb.Checked = true;
            this.seg1_rb.Location = new System.Drawing.Point(15, 48);
            this.seg1_rb.Name = "seg1_rb";
            this.seg1_rb.Size = new System.Drawing.Size(85, 19);
            this.seg1_rb.TabIndex = 101;
            this.seg1_rb.TabStop = true;
            this.seg1_rb.Text = "1 Segment";
            this.toolTip1.SetToolTip(this.seg1_rb, "Select for dams with axis represented \r\nby one segment");
            this.seg1_rb.UseVisualStyleBackColor = true;
            this.seg1_rb.CheckedChanged += new System.EventHandler(this.seg1_rb_CheckedChanged);
            // 
            // seg2_rb
            // 
            this.seg2_rb.AutoSize = true;
            this.seg2_rb.Location = new System.Drawing.Point(128, 48);
            this.seg2_rb.Name = "seg2_rb";
            this.seg2_rb.Size = new System.Drawing.Size(91, 19);
            this.seg2_rb.TabIndex = 102;
            this.seg2_rb.Text = "2 Segments";
            this.toolTip1.SetToolTip(this.seg2_rb, "Select for dams with axis represented \r\nby two segments\r\n");
            this.seg2_rb.UseVisualStyleBackColor = true;
            this.seg2_rb.CheckedChanged += new System.EventHandler(this.seg2_rb_CheckedChanged);
            // 
            // da_cr_el_lb
            // 
            this.da_cr_el_lb.AutoSize = true;
            this.da_cr_el_lb.Location = new System.Drawing.Point(14, 81);
            this.da_cr_el_lb.Name = "da_cr_el_lb";
            this.da_cr_el_lb.Size = new System.Drawing.Size(118, 15);
            this.da_cr_el_lb.TabIndex = 9;
            this.da_cr_el_lb.Text = "Dam Crest Elevation";
            // 
            // da_cr_el_txb
            // 
            this.da_cr_el_txb.Location = new System.Drawing.Point(135, 76);
            this.da_cr_el_txb.Name = "da_cr_el_txb";
            this.da_cr_el_txb.Size = new System.Drawing.Size(97, 21);
            this.da_cr_el_txb.TabIndex = 103;
            this.da_cr_el_txb.TextChanged += new System.EventHandler(this.da_cr_el_txb_TextChanged);
            // 
            // da_cr_wi_txb
            // 
            this.da_cr_wi_txb.Location = new System.Drawing.Point(135, 106);
            this.da_cr_wi_txb.Name = "da_cr_wi_txb";
            this.da_cr_wi_txb.Size = new System.Drawing.Size(97, 21);
            this.da_cr_wi_txb.TabIndex = 104;
            // 
            // da_cr_wi_lb
            // 
            this.da_cr_wi_lb.AutoSize = true;
            this.da_cr_wi_lb.Location = new System.Drawing.Point(15, 111);
            this.da_cr_wi_lb.Name = "da_cr_wi_lb";
            this.da_cr_wi_lb.Size = new System.Drawing.Size(99, 15);
            this.da_cr_wi_lb.TabIndex = 11;
            this.da_cr_wi_lb.Text = "Dam Crest Width";
            // 
            // up_sl_txb
            // 
            this.up_sl_txb.Location = new System.Drawing.Point(396, 76);
            this.up_sl_txb.Name = "up_sl_txb";
            this.up_sl_txb.Size = new System.Drawing.Size(87, 21);
            this.up_sl_txb.TabIndex = 105;
            // 
            // up_sl_lb
            // 
            this.up_sl_lb.AutoSize = true;
            this.up_sl_lb.Location = new System.Drawing.Point(281, 81);
            this.up_sl_lb.Name = "up_sl_lb";
            this.up_sl_lb.Size = new System.Drawing.Size(96, 15);
            this.up_sl_lb.TabIndex = 13;
            this.up_sl_lb.Text = "Upstream Slope";
            // 
            // dw_sl_txb
            // 
            this.dw_sl_txb.Location = new System.Drawing.Point(396, 106);
            this.dw_sl_txb.Name = "dw_sl_txb";
            this.dw_sl_txb.Size = new System.Drawing.Size(87, 21);
            this.dw_sl_txb.TabIndex = 106;
            // 
            // dw_sl_lb
            // 
            this.dw_sl_lb.AutoSize = true;
            this.dw_sl_lb.Location = new System.Drawing.Point(281, 111);
            this.dw_sl_lb.Name = "dw_sl_lb";
            this.dw_sl_lb.Size = new System.Drawing.Size(112, 15);
            this.dw_sl_lb.TabIndex = 15;
            this.dw_sl_lb.Text = "Downstream Slope";
            // 
            // x1_txb
            // 
            this.x1_txb.Location = new System.Drawing.Point(38, 140);
            this.x1_txb.Name = "x1_txb";
            this.x1_txb.Size = new System.Drawing.Size(76, 21);
            this.x1_txb.TabIndex = 107;
            this.x1_txb.TextChanged += new System.EventHandler(this.x1_txb_TextChanged);
            // 
            // x1_lb
            // 
            this.x1_lb.AutoSize = true;
            this.x1_lb.Location = new System.Drawing.Point(15, 144);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.Size = new System.Drawing.Size(22, 15);
            this.x1_lb.TabIndex = 17;
            this.x1_lb.Text = "X1";
            // 
            // x2_txb
            // 
            this.x2_txb.Location = new System.Drawing.Point(156, 140);
            this.x2_txb.Name = "x2_txb";
            this.x2_txb.Size = new System.Drawing.Size(76, 21);
            this.x2_txb.TabIndex = 109;
            this.x2_txb.TextChanged += new System.EventHandler(this.x2_txb_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(128, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "X2";
            // 
            // x3_txb
            // 
            this.x3_txb.Enabled = false;
            this.x3_txb.Location = new System.Drawing.Point(279, 140);
            this.x3_txb.Name = "x3_txb";
            this.x3_txb.Size = new System.Drawing.Size(76, 21);
            this.x3_txb.TabIndex = 111;
            this.x3_txb.TextChanged += new System.EventHandler(this.x3_txb_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 21;
            this.label2.Text = "X3";
            // 
            // y3_txb
            // 
            this.y3_txb.Enabled = false;
            this.y3_txb.Location = new System.Drawing.Point(279, 170);
            this.y3_txb.Name = "y3_txb";
            this.y3_txb.Size = new System.Drawing.Size(76, 21);
            this.y3_txb.TabIndex = 112;
            this.y3_txb.TextChanged += new System.EventHandler(this.y3_txb_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 15);
            this.label3.TabIndex = 27;
            this.label3.Text = "Y3";
            // 
            // y2_txb
            // 
            this.y2_txb.Location = new System.Drawing.Point(156, 170);
            this.y2_txb.Name = "y2_txb";
            this.y2_txb.Size = new System.Drawing.Size(76, 21);
            this.y2_txb.TabIndex = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(128, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 15);
            this.label4.TabIndex = 25;
            this.label4.Text = "Y2";
            // 
            // y1_txb
            // 
            this.y1_txb.Location = new System.Drawing.Point(38, 170);
            this.y1_txb.Name = "y1_txb";
            this.y1_txb.Size = new System.Drawing.Size(76, 21);
            this.y1_txb.TabIndex = 108;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 15);
            this.label5.TabIndex = 23;
            this.label5.Text = "Y1";
            // 
            // gen_da_bt
            // 
            this.gen_da_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.gen_da_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gen_da_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.gen_da_bt.ForeColor = System.Drawing.Color.White;
            this.gen_da_bt.Location = new System.Drawing.Point(514, 14);
            this.gen_da_bt.Name = "gen_da_bt";
            this.gen_da_bt.Size = new System.Drawing.Size(114, 42);
            this.gen_da_bt.TabIndex = 29;
            this.gen_da_bt.Text = "Generate";
            this.gen_da_bt.UseVisualStyleBackColor = false;
            this.gen_da_bt.Click += new System.EventHandler(this.gen_da_bt_Click);
            // 
            // seg3_rb
            // 
            this.seg3_rb.AutoSize = true;
            this.seg3_rb.Location = new System.Drawing.Point(253, 48);
            this.seg3_rb.Name = "seg3_rb";
            this.seg3_rb.Size = new System.Drawing.Size(91, 19);
            this.seg3_rb.TabIndex = 118;
            this.seg3_rb.Text = "3 Segments";
            this.toolTip1.SetToolTip(this.seg3_rb, "Select for dams with axis represented \r\nby two segments\r\n");
            this.seg3_rb.UseVisualStyleBackColor = true;
            this.seg3_rb.CheckedChanged += new System.EventHandler(this.seg3_rb_CheckedChanged_1);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(552, 168);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(76, 21);
            this.Reset.TabIndex = 30;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // snap_chb
            // 
            this.snap_chb.AutoSize = true;
            this.snap_chb.Location = new System.Drawing.Point(546, 138);
            this.snap_chb.Name = "snap_chb";
            this.snap_chb.Size = new System.Drawing.Size(88, 19);
            this.snap_chb.TabIndex = 118;
            this.snap_chb.Text = "Snap to GP";
            this.snap_chb.UseVisualStyleBackColor = true;
            // 
            // y4_txb
            // 
            this.y4_txb.Enabled = false;
            this.y4_txb.Location = new System.Drawing.Point(407, 170);
            this.y4_txb.Name = "y4_txb";
            this.y4_txb.Size = new System.Drawing.Size(76, 21);
            this.y4_txb.TabIndex = 114;
            this.y4_txb.TextChanged += new System.EventHandler(this.y4_txb_TextChanged_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(378, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 15);
            this.label6.TabIndex = 115;
            this.label6.Text = "Y4";
            // 
            // x4_txb
            // 
            this.x4_txb.Enabled = false;
            this.x4_txb.Location = new System.Drawing.Point(407, 140);
            this.x4_txb.Name = "x4_txb";
            this.x4_txb.Size = new System.Drawing.Size(76, 21);
            this.x4_txb.TabIndex = 113;
            this.x4_txb.TextChanged += new System.EventHandler(this.x4_txb_TextChanged_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(378, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 15);
            this.label7.TabIndex = 114;
            this.label7.Text = "X4";
            // 
            // paste_btn
            // 
            this.paste_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.paste_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.paste_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paste_btn.ForeColor = System.Drawing.Color.White;
            this.paste_btn.Location = new System.Drawing.Point(489, 140);
            this.paste_btn.Name = "paste_btn";
            this.paste_btn.Size = new System.Drawing.Size(23, 30);
            this.paste_btn.TabIndex = 1013;
            this.paste_btn.Text = "P";
            this.paste_btn.UseVisualStyleBackColor = false;
            this.paste_btn.Click += new System.EventHandler(this.paste_btn_Click);
            // 
            // Dam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(646, 210);
            this.Controls.Add(this.paste_btn);
            this.Controls.Add(this.seg3_rb);
            this.Controls.Add(this.y4_txb);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.x4_txb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.snap_chb);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.gen_da_bt);
            this.Controls.Add(this.y3_txb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.y2_txb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.y1_txb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.x3_txb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.x2_txb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.x1_txb);
            this.Controls.Add(this.x1_lb);
            this.Controls.Add(this.dw_sl_txb);
            this.Controls.Add(this.dw_sl_lb);
            this.Controls.Add(this.up_sl_txb);
            this.Controls.Add(this.up_sl_lb);
            this.Controls.Add(this.da_cr_wi_txb);
            this.Controls.Add(this.da_cr_wi_lb);
            this.Controls.Add(this.da_cr_el_txb);
            this.Controls.Add(this.da_cr_el_lb);
            this.Controls.Add(this.seg2_rb);
            this.Controls.Add(this.seg1_rb);
            this.Controls.Add(this.op_me_fi_txb);
            this.Controls.Add(this.op_me_fi_bt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dam";
            this.Text = "3D Dam";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox op_me_fi_txb;
        private System.Windows.Forms.Button op_me_fi_bt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton seg1_rb;
        private System.Windows.Forms.RadioButton seg2_rb;
        private System.Windows.Forms.Label da_cr_el_lb;
        private System.Windows.Forms.TextBox da_cr_el_txb;
        private System.Windows.Forms.TextBox da_cr_wi_txb;
        private System.Windows.Forms.Label da_cr_wi_lb;
        private System.Windows.Forms.TextBox up_sl_txb;
        private System.Windows.Forms.Label up_sl_lb;
        private System.Windows.Forms.TextBox dw_sl_txb;
        private System.Windows.Forms.Label dw_sl_lb;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button gen_da_bt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button Reset;
        public System.Windows.Forms.TextBox x1_txb;
        public System.Windows.Forms.TextBox x2_txb;
        public System.Windows.Forms.TextBox x3_txb;
        public System.Windows.Forms.TextBox y3_txb;
        public System.Windows.Forms.TextBox y2_txb;
        public System.Windows.Forms.TextBox y1_txb;
        private System.Windows.Forms.CheckBox snap_chb;
        public System.Windows.Forms.TextBox y4_txb;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox x4_txb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton seg3_rb;
        private System.Windows.Forms.Button paste_btn;
    }
}
