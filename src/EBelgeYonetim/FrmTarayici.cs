/*
 * Shows a resizable window whose only child is a WebBrowser filling the client area. Callers set
 * webBrowser.DocumentText and then show the form, as HizliSistem.ShowInvoice does with fetched
 * HTML.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;


namespace LorneRex.Database.EBelgeYonetim
{
    public class FrmTarayici : XtraForm
    {
        public FrmTarayici()
        {
            InitializeComponent();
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTarayici));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1178, 634);
            this.webBrowser.TabIndex = 0;
            // 
            // FrmTarayici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 634);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTarayici";
            this.Text = "LorneRex Tarayıcı";
            this.ResumeLayout(false);

        }
        private IContainer components = null;
        /// <summary>
        /// This is public so callers can load HTML into it before ShowDialog. It is created in
        /// InitializeComponent, so it exists only after the constructor has run.
        /// </summary>
        public WebBrowser webBrowser;
    }
}
