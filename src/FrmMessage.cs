using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace LorneRex.Database
{
    /// <summary>
    /// Modeless notice shown while a long job runs; the caller closes it.
    /// </summary>
    public class FrmMessage : XtraForm
    {
        private LabelControl lblMesaj;

        public FrmMessage(string mesaj)
        {
            InitializeComponent();
            lblMesaj.Text = mesaj;
        }

        private void InitializeComponent()
        {
            this.lblMesaj = new LabelControl();
            this.SuspendLayout();
            // 
            // lblMesaj
            // 
            this.lblMesaj.Dock = DockStyle.Fill;
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmMessage
            // 
            this.ClientSize = new Size(420, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblMesaj);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FrmMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Paints the notice at once, since the caller keeps the UI thread busy afterwards.
        /// </summary>
        public new void Show()
        {
            base.Show();
            Application.DoEvents();
        }
    }
}
