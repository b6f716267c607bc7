/*
 * Shows two read-only surface boxes that callers fill through change_top_txb and change_bot_txb.
 * The static top_me and bot_me are separate shared state: setting a box leaves them unchanged, and
 * setting them leaves the boxes unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TorviLix
{
    /// <summary>
    /// "3D Meshing": shows the bottom and top surfaces that the last step left. Main makes one
    /// and hands it to every dialog, so closing it only hides it.
    /// </summary>
    public class _3DM : Form
    {
        /// <summary>
        /// Paths without ".gmm" of the last top and bottom surfaces.
        /// </summary>
        public static string top_me;
        public static string bot_me;
        private Label bot_lb;
        private TextBox bot_txb;
        private Label top_lb;
        private TextBox top_txb;

        public _3DM()
        {
            InitializeComponent();
        }

        public void change_top_txb(string in_text)
        {
            top_txb.Text = in_text;
        }

        public void change_bot_txb(string in_text)
        {
            bot_txb.Text = in_text;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide, so the single instance survives and can be
            // shown again. Closes for other reasons, such as application exit, still proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.bot_lb = new Label();
            this.bot_txb = new TextBox();
            this.top_lb = new Label();
            this.top_txb = new TextBox();
            this.SuspendLayout();
            this.bot_lb.AutoSize = true;
            this.bot_lb.Location = new Point(14, 20);
            this.bot_lb.Name = "bot_lb";
            this.bot_lb.Text = "Bottom Surface";
            this.bot_txb.Location = new Point(120, 17);
            this.bot_txb.Name = "bot_txb";
            this.bot_txb.ReadOnly = true;
            this.bot_txb.Size = new Size(200, 21);
            this.top_lb.AutoSize = true;
            this.top_lb.Location = new Point(14, 52);
            this.top_lb.Name = "top_lb";
            this.top_lb.Text = "Top Surface";
            this.top_txb.Location = new Point(120, 49);
            this.top_txb.Name = "top_txb";
            this.top_txb.ReadOnly = true;
            this.top_txb.Size = new Size(200, 21);
            this.BackColor = Color.FromArgb(198, 216, 234);
            this.ClientSize = new Size(340, 90);
            this.Controls.Add(this.bot_lb);
            this.Controls.Add(this.bot_txb);
            this.Controls.Add(this.top_lb);
            this.Controls.Add(this.top_txb);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "_3DM";
            this.Text = "3D Meshing";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
