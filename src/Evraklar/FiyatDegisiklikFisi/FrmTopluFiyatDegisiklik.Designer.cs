namespace LorneRex.Database.Evraklar.FiyatDegisiklikFisi
{
    partial class FrmTopluFiyatDegisiklik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTopluFiyatDegisiklik));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtOzelSecimFiltre = new DevExpress.XtraEditors.ButtonEdit();
            this.cbOzelSecimFiltreYapisi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceOzelSecimKullan = new DevExpress.XtraEditors.CheckEdit();
            this.btnDevam = new DevExpress.XtraEditors.SimpleButton();
            this.txtDegisimDegeriFiyat1 = new DevExpress.XtraEditors.TextEdit();
            this.cbDegisimTipiFiyat1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbReferansFiyat1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTaramaYapisi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTaramaSonKod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTaramaIlkKod = new DevExpress.XtraEditors.ButtonEdit();
            this.cbTaramaSiralamaSekli = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbReferansFiyat2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDegisimTipiFiyat2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDegisimDegeriFiyat2 = new DevExpress.XtraEditors.TextEdit();
            this.cbReferansFiyat3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDegisimTipiFiyat3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDegisimDegeriFiyat3 = new DevExpress.XtraEditors.TextEdit();
            this.cbReferansFiyat4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDegisimTipiFiyat4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDegisimDegeriFiyat4 = new DevExpress.XtraEditors.TextEdit();
            this.cbReferansFiyat5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDegisimTipiFiyat5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDegisimDegeriFiyat5 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgTaramaYapısı = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSiralamaSekli = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIlkKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSonKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTaramaYapisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgDegisimParametreleri = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tcgDegisimParametreleri = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgFiyat1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReferansFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimDegeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFiyat2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReferansFiyat2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimTipi1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimDegeri1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFiyat3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReferansFiyat3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimTipi2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimDegeri2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFiyat4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReferansFiyat4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimTipi4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimDegeri3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFiyat5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReferansFiyat5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimTipi5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDegisimDegeri4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgOzelSecim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFiltreYapisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOzelSecimStok = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOzelSecim = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtSeciliStoklar = new System.Windows.Forms.TextBox();
            this.lciSecliStoklar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelSecimFiltre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOzelSecimFiltreYapisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOzelSecimKullan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaYapisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaSonKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaIlkKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaramaSiralamaSekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgTaramaYapısı)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSiralamaSekli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIlkKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSonKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTaramaYapisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgDegisimParametreleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgDegisimParametreleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOzelSecim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltreYapisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOzelSecimStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOzelSecim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecliStoklar)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtSeciliStoklar);
            this.layoutControl1.Controls.Add(this.txtOzelSecimFiltre);
            this.layoutControl1.Controls.Add(this.cbOzelSecimFiltreYapisi);
            this.layoutControl1.Controls.Add(this.ceOzelSecimKullan);
            this.layoutControl1.Controls.Add(this.btnDevam);
            this.layoutControl1.Controls.Add(this.txtDegisimDegeriFiyat1);
            this.layoutControl1.Controls.Add(this.cbDegisimTipiFiyat1);
            this.layoutControl1.Controls.Add(this.cbReferansFiyat1);
            this.layoutControl1.Controls.Add(this.txtTaramaYapisi);
            this.layoutControl1.Controls.Add(this.txtTaramaSonKod);
            this.layoutControl1.Controls.Add(this.txtTaramaIlkKod);
            this.layoutControl1.Controls.Add(this.cbTaramaSiralamaSekli);
            this.layoutControl1.Controls.Add(this.cbReferansFiyat2);
            this.layoutControl1.Controls.Add(this.cbDegisimTipiFiyat2);
            this.layoutControl1.Controls.Add(this.txtDegisimDegeriFiyat2);
            this.layoutControl1.Controls.Add(this.cbReferansFiyat3);
            this.layoutControl1.Controls.Add(this.cbDegisimTipiFiyat3);
            this.layoutControl1.Controls.Add(this.txtDegisimDegeriFiyat3);
            this.layoutControl1.Controls.Add(this.cbReferansFiyat4);
            this.layoutControl1.Controls.Add(this.cbDegisimTipiFiyat4);
            this.layoutControl1.Controls.Add(this.txtDegisimDegeriFiyat4);
            this.layoutControl1.Controls.Add(this.cbReferansFiyat5);
            this.layoutControl1.Controls.Add(this.cbDegisimTipiFiyat5);
            this.layoutControl1.Controls.Add(this.txtDegisimDegeriFiyat5);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(943, 527);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtOzelSecimFiltre
            // 
            this.txtOzelSecimFiltre.Enabled = false;
            this.txtOzelSecimFiltre.Location = new System.Drawing.Point(97, 237);
            this.txtOzelSecimFiltre.Name = "txtOzelSecimFiltre";
            this.txtOzelSecimFiltre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOzelSecimFiltre.Size = new System.Drawing.Size(822, 20);
            this.txtOzelSecimFiltre.StyleController = this.layoutControl1;
            this.txtOzelSecimFiltre.TabIndex = 14;
            this.txtOzelSecimFiltre.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOzelSecimStok_ButtonClick);
            // 
            // cbOzelSecimFiltreYapisi
            // 
            this.cbOzelSecimFiltreYapisi.Enabled = false;
            this.cbOzelSecimFiltreYapisi.Location = new System.Drawing.Point(97, 213);
            this.cbOzelSecimFiltreYapisi.Name = "cbOzelSecimFiltreYapisi";
            this.cbOzelSecimFiltreYapisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOzelSecimFiltreYapisi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOzelSecimFiltreYapisi.Size = new System.Drawing.Size(822, 20);
            this.cbOzelSecimFiltreYapisi.StyleController = this.layoutControl1;
            this.cbOzelSecimFiltreYapisi.TabIndex = 13;
            // 
            // ceOzelSecimKullan
            // 
            this.ceOzelSecimKullan.Location = new System.Drawing.Point(24, 190);
            this.ceOzelSecimKullan.Name = "ceOzelSecimKullan";
            this.ceOzelSecimKullan.Properties.Caption = "Özel Seçim Kullan";
            this.ceOzelSecimKullan.Size = new System.Drawing.Size(895, 19);
            this.ceOzelSecimKullan.StyleController = this.layoutControl1;
            this.ceOzelSecimKullan.TabIndex = 12;
            this.ceOzelSecimKullan.CheckStateChanged += new System.EventHandler(this.ceOzelSecimKullan_CheckStateChanged);
            // 
            // btnDevam
            // 
            this.btnDevam.ImageOptions.SvgImage = global::LorneRex.Database.Properties.Resources.next;
            this.btnDevam.Location = new System.Drawing.Point(12, 485);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(919, 30);
            this.btnDevam.StyleController = this.layoutControl1;
            this.btnDevam.TabIndex = 11;
            this.btnDevam.Text = "Devam";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // txtDegisimDegeriFiyat1
            // 
            this.txtDegisimDegeriFiyat1.Location = new System.Drawing.Point(109, 423);
            this.txtDegisimDegeriFiyat1.Name = "txtDegisimDegeriFiyat1";
            this.txtDegisimDegeriFiyat1.Size = new System.Drawing.Size(798, 20);
            this.txtDegisimDegeriFiyat1.StyleController = this.layoutControl1;
            this.txtDegisimDegeriFiyat1.TabIndex = 10;
            // 
            // cbDegisimTipiFiyat1
            // 
            this.cbDegisimTipiFiyat1.Location = new System.Drawing.Point(109, 399);
            this.cbDegisimTipiFiyat1.Name = "cbDegisimTipiFiyat1";
            this.cbDegisimTipiFiyat1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDegisimTipiFiyat1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDegisimTipiFiyat1.Size = new System.Drawing.Size(798, 20);
            this.cbDegisimTipiFiyat1.StyleController = this.layoutControl1;
            this.cbDegisimTipiFiyat1.TabIndex = 9;
            // 
            // cbReferansFiyat1
            // 
            this.cbReferansFiyat1.AllowDrop = true;
            this.cbReferansFiyat1.Location = new System.Drawing.Point(109, 375);
            this.cbReferansFiyat1.Name = "cbReferansFiyat1";
            this.cbReferansFiyat1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReferansFiyat1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReferansFiyat1.Size = new System.Drawing.Size(798, 20);
            this.cbReferansFiyat1.StyleController = this.layoutControl1;
            this.cbReferansFiyat1.TabIndex = 8;
            // 
            // txtTaramaYapisi
            // 
            this.txtTaramaYapisi.Location = new System.Drawing.Point(97, 114);
            this.txtTaramaYapisi.Name = "txtTaramaYapisi";
            this.txtTaramaYapisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTaramaYapisi.Size = new System.Drawing.Size(822, 20);
            this.txtTaramaYapisi.StyleController = this.layoutControl1;
            this.txtTaramaYapisi.TabIndex = 7;
            this.txtTaramaYapisi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.taramaYapisi_ButtonClick);
            // 
            // txtTaramaSonKod
            // 
            this.txtTaramaSonKod.Location = new System.Drawing.Point(97, 90);
            this.txtTaramaSonKod.Name = "txtTaramaSonKod";
            this.txtTaramaSonKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTaramaSonKod.Size = new System.Drawing.Size(822, 20);
            this.txtTaramaSonKod.StyleController = this.layoutControl1;
            this.txtTaramaSonKod.TabIndex = 6;
            this.txtTaramaSonKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.taramaYapisi_ButtonClick);
            // 
            // txtTaramaIlkKod
            // 
            this.txtTaramaIlkKod.Location = new System.Drawing.Point(97, 66);
            this.txtTaramaIlkKod.Name = "txtTaramaIlkKod";
            this.txtTaramaIlkKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTaramaIlkKod.Size = new System.Drawing.Size(822, 20);
            this.txtTaramaIlkKod.StyleController = this.layoutControl1;
            this.txtTaramaIlkKod.TabIndex = 5;
            this.txtTaramaIlkKod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.taramaYapisi_ButtonClick);
            // 
            // cbTaramaSiralamaSekli
            // 
            this.cbTaramaSiralamaSekli.Location = new System.Drawing.Point(97, 42);
            this.cbTaramaSiralamaSekli.Name = "cbTaramaSiralamaSekli";
            this.cbTaramaSiralamaSekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTaramaSiralamaSekli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTaramaSiralamaSekli.Size = new System.Drawing.Size(822, 20);
            this.cbTaramaSiralamaSekli.StyleController = this.layoutControl1;
            this.cbTaramaSiralamaSekli.TabIndex = 4;
            // 
            // cbReferansFiyat2
            // 
            this.cbReferansFiyat2.AllowDrop = true;
            this.cbReferansFiyat2.Location = new System.Drawing.Point(109, 375);
            this.cbReferansFiyat2.Name = "cbReferansFiyat2";
            this.cbReferansFiyat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReferansFiyat2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReferansFiyat2.Size = new System.Drawing.Size(798, 20);
            this.cbReferansFiyat2.StyleController = this.layoutControl1;
            this.cbReferansFiyat2.TabIndex = 8;
            // 
            // cbDegisimTipiFiyat2
            // 
            this.cbDegisimTipiFiyat2.Location = new System.Drawing.Point(109, 399);
            this.cbDegisimTipiFiyat2.Name = "cbDegisimTipiFiyat2";
            this.cbDegisimTipiFiyat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDegisimTipiFiyat2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDegisimTipiFiyat2.Size = new System.Drawing.Size(798, 20);
            this.cbDegisimTipiFiyat2.StyleController = this.layoutControl1;
            this.cbDegisimTipiFiyat2.TabIndex = 9;
            // 
            // txtDegisimDegeriFiyat2
            // 
            this.txtDegisimDegeriFiyat2.Location = new System.Drawing.Point(109, 423);
            this.txtDegisimDegeriFiyat2.Name = "txtDegisimDegeriFiyat2";
            this.txtDegisimDegeriFiyat2.Size = new System.Drawing.Size(798, 20);
            this.txtDegisimDegeriFiyat2.StyleController = this.layoutControl1;
            this.txtDegisimDegeriFiyat2.TabIndex = 10;
            // 
            // cbReferansFiyat3
            // 
            this.cbReferansFiyat3.AllowDrop = true;
            this.cbReferansFiyat3.Location = new System.Drawing.Point(109, 375);
            this.cbReferansFiyat3.Name = "cbReferansFiyat3";
            this.cbReferansFiyat3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReferansFiyat3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReferansFiyat3.Size = new System.Drawing.Size(798, 20);
            this.cbReferansFiyat3.StyleController = this.layoutControl1;
            this.cbReferansFiyat3.TabIndex = 8;
            // 
            // cbDegisimTipiFiyat3
            // 
            this.cbDegisimTipiFiyat3.Location = new System.Drawing.Point(109, 399);
            this.cbDegisimTipiFiyat3.Name = "cbDegisimTipiFiyat3";
            this.cbDegisimTipiFiyat3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDegisimTipiFiyat3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDegisimTipiFiyat3.Size = new System.Drawing.Size(798, 20);
            this.cbDegisimTipiFiyat3.StyleController = this.layoutControl1;
            this.cbDegisimTipiFiyat3.TabIndex = 9;
            // 
            // txtDegisimDegeriFiyat3
            // 
            this.txtDegisimDegeriFiyat3.Location = new System.Drawing.Point(109, 423);
            this.txtDegisimDegeriFiyat3.Name = "txtDegisimDegeriFiyat3";
            this.txtDegisimDegeriFiyat3.Size = new System.Drawing.Size(798, 20);
            this.txtDegisimDegeriFiyat3.StyleController = this.layoutControl1;
            this.txtDegisimDegeriFiyat3.TabIndex = 10;
            // 
            // cbReferansFiyat4
            // 
            this.cbReferansFiyat4.AllowDrop = true;
            this.cbReferansFiyat4.Location = new System.Drawing.Point(109, 375);
            this.cbReferansFiyat4.Name = "cbReferansFiyat4";
            this.cbReferansFiyat4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReferansFiyat4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReferansFiyat4.Size = new System.Drawing.Size(798, 20);
            this.cbReferansFiyat4.StyleController = this.layoutControl1;
            this.cbReferansFiyat4.TabIndex = 8;
            // 
            // cbDegisimTipiFiyat4
            // 
            this.cbDegisimTipiFiyat4.Location = new System.Drawing.Point(109, 399);
            this.cbDegisimTipiFiyat4.Name = "cbDegisimTipiFiyat4";
            this.cbDegisimTipiFiyat4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDegisimTipiFiyat4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDegisimTipiFiyat4.Size = new System.Drawing.Size(798, 20);
            this.cbDegisimTipiFiyat4.StyleController = this.layoutControl1;
            this.cbDegisimTipiFiyat4.TabIndex = 9;
            // 
            // txtDegisimDegeriFiyat4
            // 
            this.txtDegisimDegeriFiyat4.Location = new System.Drawing.Point(109, 423);
            this.txtDegisimDegeriFiyat4.Name = "txtDegisimDegeriFiyat4";
            this.txtDegisimDegeriFiyat4.Size = new System.Drawing.Size(798, 20);
            this.txtDegisimDegeriFiyat4.StyleController = this.layoutControl1;
            this.txtDegisimDegeriFiyat4.TabIndex = 10;
            // 
            // cbReferansFiyat5
            // 
            this.cbReferansFiyat5.AllowDrop = true;
            this.cbReferansFiyat5.Location = new System.Drawing.Point(109, 375);
            this.cbReferansFiyat5.Name = "cbReferansFiyat5";
            this.cbReferansFiyat5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReferansFiyat5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReferansFiyat5.Size = new System.Drawing.Size(798, 20);
            this.cbReferansFiyat5.StyleController = this.layoutControl1;
            this.cbReferansFiyat5.TabIndex = 8;
            // 
            // cbDegisimTipiFiyat5
            // 
            this.cbDegisimTipiFiyat5.Location = new System.Drawing.Point(109, 399);
            this.cbDegisimTipiFiyat5.Name = "cbDegisimTipiFiyat5";
            this.cbDegisimTipiFiyat5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDegisimTipiFiyat5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDegisimTipiFiyat5.Size = new System.Drawing.Size(798, 20);
            this.cbDegisimTipiFiyat5.StyleController = this.layoutControl1;
            this.cbDegisimTipiFiyat5.TabIndex = 9;
            // 
            // txtDegisimDegeriFiyat5
            // 
            this.txtDegisimDegeriFiyat5.Location = new System.Drawing.Point(109, 423);
            this.txtDegisimDegeriFiyat5.Name = "txtDegisimDegeriFiyat5";
            this.txtDegisimDegeriFiyat5.Size = new System.Drawing.Size(798, 20);
            this.txtDegisimDegeriFiyat5.StyleController = this.layoutControl1;
            this.txtDegisimDegeriFiyat5.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lgTaramaYapısı,
            this.lgDegisimParametreleri,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.lcgOzelSecim,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(943, 527);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 459);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(923, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgTaramaYapısı
            // 
            this.lgTaramaYapısı.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSiralamaSekli,
            this.lciIlkKod,
            this.lciSonKod,
            this.lciTaramaYapisi});
            this.lgTaramaYapısı.Location = new System.Drawing.Point(0, 0);
            this.lgTaramaYapısı.Name = "lgTaramaYapısı";
            this.lgTaramaYapısı.Size = new System.Drawing.Size(923, 138);
            this.lgTaramaYapısı.Text = "Tarama Yapısı";
            // 
            // lciSiralamaSekli
            // 
            this.lciSiralamaSekli.Control = this.cbTaramaSiralamaSekli;
            this.lciSiralamaSekli.Location = new System.Drawing.Point(0, 0);
            this.lciSiralamaSekli.Name = "lciSiralamaSekli";
            this.lciSiralamaSekli.Size = new System.Drawing.Size(899, 24);
            this.lciSiralamaSekli.Text = "Sıralama Şekli";
            this.lciSiralamaSekli.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciIlkKod
            // 
            this.lciIlkKod.Control = this.txtTaramaIlkKod;
            this.lciIlkKod.Location = new System.Drawing.Point(0, 24);
            this.lciIlkKod.Name = "lciIlkKod";
            this.lciIlkKod.Size = new System.Drawing.Size(899, 24);
            this.lciIlkKod.Text = "İlk Kod";
            this.lciIlkKod.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciSonKod
            // 
            this.lciSonKod.Control = this.txtTaramaSonKod;
            this.lciSonKod.Location = new System.Drawing.Point(0, 48);
            this.lciSonKod.Name = "lciSonKod";
            this.lciSonKod.Size = new System.Drawing.Size(899, 24);
            this.lciSonKod.Text = "Son Kod";
            this.lciSonKod.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciTaramaYapisi
            // 
            this.lciTaramaYapisi.Control = this.txtTaramaYapisi;
            this.lciTaramaYapisi.Location = new System.Drawing.Point(0, 72);
            this.lciTaramaYapisi.Name = "lciTaramaYapisi";
            this.lciTaramaYapisi.Size = new System.Drawing.Size(899, 24);
            this.lciTaramaYapisi.Text = "Tarama Yapısı";
            this.lciTaramaYapisi.TextSize = new System.Drawing.Size(70, 13);
            this.lciTaramaYapisi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lgDegisimParametreleri
            // 
            this.lgDegisimParametreleri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tcgDegisimParametreleri});
            this.lgDegisimParametreleri.Location = new System.Drawing.Point(0, 299);
            this.lgDegisimParametreleri.Name = "lgDegisimParametreleri";
            this.lgDegisimParametreleri.Size = new System.Drawing.Size(923, 160);
            this.lgDegisimParametreleri.Text = "Değişim Parametreleri";
            // 
            // tcgDegisimParametreleri
            // 
            this.tcgDegisimParametreleri.Location = new System.Drawing.Point(0, 0);
            this.tcgDegisimParametreleri.Name = "tcgDegisimParametreleri";
            this.tcgDegisimParametreleri.SelectedTabPage = this.lcgFiyat1;
            this.tcgDegisimParametreleri.Size = new System.Drawing.Size(899, 118);
            this.tcgDegisimParametreleri.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgFiyat1,
            this.lcgFiyat2,
            this.lcgFiyat3,
            this.lcgFiyat4,
            this.lcgFiyat5});
            this.tcgDegisimParametreleri.Text = "Fiyat 2";
            // 
            // lcgFiyat1
            // 
            this.lcgFiyat1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReferansFiyat,
            this.lciDegisimTipi,
            this.lciDegisimDegeri});
            this.lcgFiyat1.Location = new System.Drawing.Point(0, 0);
            this.lcgFiyat1.Name = "lcgFiyat1";
            this.lcgFiyat1.Size = new System.Drawing.Size(875, 72);
            this.lcgFiyat1.Text = "Fiyat 1";
            // 
            // lciReferansFiyat
            // 
            this.lciReferansFiyat.Control = this.cbReferansFiyat1;
            this.lciReferansFiyat.Location = new System.Drawing.Point(0, 0);
            this.lciReferansFiyat.Name = "lciReferansFiyat";
            this.lciReferansFiyat.Size = new System.Drawing.Size(875, 24);
            this.lciReferansFiyat.Text = "ReferansFiyat";
            this.lciReferansFiyat.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimTipi
            // 
            this.lciDegisimTipi.Control = this.cbDegisimTipiFiyat1;
            this.lciDegisimTipi.Location = new System.Drawing.Point(0, 24);
            this.lciDegisimTipi.Name = "lciDegisimTipi";
            this.lciDegisimTipi.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimTipi.Text = "Değişim Tipi";
            this.lciDegisimTipi.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimDegeri
            // 
            this.lciDegisimDegeri.Control = this.txtDegisimDegeriFiyat1;
            this.lciDegisimDegeri.Location = new System.Drawing.Point(0, 48);
            this.lciDegisimDegeri.Name = "lciDegisimDegeri";
            this.lciDegisimDegeri.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimDegeri.Text = "Değişim Değeri";
            this.lciDegisimDegeri.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcgFiyat2
            // 
            this.lcgFiyat2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReferansFiyat2,
            this.lciDegisimTipi1,
            this.lciDegisimDegeri1});
            this.lcgFiyat2.Location = new System.Drawing.Point(0, 0);
            this.lcgFiyat2.Name = "lcgFiyat2";
            this.lcgFiyat2.Size = new System.Drawing.Size(875, 72);
            this.lcgFiyat2.Text = "Fiyat 2";
            // 
            // lciReferansFiyat2
            // 
            this.lciReferansFiyat2.Control = this.cbReferansFiyat2;
            this.lciReferansFiyat2.CustomizationFormText = "ReferansFiyat";
            this.lciReferansFiyat2.Location = new System.Drawing.Point(0, 0);
            this.lciReferansFiyat2.Name = "lciReferansFiyat2";
            this.lciReferansFiyat2.Size = new System.Drawing.Size(875, 24);
            this.lciReferansFiyat2.Text = "ReferansFiyat";
            this.lciReferansFiyat2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimTipi1
            // 
            this.lciDegisimTipi1.Control = this.cbDegisimTipiFiyat2;
            this.lciDegisimTipi1.CustomizationFormText = "Değişim Tipi";
            this.lciDegisimTipi1.Location = new System.Drawing.Point(0, 24);
            this.lciDegisimTipi1.Name = "lciDegisimTipi1";
            this.lciDegisimTipi1.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimTipi1.Text = "Değişim Tipi";
            this.lciDegisimTipi1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimDegeri1
            // 
            this.lciDegisimDegeri1.Control = this.txtDegisimDegeriFiyat2;
            this.lciDegisimDegeri1.CustomizationFormText = "Değişim Değeri";
            this.lciDegisimDegeri1.Location = new System.Drawing.Point(0, 48);
            this.lciDegisimDegeri1.Name = "lciDegisimDegeri1";
            this.lciDegisimDegeri1.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimDegeri1.Text = "Değişim Değeri";
            this.lciDegisimDegeri1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcgFiyat3
            // 
            this.lcgFiyat3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReferansFiyat3,
            this.lciDegisimTipi2,
            this.lciDegisimDegeri2});
            this.lcgFiyat3.Location = new System.Drawing.Point(0, 0);
            this.lcgFiyat3.Name = "lcgFiyat3";
            this.lcgFiyat3.Size = new System.Drawing.Size(875, 72);
            this.lcgFiyat3.Text = "Fiyat 3";
            // 
            // lciReferansFiyat3
            // 
            this.lciReferansFiyat3.Control = this.cbReferansFiyat3;
            this.lciReferansFiyat3.CustomizationFormText = "ReferansFiyat";
            this.lciReferansFiyat3.Location = new System.Drawing.Point(0, 0);
            this.lciReferansFiyat3.Name = "lciReferansFiyat3";
            this.lciReferansFiyat3.Size = new System.Drawing.Size(875, 24);
            this.lciReferansFiyat3.Text = "ReferansFiyat";
            this.lciReferansFiyat3.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimTipi2
            // 
            this.lciDegisimTipi2.Control = this.cbDegisimTipiFiyat3;
            this.lciDegisimTipi2.CustomizationFormText = "Değişim Tipi";
            this.lciDegisimTipi2.Location = new System.Drawing.Point(0, 24);
            this.lciDegisimTipi2.Name = "lciDegisimTipi2";
            this.lciDegisimTipi2.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimTipi2.Text = "Değişim Tipi";
            this.lciDegisimTipi2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimDegeri2
            // 
            this.lciDegisimDegeri2.Control = this.txtDegisimDegeriFiyat3;
            this.lciDegisimDegeri2.CustomizationFormText = "Değişim Değeri";
            this.lciDegisimDegeri2.Location = new System.Drawing.Point(0, 48);
            this.lciDegisimDegeri2.Name = "lciDegisimDegeri2";
            this.lciDegisimDegeri2.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimDegeri2.Text = "Değişim Değeri";
            this.lciDegisimDegeri2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcgFiyat4
            // 
            this.lcgFiyat4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReferansFiyat4,
            this.lciDegisimTipi4,
            this.lciDegisimDegeri3});
            this.lcgFiyat4.Location = new System.Drawing.Point(0, 0);
            this.lcgFiyat4.Name = "lcgFiyat4";
            this.lcgFiyat4.Size = new System.Drawing.Size(875, 72);
            this.lcgFiyat4.Text = "Fiyat 4";
            // 
            // lciReferansFiyat4
            // 
            this.lciReferansFiyat4.Control = this.cbReferansFiyat4;
            this.lciReferansFiyat4.CustomizationFormText = "ReferansFiyat";
            this.lciReferansFiyat4.Location = new System.Drawing.Point(0, 0);
            this.lciReferansFiyat4.Name = "lciReferansFiyat4";
            this.lciReferansFiyat4.Size = new System.Drawing.Size(875, 24);
            this.lciReferansFiyat4.Text = "ReferansFiyat";
            this.lciReferansFiyat4.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimTipi4
            // 
            this.lciDegisimTipi4.Control = this.cbDegisimTipiFiyat4;
            this.lciDegisimTipi4.CustomizationFormText = "Değişim Tipi";
            this.lciDegisimTipi4.Location = new System.Drawing.Point(0, 24);
            this.lciDegisimTipi4.Name = "lciDegisimTipi4";
            this.lciDegisimTipi4.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimTipi4.Text = "Değişim Tipi";
            this.lciDegisimTipi4.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimDegeri3
            // 
            this.lciDegisimDegeri3.Control = this.txtDegisimDegeriFiyat4;
            this.lciDegisimDegeri3.CustomizationFormText = "Değişim Değeri";
            this.lciDegisimDegeri3.Location = new System.Drawing.Point(0, 48);
            this.lciDegisimDegeri3.Name = "lciDegisimDegeri3";
            this.lciDegisimDegeri3.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimDegeri3.Text = "Değişim Değeri";
            this.lciDegisimDegeri3.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lcgFiyat5
            // 
            this.lcgFiyat5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReferansFiyat5,
            this.lciDegisimTipi5,
            this.lciDegisimDegeri4});
            this.lcgFiyat5.Location = new System.Drawing.Point(0, 0);
            this.lcgFiyat5.Name = "lcgFiyat5";
            this.lcgFiyat5.Size = new System.Drawing.Size(875, 72);
            this.lcgFiyat5.Text = "Fiyat 5";
            // 
            // lciReferansFiyat5
            // 
            this.lciReferansFiyat5.Control = this.cbReferansFiyat5;
            this.lciReferansFiyat5.CustomizationFormText = "ReferansFiyat";
            this.lciReferansFiyat5.Location = new System.Drawing.Point(0, 0);
            this.lciReferansFiyat5.Name = "lciReferansFiyat5";
            this.lciReferansFiyat5.Size = new System.Drawing.Size(875, 24);
            this.lciReferansFiyat5.Text = "ReferansFiyat";
            this.lciReferansFiyat5.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimTipi5
            // 
            this.lciDegisimTipi5.Control = this.cbDegisimTipiFiyat5;
            this.lciDegisimTipi5.CustomizationFormText = "Değişim Tipi";
            this.lciDegisimTipi5.Location = new System.Drawing.Point(0, 24);
            this.lciDegisimTipi5.Name = "lciDegisimTipi5";
            this.lciDegisimTipi5.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimTipi5.Text = "Değişim Tipi";
            this.lciDegisimTipi5.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciDegisimDegeri4
            // 
            this.lciDegisimDegeri4.Control = this.txtDegisimDegeriFiyat5;
            this.lciDegisimDegeri4.CustomizationFormText = "Değişim Değeri";
            this.lciDegisimDegeri4.Location = new System.Drawing.Point(0, 48);
            this.lciDegisimDegeri4.Name = "lciDegisimDegeri4";
            this.lciDegisimDegeri4.Size = new System.Drawing.Size(875, 24);
            this.lciDegisimDegeri4.Text = "Değişim Değeri";
            this.lciDegisimDegeri4.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnDevam;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 473);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(923, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 285);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(923, 14);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgOzelSecim
            // 
            this.lcgOzelSecim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFiltreYapisi,
            this.lciOzelSecimStok,
            this.lciOzelSecim,
            this.lciSecliStoklar});
            this.lcgOzelSecim.Location = new System.Drawing.Point(0, 148);
            this.lcgOzelSecim.Name = "lcgOzelSecim";
            this.lcgOzelSecim.Size = new System.Drawing.Size(923, 137);
            this.lcgOzelSecim.Text = "Özel Seçim";
            // 
            // lciFiltreYapisi
            // 
            this.lciFiltreYapisi.Control = this.cbOzelSecimFiltreYapisi;
            this.lciFiltreYapisi.Location = new System.Drawing.Point(0, 23);
            this.lciFiltreYapisi.Name = "lciFiltreYapisi";
            this.lciFiltreYapisi.Size = new System.Drawing.Size(899, 24);
            this.lciFiltreYapisi.Text = "Filtre Yapısı";
            this.lciFiltreYapisi.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciOzelSecimStok
            // 
            this.lciOzelSecimStok.Control = this.txtOzelSecimFiltre;
            this.lciOzelSecimStok.Location = new System.Drawing.Point(0, 47);
            this.lciOzelSecimStok.Name = "lciOzelSecimStok";
            this.lciOzelSecimStok.Size = new System.Drawing.Size(899, 24);
            this.lciOzelSecimStok.Text = "Filtre için yazın";
            this.lciOzelSecimStok.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lciOzelSecim
            // 
            this.lciOzelSecim.Control = this.ceOzelSecimKullan;
            this.lciOzelSecim.Location = new System.Drawing.Point(0, 0);
            this.lciOzelSecim.Name = "lciOzelSecim";
            this.lciOzelSecim.Size = new System.Drawing.Size(899, 23);
            this.lciOzelSecim.TextSize = new System.Drawing.Size(0, 0);
            this.lciOzelSecim.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 138);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(923, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtSeciliStoklar
            // 
            this.txtSeciliStoklar.Enabled = false;
            this.txtSeciliStoklar.Location = new System.Drawing.Point(97, 261);
            this.txtSeciliStoklar.Name = "txtSeciliStoklar";
            this.txtSeciliStoklar.Size = new System.Drawing.Size(822, 20);
            this.txtSeciliStoklar.TabIndex = 15;
            // 
            // lciSecliStoklar
            // 
            this.lciSecliStoklar.Control = this.txtSeciliStoklar;
            this.lciSecliStoklar.Location = new System.Drawing.Point(0, 71);
            this.lciSecliStoklar.Name = "lciSecliStoklar";
            this.lciSecliStoklar.Size = new System.Drawing.Size(899, 24);
            this.lciSecliStoklar.Text = "Seçili Stoklar";
            this.lciSecliStoklar.TextSize = new System.Drawing.Size(70, 13);
            // 
            // FrmTopluFiyatDegisiklik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 527);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTopluFiyatDegisiklik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Toplu Fiyat Değişikliği";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelSecimFiltre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOzelSecimFiltreYapisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOzelSecimKullan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaYapisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaSonKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaramaIlkKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaramaSiralamaSekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReferansFiyat5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDegisimTipiFiyat5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDegisimDegeriFiyat5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgTaramaYapısı)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSiralamaSekli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIlkKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSonKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTaramaYapisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgDegisimParametreleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcgDegisimParametreleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiyat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReferansFiyat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimTipi5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDegisimDegeri4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOzelSecim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltreYapisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOzelSecimStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOzelSecim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecliStoklar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ButtonEdit txtTaramaYapisi;
        private DevExpress.XtraEditors.ButtonEdit txtTaramaSonKod;
        private DevExpress.XtraEditors.ButtonEdit txtTaramaIlkKod;
        private DevExpress.XtraEditors.ComboBoxEdit cbTaramaSiralamaSekli;
        private DevExpress.XtraLayout.LayoutControlItem lciSiralamaSekli;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciIlkKod;
        private DevExpress.XtraLayout.LayoutControlItem lciSonKod;
        private DevExpress.XtraLayout.LayoutControlItem lciTaramaYapisi;
        private DevExpress.XtraLayout.LayoutControlGroup lgTaramaYapısı;
        private DevExpress.XtraEditors.TextEdit txtDegisimDegeriFiyat1;
        private DevExpress.XtraEditors.ComboBoxEdit cbDegisimTipiFiyat1;
        private DevExpress.XtraEditors.ComboBoxEdit cbReferansFiyat1;
        private DevExpress.XtraLayout.LayoutControlGroup lgDegisimParametreleri;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimDegeri;
        private DevExpress.XtraEditors.SimpleButton btnDevam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tcgDegisimParametreleri;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiyat1;
        private DevExpress.XtraLayout.LayoutControlItem lciReferansFiyat;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimTipi;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiyat2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiyat3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiyat4;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiyat5;
        private DevExpress.XtraEditors.ComboBoxEdit cbReferansFiyat2;
        private DevExpress.XtraEditors.ComboBoxEdit cbDegisimTipiFiyat2;
        private DevExpress.XtraEditors.TextEdit txtDegisimDegeriFiyat2;
        private DevExpress.XtraEditors.ComboBoxEdit cbReferansFiyat3;
        private DevExpress.XtraEditors.ComboBoxEdit cbDegisimTipiFiyat3;
        private DevExpress.XtraEditors.TextEdit txtDegisimDegeriFiyat3;
        private DevExpress.XtraEditors.ComboBoxEdit cbReferansFiyat4;
        private DevExpress.XtraEditors.ComboBoxEdit cbDegisimTipiFiyat4;
        private DevExpress.XtraEditors.TextEdit txtDegisimDegeriFiyat4;
        private DevExpress.XtraEditors.ComboBoxEdit cbReferansFiyat5;
        private DevExpress.XtraEditors.ComboBoxEdit cbDegisimTipiFiyat5;
        private DevExpress.XtraEditors.TextEdit txtDegisimDegeriFiyat5;
        private DevExpress.XtraLayout.LayoutControlItem lciReferansFiyat2;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimTipi1;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimDegeri1;
        private DevExpress.XtraLayout.LayoutControlItem lciReferansFiyat3;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimTipi2;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimDegeri2;
        private DevExpress.XtraLayout.LayoutControlItem lciReferansFiyat4;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimTipi4;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimDegeri3;
        private DevExpress.XtraLayout.LayoutControlItem lciReferansFiyat5;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimTipi5;
        private DevExpress.XtraLayout.LayoutControlItem lciDegisimDegeri4;
        private DevExpress.XtraEditors.ButtonEdit txtOzelSecimFiltre;
        private DevExpress.XtraEditors.ComboBoxEdit cbOzelSecimFiltreYapisi;
        private DevExpress.XtraEditors.CheckEdit ceOzelSecimKullan;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOzelSecim;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltreYapisi;
        private DevExpress.XtraLayout.LayoutControlItem lciOzelSecimStok;
        private DevExpress.XtraLayout.LayoutControlItem lciOzelSecim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.TextBox txtSeciliStoklar;
        private DevExpress.XtraLayout.LayoutControlItem lciSecliStoklar;
    }
}
