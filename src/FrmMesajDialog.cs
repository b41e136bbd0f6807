/*
 * Shows the given text centred in a fixed, topmost window; under ShowDialog, Tamam or Enter
 * returns DialogResult.OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorneRex.Database
{
    /// <summary>
    /// Modal message window with one Tamam button.
    /// </summary>
    public class FrmMesajDialog : XtraForm
    {
        private LabelControl lblMesaj;
        private SimpleButton btnTamam;

        public FrmMesajDialog(string mesaj)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label.
            lblMesaj.Text = mesaj;
        }

        private void InitializeComponent()
        {
            this.lblMesaj = new LabelControl();
            this.btnTamam = new SimpleButton();
            this.SuspendLayout();
            // 
            // lblMesaj
            // 
            this.lblMesaj.Dock = DockStyle.Fill;
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Padding = new Padding(12);
            this.lblMesaj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTamam
            // 
            this.btnTamam.DialogResult = DialogResult.OK;
            this.btnTamam.Dock = DockStyle.Bottom;
            this.btnTamam.Height = 32;
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Text = "Tamam";
            // 
            // FrmMesajDialog
            // 
            this.AcceptButton = this.btnTamam;
            this.ClientSize = new Size(400, 140);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnTamam);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMesajDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Uyarı";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
