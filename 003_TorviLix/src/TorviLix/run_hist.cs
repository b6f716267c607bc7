/*
 * Dialog that replays a range of the main window's history list. The From and To step numbers are
 * checked against lsbo_hist first. Then each entry in the range is selected and passed through the
 * main form's rest_bt_Click_1 and run_proc in turn, with off_render before the run and on_render
 * after it. The constructor prefills both boxes with the given text and runs the same license
 * checks as SCC.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TorviLix
{
    public class run_hist : Form
    {
        Main Handle_main;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button run_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox from_txb;
        private System.Windows.Forms.TextBox to_txb;
        private System.Windows.Forms.Label label2;

        public run_hist(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str, string text0)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(198, 216, 234);
            // Both boxes start with text0, so pressing Run at once replays that one step; the
            // focus goes to To.
            from_txb.Text = text0;
            to_txb.Text = text0;
            to_txb.Select();
            
                Handle_main = mhandle;
                // Same checks as SCC: a null islic, expiry after lic_days, a today before
                // lic_dat2, or a mismatch with cod_str each show a message and call
                // Application.Exit.
                if (islic == null)
                {
                    MessageBox.Show("License File Not Found, visit www.product-licenses.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                else
                {
                    DateTime lic_file_cr_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                    DateTime current_dat = DateTime.Today;
                    DateTime curr_dat_app = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                    if ((current_dat - lic_file_cr_date).TotalDays > lic_days)
                    {
                        MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                    if (current_dat < curr_dat_app)
                    {
                        MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                }
                if (islic != cod_str)
                {
                    MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
        }

        /// <summary>
        /// Replays saved steps From..To of lsbo_hist in order; both boxes hold 1-based numbers that
        /// become 0-based indexes. An empty To replays only From. A From that is not a step of the
        /// list, or a To that is not a number, is reported and nothing runs.
        /// </summary>
        private void run_btn_Click(object sender, EventArgs e)
        {            
            int n0, n1;
            // n1 is parsed only to check To; the indexes below are read again from the text. To
            // has no lower bound, so a To below From leaves the loop empty and replays nothing.
            if (!int.TryParse(from_txb.Text, out n0) || n0 < 1 || n0 > Handle_main.lsbo_hist.Items.Count || (to_txb.Text != "" && !int.TryParse(to_txb.Text, out n1)))
            {
                MessageBox.Show("From has to be a step of the history and To a number", "ERROR");
                return;
            }
            // The two render calls wrap the whole loop, so on_render runs once, after the last
            // step.
            Handle_main.off_render();
            int i0 = Convert.ToInt32(from_txb.Text) - 1;                 
            int i1;
            if (to_txb.Text == "")
            {
                i1 = Convert.ToInt32(from_txb.Text) - 1;  
            }
            else
            {
                i1 = Convert.ToInt32(to_txb.Text) - 1;   
            }
            // A To past the end of the list is clamped to the last entry.
            if (i1 > Handle_main.lsbo_hist.Items.Count - 1)
            {
                i1 = Handle_main.lsbo_hist.Items.Count - 1;
            }

            int index0;
            // Each entry is selected first, and run_proc receives the index read back from
            // SelectedIndex; rest_bt_Click_1 always runs before run_proc for that step.
            for (int i = i0; i <= i1; i++)
            {
                Handle_main.lsbo_hist.SetSelected(i, true);
                index0 = Handle_main.lsbo_hist.SelectedIndex;
                Handle_main.rest_bt_Click_1(sender, e);           
                Handle_main.run_proc(sender, e, index0);
            }
            Handle_main.on_render();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the From and To boxes, their labels and the Run button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(run_hist));
            this.run_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.from_txb = new System.Windows.Forms.TextBox();
            this.to_txb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // run_btn
            // 
            this.run_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.run_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.run_btn.ForeColor = System.Drawing.Color.White;
            this.run_btn.Location = new System.Drawing.Point(85, 66);
            this.run_btn.Name = "run_btn";
            this.run_btn.Size = new System.Drawing.Size(75, 23);
            this.run_btn.TabIndex = 5;
            this.run_btn.Text = "Run";
            this.run_btn.UseVisualStyleBackColor = false;
            this.run_btn.Click += new System.EventHandler(this.run_btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "From";
            // 
            // from_txb
            // 
            this.from_txb.Location = new System.Drawing.Point(70, 27);
            this.from_txb.Name = "from_txb";
            this.from_txb.Size = new System.Drawing.Size(37, 20);
            this.from_txb.TabIndex = 2;
            // 
            // to_txb
            // 
            this.to_txb.Location = new System.Drawing.Point(171, 27);
            this.to_txb.Name = "to_txb";
            this.to_txb.Size = new System.Drawing.Size(37, 20);
            this.to_txb.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "To";
            // 
            // run_hist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(243, 106);
            this.Controls.Add(this.to_txb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.from_txb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.run_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "run_hist";
            this.Text = "Run History Sequence";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
