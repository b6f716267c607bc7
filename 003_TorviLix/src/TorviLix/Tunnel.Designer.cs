namespace TorviLix
{
    partial class Tunnel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tunnel));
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
            this.tu_ra_lb = new System.Windows.Forms.Label();
            this.tu_ra_txb = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ge_tu_bt = new System.Windows.Forms.Button();
            this.tu_mi_el_txb = new System.Windows.Forms.TextBox();
            this.tu_mi_el_lb = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Reset = new System.Windows.Forms.Button();
            this.snap_chb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // op_me_fi_txb
            // 
            this.op_me_fi_txb.Location = new System.Drawing.Point(128, 17);
            this.op_me_fi_txb.Name = "op_me_fi_txb";
            this.op_me_fi_txb.Size = new System.Drawing.Size(100, 21);
            this.op_me_fi_txb.TabIndex = 6;
            this.op_me_fi_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.op_me_fi_txb, "Open surface mesh where \r\nthe Tunell will be inserted\r\n");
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
            this.toolTip1.SetToolTip(this.op_me_fi_bt, "Open surface mesh where \r\nthe Tunell will be inserted\r\n");
            this.op_me_fi_bt.UseVisualStyleBackColor = false;
            this.op_me_fi_bt.Click += new System.EventHandler(this.op_me_fi_bt_Click);
            // 
            // y2_txb
            // 
            this.y2_txb.Location = new System.Drawing.Point(152, 150);
            this.y2_txb.Name = "y2_txb";
            this.y2_txb.Size = new System.Drawing.Size(76, 21);
            this.y2_txb.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(127, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 15);
            this.label4.TabIndex = 33;
            this.label4.Text = "Y2";
            // 
            // y1_txb
            // 
            this.y1_txb.Location = new System.Drawing.Point(35, 150);
            this.y1_txb.Name = "y1_txb";
            this.y1_txb.Size = new System.Drawing.Size(76, 21);
            this.y1_txb.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 15);
            this.label5.TabIndex = 31;
            this.label5.Text = "Y1";
            // 
            // x2_txb
            // 
            this.x2_txb.Location = new System.Drawing.Point(152, 120);
            this.x2_txb.Name = "x2_txb";
            this.x2_txb.Size = new System.Drawing.Size(76, 21);
            this.x2_txb.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 29;
            this.label1.Text = "X2";
            // 
            // x1_txb
            // 
            this.x1_txb.Location = new System.Drawing.Point(35, 120);
            this.x1_txb.Name = "x1_txb";
            this.x1_txb.Size = new System.Drawing.Size(76, 21);
            this.x1_txb.TabIndex = 28;
            // 
            // x1_lb
            // 
            this.x1_lb.AutoSize = true;
            this.x1_lb.Location = new System.Drawing.Point(10, 124);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.Size = new System.Drawing.Size(22, 15);
            this.x1_lb.TabIndex = 27;
            this.x1_lb.Text = "X1";
            // 
            // tu_ra_lb
            // 
            this.tu_ra_lb.AutoSize = true;
            this.tu_ra_lb.Location = new System.Drawing.Point(10, 55);
            this.tu_ra_lb.Name = "tu_ra_lb";
            this.tu_ra_lb.Size = new System.Drawing.Size(87, 15);
            this.tu_ra_lb.TabIndex = 35;
            this.tu_ra_lb.Text = "Tunnel Radius";
            // 
            // tu_ra_txb
            // 
            this.tu_ra_txb.Location = new System.Drawing.Point(128, 52);
            this.tu_ra_txb.Name = "tu_ra_txb";
            this.tu_ra_txb.Size = new System.Drawing.Size(100, 21);
            this.tu_ra_txb.TabIndex = 36;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ge_tu_bt
            // 
            this.ge_tu_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_tu_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_tu_bt.ForeColor = System.Drawing.Color.White;
            this.ge_tu_bt.Location = new System.Drawing.Point(78, 235);
            this.ge_tu_bt.Name = "ge_tu_bt";
            this.ge_tu_bt.Size = new System.Drawing.Size(89, 37);
            this.ge_tu_bt.TabIndex = 37;
            this.ge_tu_bt.Text = "Generate";
            this.ge_tu_bt.UseVisualStyleBackColor = false;
            this.ge_tu_bt.Click += new System.EventHandler(this.ge_tu_bt_Click);
            // 
            // tu_mi_el_txb
            // 
            this.tu_mi_el_txb.Location = new System.Drawing.Point(128, 86);
            this.tu_mi_el_txb.Name = "tu_mi_el_txb";
            this.tu_mi_el_txb.Size = new System.Drawing.Size(100, 21);
            this.tu_mi_el_txb.TabIndex = 39;
            // 
            // tu_mi_el_lb
            // 
            this.tu_mi_el_lb.AutoSize = true;
            this.tu_mi_el_lb.Location = new System.Drawing.Point(10, 90);
            this.tu_mi_el_lb.Name = "tu_mi_el_lb";
            this.tu_mi_el_lb.Size = new System.Drawing.Size(101, 15);
            this.tu_mi_el_lb.TabIndex = 38;
            this.tu_mi_el_lb.Text = "Tunnel Mid Elev. ";
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(143, 190);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(76, 21);
            this.Reset.TabIndex = 40;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // snap_chb
            // 
            this.snap_chb.AutoSize = true;
            this.snap_chb.Checked = true;
            this.snap_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.snap_chb.Location = new System.Drawing.Point(29, 190);
            this.snap_chb.Name = "snap_chb";
            this.snap_chb.Size = new System.Drawing.Size(88, 19);
            this.snap_chb.TabIndex = 1008;
            this.snap_chb.Text = "Snap to GP";
            this.snap_chb.UseVisualStyleBackColor = true;
            this.snap_chb.CheckedChanged += new System.EventHandler(this.snap_chb_CheckedChanged);
            // 
            // Tunnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(245, 284);
            this.Controls.Add(this.snap_chb);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.tu_mi_el_txb);
            this.Controls.Add(this.tu_mi_el_lb);
            this.Controls.Add(this.ge_tu_bt);
            this.Controls.Add(this.tu_ra_txb);
            this.Controls.Add(this.tu_ra_lb);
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
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Tunnel";
            this.Text = "Semi Tunnel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox op_me_fi_txb;
        private System.Windows.Forms.Button op_me_fi_bt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Label tu_ra_lb;
        private System.Windows.Forms.TextBox tu_ra_txb;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button ge_tu_bt;
        private System.Windows.Forms.TextBox tu_mi_el_txb;
        private System.Windows.Forms.Label tu_mi_el_lb;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button Reset;
        public System.Windows.Forms.TextBox y2_txb;
        public System.Windows.Forms.TextBox y1_txb;
        public System.Windows.Forms.TextBox x2_txb;
        public System.Windows.Forms.TextBox x1_txb;
        private System.Windows.Forms.CheckBox snap_chb;
    }
}
