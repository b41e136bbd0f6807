namespace LorneRex.Yonetim.Terazi
{
    partial class FrmTeraziBilgiGonder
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTeraziBilgiGonder));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbTeraziTip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMagaza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAktarimBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcMagaza = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTerazi = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeraziTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMagaza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTerazi)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbTeraziTip);
            this.layoutControl1.Controls.Add(this.cmbMagaza);
            this.layoutControl1.Controls.Add(this.btnAktarimBaslat);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // cmbTeraziTip
            // 
            resources.ApplyResources(this.cmbTeraziTip, "cmbTeraziTip");
            this.cmbTeraziTip.Name = "cmbTeraziTip";
            this.cmbTeraziTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTeraziTip.Properties.Buttons"))))});
            this.cmbTeraziTip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTeraziTip.StyleController = this.layoutControl1;
            // 
            // cmbMagaza
            // 
            resources.ApplyResources(this.cmbMagaza, "cmbMagaza");
            this.cmbMagaza.Name = "cmbMagaza";
            this.cmbMagaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbMagaza.Properties.Buttons"))))});
            this.cmbMagaza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMagaza.StyleController = this.layoutControl1;
            // 
            // btnAktarimBaslat
            // 
            this.btnAktarimBaslat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAktarimBaslat.ImageOptions.SvgImage")));
            resources.ApplyResources(this.btnAktarimBaslat, "btnAktarimBaslat");
            this.btnAktarimBaslat.Name = "btnAktarimBaslat";
            this.btnAktarimBaslat.StyleController = this.layoutControl1;
            this.btnAktarimBaslat.Click += new System.EventHandler(this.btnAktarimBaslat_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.lcMagaza,
            this.lcTerazi});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(314, 210);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnAktarimBaslat;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(83, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(294, 83);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(294, 59);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcMagaza
            // 
            this.lcMagaza.Control = this.cmbMagaza;
            this.lcMagaza.Location = new System.Drawing.Point(0, 0);
            this.lcMagaza.Name = "lcMagaza";
            this.lcMagaza.Size = new System.Drawing.Size(294, 24);
            resources.ApplyResources(this.lcMagaza, "lcMagaza");
            this.lcMagaza.TextSize = new System.Drawing.Size(48, 13);
            // 
            // lcTerazi
            // 
            this.lcTerazi.Control = this.cmbTeraziTip;
            this.lcTerazi.Location = new System.Drawing.Point(0, 24);
            this.lcTerazi.Name = "lcTerazi";
            this.lcTerazi.Size = new System.Drawing.Size(294, 24);
            resources.ApplyResources(this.lcTerazi, "lcTerazi");
            this.lcTerazi.TextSize = new System.Drawing.Size(48, 13);
            // 
            // FrmTeraziBilgiGonder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmTeraziBilgiGonder";
            this.Load += new System.EventHandler(this.FrmTeraziBilgiGonder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeraziTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMagaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMagaza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTerazi)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnAktarimBaslat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTeraziTip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagaza;
        private DevExpress.XtraLayout.LayoutControlItem lcMagaza;
        private DevExpress.XtraLayout.LayoutControlItem lcTerazi;
    }
}
