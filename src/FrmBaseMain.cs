/*
 * Base DevExpress form that closes itself when Escape is pressed. KeyPreview lets the form receive
 * key presses before the focused control does, so Escape works wherever focus is.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorneRex.Database
{
    public class FrmBaseMain : XtraForm
    {
        private IContainer components = null;


        #region Açma Kapatma
        public FrmBaseMain()
        {
            InitializeComponent();
            // Set after InitializeComponent; without it, FrmBaseMain_KeyDown would see keys only
            // while the form itself has focus.
            this.KeyPreview = true;
        }
        #endregion

        private void FrmBaseMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void degisiklik()
        {

        }

        #region Diğer Gerekli Metodlar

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseMain));
            this.SuspendLayout();
            // 
            // FrmBaseMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 472);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBaseMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBaseMain";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBaseMain_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }


}
