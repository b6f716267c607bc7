namespace TorviLix
{
    partial class Ed_hist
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ed_hist));
            this.sav_btn = new System.Windows.Forms.Button();
            this.pre_btn = new System.Windows.Forms.Button();
            this.nex_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sav_btn
            // 
            this.sav_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.sav_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sav_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sav_btn.ForeColor = System.Drawing.Color.White;
            this.sav_btn.Location = new System.Drawing.Point(1546, 826);
            this.sav_btn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sav_btn.Name = "sav_btn";
            this.sav_btn.Size = new System.Drawing.Size(120, 45);
            this.sav_btn.TabIndex = 188;
            this.sav_btn.Text = "Save";
            this.sav_btn.UseVisualStyleBackColor = false;
            this.sav_btn.Click += new System.EventHandler(this.sav_btn_Click);
            // 
            // pre_btn
            // 
            this.pre_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.pre_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pre_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pre_btn.ForeColor = System.Drawing.Color.White;
            this.pre_btn.Location = new System.Drawing.Point(1288, 826);
            this.pre_btn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pre_btn.Name = "pre_btn";
            this.pre_btn.Size = new System.Drawing.Size(120, 45);
            this.pre_btn.TabIndex = 187;
            this.pre_btn.Text = "Previous";
            this.pre_btn.UseVisualStyleBackColor = false;
            this.pre_btn.Click += new System.EventHandler(this.pre_btn_Click);
            // 
            // nex_btn
            // 
            this.nex_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.nex_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nex_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nex_btn.ForeColor = System.Drawing.Color.White;
            this.nex_btn.Location = new System.Drawing.Point(1418, 826);
            this.nex_btn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.nex_btn.Name = "nex_btn";
            this.nex_btn.Size = new System.Drawing.Size(120, 45);
            this.nex_btn.TabIndex = 186;
            this.nex_btn.Text = "Next";
            this.nex_btn.UseVisualStyleBackColor = false;
            this.nex_btn.Click += new System.EventHandler(this.nex_btn_Click);
            // 
            // Ed_hist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1679, 885);
            this.Controls.Add(this.sav_btn);
            this.Controls.Add(this.pre_btn);
            this.Controls.Add(this.nex_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Ed_hist";
            this.Text = "Edit History";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button sav_btn;
        private System.Windows.Forms.Button pre_btn;
        private System.Windows.Forms.Button nex_btn;
    }
}
