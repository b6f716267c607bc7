namespace TorviLix
{
    partial class W_Exc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(W_Exc));
            this.op_me_fi_txb = new System.Windows.Forms.TextBox();
            this.op_me_fi_bt = new System.Windows.Forms.Button();
            this.y2_txb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.y1_txb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.x2_txb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.x1_txb = new System.Windows.Forms.TextBox();
            this.x1_lb = new System.Windows.Forms.Label();
            this.paste_btn = new System.Windows.Forms.Button();
            this.snap_chb = new System.Windows.Forms.CheckBox();
            this.ang1_txb = new System.Windows.Forms.TextBox();
            this.up_sl_lb = new System.Windows.Forms.Label();
            this.ang2_txb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Reset = new System.Windows.Forms.Button();
            this.slp2_txb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.slp1_txb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gen_da_bt = new System.Windows.Forms.Button();
            this.z2_txb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.z1_txb = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.exc_ext_txb = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // op_me_fi_txb
            // 
            this.op_me_fi_txb.Location = new System.Drawing.Point(133, 15);
            this.op_me_fi_txb.Name = "op_me_fi_txb";
            this.op_me_fi_txb.Size = new System.Drawing.Size(130, 20);
            this.op_me_fi_txb.TabIndex = 8;
            this.op_me_fi_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // op_me_fi_bt
            // 
            this.op_me_fi_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_me_fi_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_me_fi_bt.ForeColor = System.Drawing.Color.White;
            this.op_me_fi_bt.Location = new System.Drawing.Point(12, 12);
            this.op_me_fi_bt.Name = "op_me_fi_bt";
            this.op_me_fi_bt.Size = new System.Drawing.Size(107, 27);
            this.op_me_fi_bt.TabIndex = 7;
            this.op_me_fi_bt.Text = "Open Mesh File";
            this.op_me_fi_bt.UseVisualStyleBackColor = false;
            this.op_me_fi_bt.Click += new System.EventHandler(this.op_me_fi_bt_Click);
            // 
            // y2_txb
            // 
            this.y2_txb.Location = new System.Drawing.Point(151, 92);
            this.y2_txb.Name = "y2_txb";
            this.y2_txb.Size = new System.Drawing.Size(76, 20);
            this.y2_txb.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 114;
            this.label4.Text = "Y2";
            // 
            // y1_txb
            // 
            this.y1_txb.Location = new System.Drawing.Point(151, 63);
            this.y1_txb.Name = "y1_txb";
            this.y1_txb.Size = new System.Drawing.Size(76, 20);
            this.y1_txb.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(123, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "Y1";
            // 
            // x2_txb
            // 
            this.x2_txb.Location = new System.Drawing.Point(35, 92);
            this.x2_txb.Name = "x2_txb";
            this.x2_txb.Size = new System.Drawing.Size(76, 20);
            this.x2_txb.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 112;
            this.label1.Text = "X2";
            // 
            // x1_txb
            // 
            this.x1_txb.Location = new System.Drawing.Point(35, 62);
            this.x1_txb.Name = "x1_txb";
            this.x1_txb.Size = new System.Drawing.Size(76, 20);
            this.x1_txb.TabIndex = 10;
            // 
            // x1_lb
            // 
            this.x1_lb.AutoSize = true;
            this.x1_lb.Location = new System.Drawing.Point(12, 66);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.Size = new System.Drawing.Size(20, 13);
            this.x1_lb.TabIndex = 111;
            this.x1_lb.Text = "X1";
            // 
            // paste_btn
            // 
            this.paste_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.paste_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.paste_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paste_btn.ForeColor = System.Drawing.Color.White;
            this.paste_btn.Location = new System.Drawing.Point(346, 62);
            this.paste_btn.Name = "paste_btn";
            this.paste_btn.Size = new System.Drawing.Size(23, 30);
            this.paste_btn.TabIndex = 1014;
            this.paste_btn.Text = "P";
            this.paste_btn.UseVisualStyleBackColor = false;
            this.paste_btn.Click += new System.EventHandler(this.paste_btn_Click_1);
            // 
            // snap_chb
            // 
            this.snap_chb.AutoSize = true;
            this.snap_chb.Location = new System.Drawing.Point(398, 60);
            this.snap_chb.Name = "snap_chb";
            this.snap_chb.Size = new System.Drawing.Size(81, 17);
            this.snap_chb.TabIndex = 22;
            this.snap_chb.Text = "Snap to GP";
            this.snap_chb.UseVisualStyleBackColor = true;
            // 
            // ang1_txb
            // 
            this.ang1_txb.Location = new System.Drawing.Point(56, 144);
            this.ang1_txb.Name = "ang1_txb";
            this.ang1_txb.Size = new System.Drawing.Size(55, 20);
            this.ang1_txb.TabIndex = 16;
            this.ang1_txb.Text = "45";
            this.ang1_txb.TextChanged += new System.EventHandler(this.ang1_txb_TextChanged);
            // 
            // up_sl_lb
            // 
            this.up_sl_lb.AutoSize = true;
            this.up_sl_lb.Location = new System.Drawing.Point(12, 147);
            this.up_sl_lb.Name = "up_sl_lb";
            this.up_sl_lb.Size = new System.Drawing.Size(43, 13);
            this.up_sl_lb.TabIndex = 1016;
            this.up_sl_lb.Text = "Angle 1";
            // 
            // ang2_txb
            // 
            this.ang2_txb.Location = new System.Drawing.Point(56, 195);
            this.ang2_txb.Name = "ang2_txb";
            this.ang2_txb.Size = new System.Drawing.Size(55, 20);
            this.ang2_txb.TabIndex = 19;
            this.ang2_txb.Text = "0";
            this.ang2_txb.TextChanged += new System.EventHandler(this.ang2_txb_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 1018;
            this.label2.Text = "Angle 2";
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(398, 92);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(76, 21);
            this.Reset.TabIndex = 1020;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click_1);
            // 
            // slp2_txb
            // 
            this.slp2_txb.Location = new System.Drawing.Point(172, 195);
            this.slp2_txb.Name = "slp2_txb";
            this.slp2_txb.Size = new System.Drawing.Size(55, 20);
            this.slp2_txb.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(128, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 1023;
            this.label3.Text = "Slope 2";
            // 
            // slp1_txb
            // 
            this.slp1_txb.Location = new System.Drawing.Point(172, 144);
            this.slp1_txb.Name = "slp1_txb";
            this.slp1_txb.Size = new System.Drawing.Size(55, 20);
            this.slp1_txb.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(128, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 1021;
            this.label6.Text = "Slope 1";
            // 
            // gen_da_bt
            // 
            this.gen_da_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.gen_da_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gen_da_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.gen_da_bt.ForeColor = System.Drawing.Color.White;
            this.gen_da_bt.Location = new System.Drawing.Point(360, 187);
            this.gen_da_bt.Name = "gen_da_bt";
            this.gen_da_bt.Size = new System.Drawing.Size(114, 34);
            this.gen_da_bt.TabIndex = 23;
            this.gen_da_bt.Text = "Generate";
            this.gen_da_bt.UseVisualStyleBackColor = false;
            this.gen_da_bt.Click += new System.EventHandler(this.gen_da_bt_Click);
            // 
            // z2_txb
            // 
            this.z2_txb.Location = new System.Drawing.Point(264, 91);
            this.z2_txb.Name = "z2_txb";
            this.z2_txb.Size = new System.Drawing.Size(76, 20);
            this.z2_txb.TabIndex = 15;
            this.z2_txb.TextChanged += new System.EventHandler(this.z2_txb_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 13);
            this.label7.TabIndex = 1027;
            this.label7.Text = "Z2";
            // 
            // z1_txb
            // 
            this.z1_txb.Location = new System.Drawing.Point(264, 63);
            this.z1_txb.Name = "z1_txb";
            this.z1_txb.Size = new System.Drawing.Size(76, 20);
            this.z1_txb.TabIndex = 12;
            this.z1_txb.TextChanged += new System.EventHandler(this.z1_txb_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(238, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 1026;
            this.label8.Text = "Z1";
            // 
            // exc_ext_txb
            // 
            this.exc_ext_txb.Location = new System.Drawing.Point(321, 144);
            this.exc_ext_txb.Name = "exc_ext_txb";
            this.exc_ext_txb.Size = new System.Drawing.Size(48, 20);
            this.exc_ext_txb.TabIndex = 18;
            this.exc_ext_txb.Text = "1000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(238, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 1029;
            this.label9.Text = "Exc. Extension";
            // 
            // W_Exc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 227);
            this.Controls.Add(this.exc_ext_txb);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.z2_txb);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.z1_txb);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gen_da_bt);
            this.Controls.Add(this.slp2_txb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.slp1_txb);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.ang2_txb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ang1_txb);
            this.Controls.Add(this.up_sl_lb);
            this.Controls.Add(this.snap_chb);
            this.Controls.Add(this.paste_btn);
            this.Controls.Add(this.y2_txb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.y1_txb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.x2_txb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.x1_txb);
            this.Controls.Add(this.x1_lb);
            this.Controls.Add(this.op_me_fi_txb);
            this.Controls.Add(this.op_me_fi_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "W_Exc";
            this.Text = "Wedge Excavation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox op_me_fi_txb;
        private System.Windows.Forms.Button op_me_fi_bt;
        public System.Windows.Forms.TextBox y2_txb;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox y1_txb;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox x2_txb;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox x1_txb;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Button paste_btn;
        private System.Windows.Forms.CheckBox snap_chb;
        private System.Windows.Forms.TextBox ang1_txb;
        private System.Windows.Forms.Label up_sl_lb;
        private System.Windows.Forms.TextBox ang2_txb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.TextBox slp2_txb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox slp1_txb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button gen_da_bt;
        public System.Windows.Forms.TextBox z2_txb;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox z1_txb;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox exc_ext_txb;
        private System.Windows.Forms.Label label9;
    }
}
