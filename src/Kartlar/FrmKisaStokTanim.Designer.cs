namespace LorneRex.Database.Kartlar
{
    partial class FrmKisaStokTanim
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKisaStokTanim));
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator2 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.beCari = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtKatsayi = new DevExpress.XtraEditors.TextEdit();
            this.txtMaliyet = new DevExpress.XtraEditors.TextEdit();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.ceEtiketYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.txtEtiketMiktar = new DevExpress.XtraEditors.TextEdit();
            this.cbEtiketTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barkodKontrol = new DevExpress.XtraEditors.BarCodeControl();
            this.cbReyon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbAnaGrup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbAltGrup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceStokKodBarkodAyniOlsun = new DevExpress.XtraEditors.CheckEdit();
            this.cbBarkodTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBarkodCinsi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceFiyatKasadaBelirlensin = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokKod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtFiyat1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFiyat2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFiyat3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim = new DevExpress.XtraEditors.TextEdit();
            this.cbPerakendeKDV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbToptanKDV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStokIsim = new DevExpress.XtraEditors.TextEdit();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.cbMagazlar = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciGenelIslemler = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFiyat1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPerakendeKDV = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiyat2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarkodCins = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarkodTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBirim = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiyat3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciBarkodKontrol = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMagazalar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGrupKodlari = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAnaGrup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAltGrup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToptanKDV = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciKatsayi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStokKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEtiket = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEtiketMiktar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEtiketTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgDigerDetay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMiktar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaliyet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCari = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBarkod = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStokIsim = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaliyet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEtiketYazdir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtiketMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtiketTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnaGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAltGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStokKodBarkodAyniOlsun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarkodTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarkodCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFiyatKasadaBelirlensin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPerakendeKDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToptanKDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMagazlar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGenelIslemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPerakendeKDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodCins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodKontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMagazalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupKodlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAnaGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAltGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToptanKDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKatsayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStokKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiketMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiketTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDigerDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaliyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStokIsim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.beCari);
            this.layoutControl1.Controls.Add(this.txtKatsayi);
            this.layoutControl1.Controls.Add(this.txtMaliyet);
            this.layoutControl1.Controls.Add(this.txtMiktar);
            this.layoutControl1.Controls.Add(this.ceEtiketYazdir);
            this.layoutControl1.Controls.Add(this.txtEtiketMiktar);
            this.layoutControl1.Controls.Add(this.cbEtiketTipi);
            this.layoutControl1.Controls.Add(this.barkodKontrol);
            this.layoutControl1.Controls.Add(this.cbReyon);
            this.layoutControl1.Controls.Add(this.cbAnaGrup);
            this.layoutControl1.Controls.Add(this.cbAltGrup);
            this.layoutControl1.Controls.Add(this.ceStokKodBarkodAyniOlsun);
            this.layoutControl1.Controls.Add(this.cbBarkodTipi);
            this.layoutControl1.Controls.Add(this.cbBarkodCinsi);
            this.layoutControl1.Controls.Add(this.ceFiyatKasadaBelirlensin);
            this.layoutControl1.Controls.Add(this.txtStokKod);
            this.layoutControl1.Controls.Add(this.txtFiyat1);
            this.layoutControl1.Controls.Add(this.txtFiyat2);
            this.layoutControl1.Controls.Add(this.txtFiyat3);
            this.layoutControl1.Controls.Add(this.txtBirim);
            this.layoutControl1.Controls.Add(this.cbPerakendeKDV);
            this.layoutControl1.Controls.Add(this.cbToptanKDV);
            this.layoutControl1.Controls.Add(this.txtStokIsim);
            this.layoutControl1.Controls.Add(this.txtBarkod);
            this.layoutControl1.Controls.Add(this.cbMagazlar);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // beCari
            // 
            resources.ApplyResources(this.beCari, "beCari");
            this.beCari.MenuManager = this.barManager1;
            this.beCari.Name = "beCari";
            this.beCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCari.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beCari.StyleController = this.layoutControl1;
            this.beCari.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCari_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnKaydet,
            this.btnYeniKayit,
            this.barHeaderItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnKaydet, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnYeniKayit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.Id = 0;
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnYeniKayit
            // 
            resources.ApplyResources(this.btnYeniKayit, "btnYeniKayit");
            this.btnYeniKayit.Id = 2;
            this.btnYeniKayit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYeniKayit.ImageOptions.Image")));
            this.btnYeniKayit.Name = "btnYeniKayit";
            this.btnYeniKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniKayit_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barHeaderItem1
            // 
            resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
            this.barHeaderItem1.Id = 3;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // txtKatsayi
            // 
            resources.ApplyResources(this.txtKatsayi, "txtKatsayi");
            this.txtKatsayi.MenuManager = this.barManager1;
            this.txtKatsayi.Name = "txtKatsayi";
            this.txtKatsayi.Properties.Mask.EditMask = resources.GetString("txtKatsayi.Properties.Mask.EditMask");
            this.txtKatsayi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKatsayi.Properties.Mask.MaskType")));
            this.txtKatsayi.StyleController = this.layoutControl1;
            // 
            // txtMaliyet
            // 
            resources.ApplyResources(this.txtMaliyet, "txtMaliyet");
            this.txtMaliyet.MenuManager = this.barManager1;
            this.txtMaliyet.Name = "txtMaliyet";
            this.txtMaliyet.Properties.Mask.EditMask = resources.GetString("txtMaliyet.Properties.Mask.EditMask");
            this.txtMaliyet.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMaliyet.Properties.Mask.MaskType")));
            this.txtMaliyet.StyleController = this.layoutControl1;
            // 
            // txtMiktar
            // 
            resources.ApplyResources(this.txtMiktar, "txtMiktar");
            this.txtMiktar.MenuManager = this.barManager1;
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.Mask.EditMask = resources.GetString("txtMiktar.Properties.Mask.EditMask");
            this.txtMiktar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtMiktar.Properties.Mask.MaskType")));
            this.txtMiktar.StyleController = this.layoutControl1;
            // 
            // ceEtiketYazdir
            // 
            resources.ApplyResources(this.ceEtiketYazdir, "ceEtiketYazdir");
            this.ceEtiketYazdir.MenuManager = this.barManager1;
            this.ceEtiketYazdir.Name = "ceEtiketYazdir";
            this.ceEtiketYazdir.Properties.Caption = resources.GetString("ceEtiketYazdir.Properties.Caption");
            this.ceEtiketYazdir.StyleController = this.layoutControl1;
            this.ceEtiketYazdir.CheckedChanged += new System.EventHandler(this.ceEtiketYazdir_CheckedChanged);
            // 
            // txtEtiketMiktar
            // 
            resources.ApplyResources(this.txtEtiketMiktar, "txtEtiketMiktar");
            this.txtEtiketMiktar.MenuManager = this.barManager1;
            this.txtEtiketMiktar.Name = "txtEtiketMiktar";
            this.txtEtiketMiktar.Properties.Mask.EditMask = resources.GetString("txtEtiketMiktar.Properties.Mask.EditMask");
            this.txtEtiketMiktar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtEtiketMiktar.Properties.Mask.MaskType")));
            this.txtEtiketMiktar.StyleController = this.layoutControl1;
            // 
            // cbEtiketTipi
            // 
            resources.ApplyResources(this.cbEtiketTipi, "cbEtiketTipi");
            this.cbEtiketTipi.MenuManager = this.barManager1;
            this.cbEtiketTipi.Name = "cbEtiketTipi";
            this.cbEtiketTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbEtiketTipi.Properties.Buttons"))))});
            this.cbEtiketTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEtiketTipi.StyleController = this.layoutControl1;
            // 
            // barkodKontrol
            // 
            resources.ApplyResources(this.barkodKontrol, "barkodKontrol");
            this.barkodKontrol.Name = "barkodKontrol";
            this.barkodKontrol.StyleController = this.layoutControl1;
            this.barkodKontrol.Symbology = code128Generator2;
            // 
            // cbReyon
            // 
            resources.ApplyResources(this.cbReyon, "cbReyon");
            this.cbReyon.MenuManager = this.barManager1;
            this.cbReyon.Name = "cbReyon";
            this.cbReyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbReyon.Properties.Buttons"))))});
            this.cbReyon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReyon.StyleController = this.layoutControl1;
            // 
            // cbAnaGrup
            // 
            resources.ApplyResources(this.cbAnaGrup, "cbAnaGrup");
            this.cbAnaGrup.MenuManager = this.barManager1;
            this.cbAnaGrup.Name = "cbAnaGrup";
            this.cbAnaGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAnaGrup.Properties.Buttons"))))});
            this.cbAnaGrup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAnaGrup.StyleController = this.layoutControl1;
            this.cbAnaGrup.SelectedIndexChanged += new System.EventHandler(this.cbAnaGrup_SelectedIndexChanged);
            // 
            // cbAltGrup
            // 
            resources.ApplyResources(this.cbAltGrup, "cbAltGrup");
            this.cbAltGrup.MenuManager = this.barManager1;
            this.cbAltGrup.Name = "cbAltGrup";
            this.cbAltGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAltGrup.Properties.Buttons"))))});
            this.cbAltGrup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAltGrup.StyleController = this.layoutControl1;
            // 
            // ceStokKodBarkodAyniOlsun
            // 
            resources.ApplyResources(this.ceStokKodBarkodAyniOlsun, "ceStokKodBarkodAyniOlsun");
            this.ceStokKodBarkodAyniOlsun.EnterMoveNextControl = true;
            this.ceStokKodBarkodAyniOlsun.MenuManager = this.barManager1;
            this.ceStokKodBarkodAyniOlsun.Name = "ceStokKodBarkodAyniOlsun";
            this.ceStokKodBarkodAyniOlsun.Properties.Caption = resources.GetString("ceStokKodBarkodAyniOlsun.Properties.Caption");
            this.ceStokKodBarkodAyniOlsun.StyleController = this.layoutControl1;
            this.ceStokKodBarkodAyniOlsun.CheckedChanged += new System.EventHandler(this.ceStokKodBarkodAyniOlsun_CheckedChanged);
            // 
            // cbBarkodTipi
            // 
            this.cbBarkodTipi.EnterMoveNextControl = true;
            resources.ApplyResources(this.cbBarkodTipi, "cbBarkodTipi");
            this.cbBarkodTipi.MenuManager = this.barManager1;
            this.cbBarkodTipi.Name = "cbBarkodTipi";
            this.cbBarkodTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbBarkodTipi.Properties.Buttons"))))});
            this.cbBarkodTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBarkodTipi.StyleController = this.layoutControl1;
            // 
            // cbBarkodCinsi
            // 
            this.cbBarkodCinsi.EnterMoveNextControl = true;
            resources.ApplyResources(this.cbBarkodCinsi, "cbBarkodCinsi");
            this.cbBarkodCinsi.MenuManager = this.barManager1;
            this.cbBarkodCinsi.Name = "cbBarkodCinsi";
            this.cbBarkodCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbBarkodCinsi.Properties.Buttons"))))});
            this.cbBarkodCinsi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBarkodCinsi.StyleController = this.layoutControl1;
            this.cbBarkodCinsi.EditValueChanged += new System.EventHandler(this.cbBarkodCinsi_EditValueChanged);
            // 
            // ceFiyatKasadaBelirlensin
            // 
            this.ceFiyatKasadaBelirlensin.EnterMoveNextControl = true;
            resources.ApplyResources(this.ceFiyatKasadaBelirlensin, "ceFiyatKasadaBelirlensin");
            this.ceFiyatKasadaBelirlensin.MenuManager = this.barManager1;
            this.ceFiyatKasadaBelirlensin.Name = "ceFiyatKasadaBelirlensin";
            this.ceFiyatKasadaBelirlensin.Properties.Caption = resources.GetString("ceFiyatKasadaBelirlensin.Properties.Caption");
            this.ceFiyatKasadaBelirlensin.StyleController = this.layoutControl1;
            // 
            // txtStokKod
            // 
            resources.ApplyResources(this.txtStokKod, "txtStokKod");
            this.txtStokKod.EnterMoveNextControl = true;
            this.txtStokKod.MenuManager = this.barManager1;
            this.txtStokKod.Name = "txtStokKod";
            this.txtStokKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKod.Properties.MaxLength = 25;
            this.txtStokKod.StyleController = this.layoutControl1;
            this.txtStokKod.EditValueChanged += new System.EventHandler(this.txtStokKod_EditValueChanged);
            this.txtStokKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKod_KeyDown);
            this.txtStokKod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.txtStokKod.Leave += new System.EventHandler(this.txtStokKod_Leave);
            // 
            // txtFiyat1
            // 
            this.txtFiyat1.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtFiyat1, "txtFiyat1");
            this.txtFiyat1.MenuManager = this.barManager1;
            this.txtFiyat1.Name = "txtFiyat1";
            this.txtFiyat1.Properties.Mask.EditMask = resources.GetString("txtFiyat1.Properties.Mask.EditMask");
            this.txtFiyat1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFiyat1.Properties.Mask.MaskType")));
            this.txtFiyat1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFiyat1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFiyat1.StyleController = this.layoutControl1;
            // 
            // txtFiyat2
            // 
            this.txtFiyat2.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtFiyat2, "txtFiyat2");
            this.txtFiyat2.MenuManager = this.barManager1;
            this.txtFiyat2.Name = "txtFiyat2";
            this.txtFiyat2.Properties.Mask.EditMask = resources.GetString("txtFiyat2.Properties.Mask.EditMask");
            this.txtFiyat2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFiyat2.Properties.Mask.MaskType")));
            this.txtFiyat2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFiyat2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFiyat2.StyleController = this.layoutControl1;
            // 
            // txtFiyat3
            // 
            this.txtFiyat3.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtFiyat3, "txtFiyat3");
            this.txtFiyat3.MenuManager = this.barManager1;
            this.txtFiyat3.Name = "txtFiyat3";
            this.txtFiyat3.Properties.Mask.EditMask = resources.GetString("txtFiyat3.Properties.Mask.EditMask");
            this.txtFiyat3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtFiyat3.Properties.Mask.MaskType")));
            this.txtFiyat3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtFiyat3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtFiyat3.StyleController = this.layoutControl1;
            // 
            // txtBirim
            // 
            this.txtBirim.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtBirim, "txtBirim");
            this.txtBirim.MenuManager = this.barManager1;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.StyleController = this.layoutControl1;
            // 
            // cbPerakendeKDV
            // 
            this.cbPerakendeKDV.EnterMoveNextControl = true;
            resources.ApplyResources(this.cbPerakendeKDV, "cbPerakendeKDV");
            this.cbPerakendeKDV.MenuManager = this.barManager1;
            this.cbPerakendeKDV.Name = "cbPerakendeKDV";
            this.cbPerakendeKDV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbPerakendeKDV.Properties.Buttons"))))});
            this.cbPerakendeKDV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPerakendeKDV.StyleController = this.layoutControl1;
            // 
            // cbToptanKDV
            // 
            this.cbToptanKDV.EnterMoveNextControl = true;
            resources.ApplyResources(this.cbToptanKDV, "cbToptanKDV");
            this.cbToptanKDV.MenuManager = this.barManager1;
            this.cbToptanKDV.Name = "cbToptanKDV";
            this.cbToptanKDV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbToptanKDV.Properties.Buttons"))))});
            this.cbToptanKDV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbToptanKDV.StyleController = this.layoutControl1;
            // 
            // txtStokIsim
            // 
            this.txtStokIsim.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtStokIsim, "txtStokIsim");
            this.txtStokIsim.MenuManager = this.barManager1;
            this.txtStokIsim.Name = "txtStokIsim";
            this.txtStokIsim.Properties.MaxLength = 50;
            this.txtStokIsim.StyleController = this.layoutControl1;
            // 
            // txtBarkod
            // 
            this.txtBarkod.EnterMoveNextControl = true;
            resources.ApplyResources(this.txtBarkod, "txtBarkod");
            this.txtBarkod.MenuManager = this.barManager1;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Properties.MaxLength = 25;
            this.txtBarkod.StyleController = this.layoutControl1;
            this.txtBarkod.EditValueChanged += new System.EventHandler(this.txtBarkod_EditValueChanged);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.txtBarkod.Leave += new System.EventHandler(this.txtBarkod_Leave);
            // 
            // cbMagazlar
            // 
            resources.ApplyResources(this.cbMagazlar, "cbMagazlar");
            this.cbMagazlar.MenuManager = this.barManager1;
            this.cbMagazlar.Name = "cbMagazlar";
            this.cbMagazlar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbMagazlar.Properties.Buttons"))))});
            this.cbMagazlar.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.lciGenelIslemler,
            this.lciStokKod,
            this.layoutControlItem2,
            this.lciEtiket,
            this.emptySpaceItem1,
            this.emptySpaceItem5,
            this.lcgDigerDetay,
            this.lciBarkod,
            this.lciStokIsim});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(820, 513);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(800, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciGenelIslemler
            // 
            this.lciGenelIslemler.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFiyat1,
            this.lciPerakendeKDV,
            this.lciFiyat2,
            this.lciBarkodCins,
            this.lciBarkodTipi,
            this.lciBirim,
            this.lciFiyat3,
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.lciBarkodKontrol,
            this.lciMagazalar,
            this.lciGrupKodlari,
            this.lciToptanKDV,
            this.emptySpaceItem6,
            this.lciKatsayi});
            this.lciGenelIslemler.Location = new System.Drawing.Point(0, 58);
            this.lciGenelIslemler.Name = "lciGenelIslemler";
            this.lciGenelIslemler.Size = new System.Drawing.Size(800, 283);
            resources.ApplyResources(this.lciGenelIslemler, "lciGenelIslemler");
            // 
            // lciFiyat1
            // 
            this.lciFiyat1.Control = this.txtFiyat1;
            this.lciFiyat1.Location = new System.Drawing.Point(0, 48);
            this.lciFiyat1.Name = "lciFiyat1";
            this.lciFiyat1.Size = new System.Drawing.Size(186, 24);
            resources.ApplyResources(this.lciFiyat1, "lciFiyat1");
            this.lciFiyat1.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciPerakendeKDV
            // 
            this.lciPerakendeKDV.Control = this.cbPerakendeKDV;
            this.lciPerakendeKDV.Location = new System.Drawing.Point(0, 95);
            this.lciPerakendeKDV.Name = "lciPerakendeKDV";
            this.lciPerakendeKDV.Size = new System.Drawing.Size(387, 24);
            resources.ApplyResources(this.lciPerakendeKDV, "lciPerakendeKDV");
            this.lciPerakendeKDV.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciFiyat2
            // 
            this.lciFiyat2.Control = this.txtFiyat2;
            this.lciFiyat2.Location = new System.Drawing.Point(186, 48);
            this.lciFiyat2.Name = "lciFiyat2";
            this.lciFiyat2.Size = new System.Drawing.Size(158, 24);
            resources.ApplyResources(this.lciFiyat2, "lciFiyat2");
            this.lciFiyat2.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciBarkodCins
            // 
            this.lciBarkodCins.Control = this.cbBarkodCinsi;
            this.lciBarkodCins.Location = new System.Drawing.Point(0, 24);
            this.lciBarkodCins.Name = "lciBarkodCins";
            this.lciBarkodCins.Size = new System.Drawing.Size(186, 24);
            resources.ApplyResources(this.lciBarkodCins, "lciBarkodCins");
            this.lciBarkodCins.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciBarkodTipi
            // 
            this.lciBarkodTipi.Control = this.cbBarkodTipi;
            this.lciBarkodTipi.Location = new System.Drawing.Point(186, 24);
            this.lciBarkodTipi.Name = "lciBarkodTipi";
            this.lciBarkodTipi.Size = new System.Drawing.Size(159, 24);
            resources.ApplyResources(this.lciBarkodTipi, "lciBarkodTipi");
            this.lciBarkodTipi.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciBirim
            // 
            this.lciBirim.Control = this.txtBirim;
            this.lciBirim.Location = new System.Drawing.Point(0, 0);
            this.lciBirim.Name = "lciBirim";
            this.lciBirim.Size = new System.Drawing.Size(563, 24);
            resources.ApplyResources(this.lciBirim, "lciBirim");
            this.lciBirim.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciFiyat3
            // 
            this.lciFiyat3.Control = this.txtFiyat3;
            this.lciFiyat3.Location = new System.Drawing.Point(344, 48);
            this.lciFiyat3.Name = "lciFiyat3";
            this.lciFiyat3.Size = new System.Drawing.Size(432, 24);
            resources.ApplyResources(this.lciFiyat3, "lciFiyat3");
            this.lciFiyat3.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ceFiyatKasadaBelirlensin;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(776, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(776, 22);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciBarkodKontrol
            // 
            this.lciBarkodKontrol.Control = this.barkodKontrol;
            this.lciBarkodKontrol.Location = new System.Drawing.Point(563, 0);
            this.lciBarkodKontrol.MinSize = new System.Drawing.Size(54, 20);
            this.lciBarkodKontrol.Name = "lciBarkodKontrol";
            this.lciBarkodKontrol.Size = new System.Drawing.Size(213, 48);
            this.lciBarkodKontrol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBarkodKontrol.TextSize = new System.Drawing.Size(0, 0);
            this.lciBarkodKontrol.TextVisible = false;
            // 
            // lciMagazalar
            // 
            this.lciMagazalar.Control = this.cbMagazlar;
            this.lciMagazalar.Location = new System.Drawing.Point(0, 217);
            this.lciMagazalar.Name = "lciMagazalar";
            this.lciMagazalar.Size = new System.Drawing.Size(776, 24);
            resources.ApplyResources(this.lciMagazalar, "lciMagazalar");
            this.lciMagazalar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciGrupKodlari
            // 
            this.lciGrupKodlari.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAnaGrup,
            this.lciAltGrup,
            this.lciReyon});
            this.lciGrupKodlari.Location = new System.Drawing.Point(0, 141);
            this.lciGrupKodlari.Name = "lciGrupKodlari";
            this.lciGrupKodlari.Size = new System.Drawing.Size(776, 66);
            resources.ApplyResources(this.lciGrupKodlari, "lciGrupKodlari");
            // 
            // lciAnaGrup
            // 
            this.lciAnaGrup.Control = this.cbAnaGrup;
            this.lciAnaGrup.Location = new System.Drawing.Point(0, 0);
            this.lciAnaGrup.Name = "lciAnaGrup";
            this.lciAnaGrup.Size = new System.Drawing.Size(251, 24);
            resources.ApplyResources(this.lciAnaGrup, "lciAnaGrup");
            this.lciAnaGrup.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciAltGrup
            // 
            this.lciAltGrup.Control = this.cbAltGrup;
            this.lciAltGrup.Location = new System.Drawing.Point(251, 0);
            this.lciAltGrup.Name = "lciAltGrup";
            this.lciAltGrup.Size = new System.Drawing.Size(250, 24);
            resources.ApplyResources(this.lciAltGrup, "lciAltGrup");
            this.lciAltGrup.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciReyon
            // 
            this.lciReyon.Control = this.cbReyon;
            this.lciReyon.Location = new System.Drawing.Point(501, 0);
            this.lciReyon.Name = "lciReyon";
            this.lciReyon.Size = new System.Drawing.Size(251, 24);
            resources.ApplyResources(this.lciReyon, "lciReyon");
            this.lciReyon.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciToptanKDV
            // 
            this.lciToptanKDV.Control = this.cbToptanKDV;
            this.lciToptanKDV.Location = new System.Drawing.Point(387, 95);
            this.lciToptanKDV.Name = "lciToptanKDV";
            this.lciToptanKDV.Size = new System.Drawing.Size(389, 24);
            resources.ApplyResources(this.lciToptanKDV, "lciToptanKDV");
            this.lciToptanKDV.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 207);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(776, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciKatsayi
            // 
            this.lciKatsayi.Control = this.txtKatsayi;
            this.lciKatsayi.Location = new System.Drawing.Point(345, 24);
            this.lciKatsayi.Name = "lciKatsayi";
            this.lciKatsayi.Size = new System.Drawing.Size(218, 24);
            resources.ApplyResources(this.lciKatsayi, "lciKatsayi");
            this.lciKatsayi.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciStokKod
            // 
            this.lciStokKod.Control = this.txtStokKod;
            this.lciStokKod.Location = new System.Drawing.Point(0, 0);
            this.lciStokKod.Name = "lciStokKod";
            this.lciStokKod.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.lciStokKod, "lciStokKod");
            this.lciStokKod.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ceStokKodBarkodAyniOlsun;
            this.layoutControlItem2.Location = new System.Drawing.Point(334, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciEtiket
            // 
            this.lciEtiket.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciEtiketMiktar,
            this.layoutControlItem5,
            this.lciEtiketTipi});
            this.lciEtiket.Location = new System.Drawing.Point(0, 417);
            this.lciEtiket.Name = "lciEtiket";
            this.lciEtiket.Size = new System.Drawing.Size(800, 66);
            resources.ApplyResources(this.lciEtiket, "lciEtiket");
            // 
            // lciEtiketMiktar
            // 
            this.lciEtiketMiktar.Control = this.txtEtiketMiktar;
            this.lciEtiketMiktar.Location = new System.Drawing.Point(513, 0);
            this.lciEtiketMiktar.Name = "lciEtiketMiktar";
            this.lciEtiketMiktar.Size = new System.Drawing.Size(263, 24);
            resources.ApplyResources(this.lciEtiketMiktar, "lciEtiketMiktar");
            this.lciEtiketMiktar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceEtiketYazdir;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lciEtiketTipi
            // 
            this.lciEtiketTipi.Control = this.cbEtiketTipi;
            this.lciEtiketTipi.Location = new System.Drawing.Point(250, 0);
            this.lciEtiketTipi.Name = "lciEtiketTipi";
            this.lciEtiketTipi.Size = new System.Drawing.Size(263, 24);
            resources.ApplyResources(this.lciEtiketTipi, "lciEtiketTipi");
            this.lciEtiketTipi.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 341);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(800, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 483);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(800, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgDigerDetay
            // 
            this.lcgDigerDetay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMiktar,
            this.lciMaliyet,
            this.lciCari});
            this.lcgDigerDetay.Location = new System.Drawing.Point(0, 351);
            this.lcgDigerDetay.Name = "lcgDigerDetay";
            this.lcgDigerDetay.Size = new System.Drawing.Size(800, 66);
            resources.ApplyResources(this.lcgDigerDetay, "lcgDigerDetay");
            // 
            // lciMiktar
            // 
            this.lciMiktar.Control = this.txtMiktar;
            this.lciMiktar.Location = new System.Drawing.Point(0, 0);
            this.lciMiktar.Name = "lciMiktar";
            this.lciMiktar.Size = new System.Drawing.Size(251, 24);
            resources.ApplyResources(this.lciMiktar, "lciMiktar");
            this.lciMiktar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciMaliyet
            // 
            this.lciMaliyet.Control = this.txtMaliyet;
            this.lciMaliyet.Location = new System.Drawing.Point(251, 0);
            this.lciMaliyet.Name = "lciMaliyet";
            this.lciMaliyet.Size = new System.Drawing.Size(262, 24);
            resources.ApplyResources(this.lciMaliyet, "lciMaliyet");
            this.lciMaliyet.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciCari
            // 
            this.lciCari.Control = this.beCari;
            this.lciCari.Location = new System.Drawing.Point(513, 0);
            this.lciCari.Name = "lciCari";
            this.lciCari.Size = new System.Drawing.Size(263, 24);
            resources.ApplyResources(this.lciCari, "lciCari");
            this.lciCari.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciBarkod
            // 
            this.lciBarkod.Control = this.txtBarkod;
            this.lciBarkod.Location = new System.Drawing.Point(0, 24);
            this.lciBarkod.Name = "lciBarkod";
            this.lciBarkod.Size = new System.Drawing.Size(334, 24);
            resources.ApplyResources(this.lciBarkod, "lciBarkod");
            this.lciBarkod.TextSize = new System.Drawing.Size(73, 13);
            // 
            // lciStokIsim
            // 
            this.lciStokIsim.Control = this.txtStokIsim;
            this.lciStokIsim.Location = new System.Drawing.Point(334, 24);
            this.lciStokIsim.Name = "lciStokIsim";
            this.lciStokIsim.Size = new System.Drawing.Size(466, 24);
            resources.ApplyResources(this.lciStokIsim, "lciStokIsim");
            this.lciStokIsim.TextSize = new System.Drawing.Size(73, 13);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 219);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(174, 88);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(150, 42);
            // 
            // FrmKisaStokTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmKisaStokTanim";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmKisaStokTanim_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.beCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaliyet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEtiketYazdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtiketMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtiketTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAnaGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAltGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStokKodBarkodAyniOlsun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarkodTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarkodCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFiyatKasadaBelirlensin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPerakendeKDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbToptanKDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMagazlar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGenelIslemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPerakendeKDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodCins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiyat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkodKontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMagazalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrupKodlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAnaGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAltGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToptanKDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKatsayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStokKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiketMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtiketTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDigerDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaliyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBarkod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStokIsim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciGenelIslemler;
        private DevExpress.XtraEditors.TextEdit txtStokIsim;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbMagazlar;
        private DevExpress.XtraLayout.LayoutControlItem lciMagazalar;
        private DevExpress.XtraLayout.LayoutControlItem lciStokIsim;
        private DevExpress.XtraEditors.ComboBoxEdit cbPerakendeKDV;
        private DevExpress.XtraEditors.ComboBoxEdit cbToptanKDV;
        private DevExpress.XtraLayout.LayoutControlItem lciToptanKDV;
        private DevExpress.XtraLayout.LayoutControlItem lciPerakendeKDV;
        private DevExpress.XtraEditors.TextEdit txtBirim;
        private DevExpress.XtraLayout.LayoutControlItem lciBirim;
        private DevExpress.XtraEditors.TextEdit txtFiyat1;
        private DevExpress.XtraEditors.TextEdit txtFiyat2;
        private DevExpress.XtraEditors.TextEdit txtFiyat3;
        private DevExpress.XtraLayout.LayoutControlItem lciFiyat3;
        private DevExpress.XtraLayout.LayoutControlItem lciFiyat2;
        private DevExpress.XtraLayout.LayoutControlItem lciFiyat1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciBarkod;
        private DevExpress.XtraEditors.ButtonEdit txtStokKod;
        private DevExpress.XtraLayout.LayoutControlItem lciStokKod;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnYeniKayit;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit ceFiyatKasadaBelirlensin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbBarkodTipi;
        private DevExpress.XtraEditors.ComboBoxEdit cbBarkodCinsi;
        private DevExpress.XtraLayout.LayoutControlItem lciBarkodCins;
        private DevExpress.XtraLayout.LayoutControlItem lciBarkodTipi;
        private DevExpress.XtraEditors.CheckEdit ceStokKodBarkodAyniOlsun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbReyon;
        private DevExpress.XtraEditors.ComboBoxEdit cbAnaGrup;
        private DevExpress.XtraEditors.ComboBoxEdit cbAltGrup;
        private DevExpress.XtraLayout.LayoutControlGroup lciGrupKodlari;
        private DevExpress.XtraLayout.LayoutControlItem lciAnaGrup;
        private DevExpress.XtraLayout.LayoutControlItem lciAltGrup;
        private DevExpress.XtraLayout.LayoutControlItem lciReyon;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.BarCodeControl barkodKontrol;
        private DevExpress.XtraLayout.LayoutControlItem lciBarkodKontrol;
        private DevExpress.XtraEditors.CheckEdit ceEtiketYazdir;
        private DevExpress.XtraEditors.TextEdit txtEtiketMiktar;
        private DevExpress.XtraEditors.ComboBoxEdit cbEtiketTipi;
        private DevExpress.XtraLayout.LayoutControlGroup lciEtiket;
        private DevExpress.XtraLayout.LayoutControlItem lciEtiketTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lciEtiketMiktar;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TextEdit txtMaliyet;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDigerDetay;
        private DevExpress.XtraLayout.LayoutControlItem lciMiktar;
        private DevExpress.XtraLayout.LayoutControlItem lciMaliyet;
        private DevExpress.XtraEditors.TextEdit txtKatsayi;
        private DevExpress.XtraLayout.LayoutControlItem lciKatsayi;
        private DevExpress.XtraEditors.ButtonEdit beCari;
        private DevExpress.XtraLayout.LayoutControlItem lciCari;
    }
}
