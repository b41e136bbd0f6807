namespace LorneRex.Database.SmartCard
{
    partial class frmSmartCartTanim
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartCartTanim));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSoyadi = new DevExpress.XtraEditors.TextEdit();
            this.txtAdi = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtDepozito = new DevExpress.XtraEditors.TextEdit();
            this.txtBakiye = new DevExpress.XtraEditors.TextEdit();
            this.cmbKartTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCariSec = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKartId = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblBakiyeCariKod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnBakiyeYukle = new DevExpress.XtraEditors.SimpleButton();
            this.txtYuklenecekBakiye = new DevExpress.XtraEditors.TextEdit();
            this.lblBakiyeAdSoyad = new DevExpress.XtraEditors.LabelControl();
            this.lblMevcutBakiye = new DevExpress.XtraEditors.LabelControl();
            this.txtBakiyeKartId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.lblKapaniscariKod = new DevExpress.XtraEditors.LabelControl();
            this.lblKapanisAdSoyad = new DevExpress.XtraEditors.LabelControl();
            this.btnKartKapanis = new DevExpress.XtraEditors.SimpleButton();
            this.lblKapanisOdenecekTutar = new DevExpress.XtraEditors.LabelControl();
            this.lblKapanisDepozito = new DevExpress.XtraEditors.LabelControl();
            this.lblKapanisBakiye = new DevExpress.XtraEditors.LabelControl();
            this.txtKapanisKartId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGunSonuKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcGunSonu = new DevExpress.XtraGrid.GridControl();
            this.gvGunSonu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnGunSonuListe = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepozito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuklenecekBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiyeKartId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapanisKartId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.tabNavigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGunSonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGunSonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.txtSoyadi);
            this.layoutControl1.Controls.Add(this.txtAdi);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.txtDepozito);
            this.layoutControl1.Controls.Add(this.txtBakiye);
            this.layoutControl1.Controls.Add(this.cmbKartTipi);
            this.layoutControl1.Controls.Add(this.btnCariSec);
            this.layoutControl1.Controls.Add(this.txtKartId);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl1.Root = this.Root;
            // 
            // txtSoyadi
            // 
            resources.ApplyResources(this.txtSoyadi, "txtSoyadi");
            this.txtSoyadi.EnterMoveNextControl = true;
            this.txtSoyadi.Name = "txtSoyadi";
            this.txtSoyadi.Properties.AccessibleDescription = ((string)(resources.GetObject("txtSoyadi.Properties.AccessibleDescription")));
            this.txtSoyadi.Properties.AccessibleName = ((string)(resources.GetObject("txtSoyadi.Properties.AccessibleName")));
            this.txtSoyadi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoyadi.Properties.Appearance.Font")));
            this.txtSoyadi.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtSoyadi.Properties.Appearance.FontSizeDelta")));
            this.txtSoyadi.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtSoyadi.Properties.Appearance.FontStyleDelta")));
            this.txtSoyadi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtSoyadi.Properties.Appearance.GradientMode")));
            this.txtSoyadi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtSoyadi.Properties.Appearance.Image")));
            this.txtSoyadi.Properties.Appearance.Options.UseFont = true;
            this.txtSoyadi.Properties.AutoHeight = ((bool)(resources.GetObject("txtSoyadi.Properties.AutoHeight")));
            this.txtSoyadi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtSoyadi.Properties.Mask.AutoComplete")));
            this.txtSoyadi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtSoyadi.Properties.Mask.BeepOnError")));
            this.txtSoyadi.Properties.Mask.EditMask = ((string)(resources.GetObject("txtSoyadi.Properties.Mask.EditMask")));
            this.txtSoyadi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtSoyadi.Properties.Mask.IgnoreMaskBlank")));
            this.txtSoyadi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtSoyadi.Properties.Mask.MaskType")));
            this.txtSoyadi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtSoyadi.Properties.Mask.PlaceHolder")));
            this.txtSoyadi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtSoyadi.Properties.Mask.SaveLiteral")));
            this.txtSoyadi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtSoyadi.Properties.Mask.ShowPlaceHolders")));
            this.txtSoyadi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtSoyadi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtSoyadi.Properties.NullValuePrompt = ((string)(resources.GetObject("txtSoyadi.Properties.NullValuePrompt")));
            this.txtSoyadi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtSoyadi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtSoyadi.StyleController = this.layoutControl1;
            // 
            // txtAdi
            // 
            resources.ApplyResources(this.txtAdi, "txtAdi");
            this.txtAdi.EnterMoveNextControl = true;
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Properties.AccessibleDescription = ((string)(resources.GetObject("txtAdi.Properties.AccessibleDescription")));
            this.txtAdi.Properties.AccessibleName = ((string)(resources.GetObject("txtAdi.Properties.AccessibleName")));
            this.txtAdi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAdi.Properties.Appearance.Font")));
            this.txtAdi.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtAdi.Properties.Appearance.FontSizeDelta")));
            this.txtAdi.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtAdi.Properties.Appearance.FontStyleDelta")));
            this.txtAdi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtAdi.Properties.Appearance.GradientMode")));
            this.txtAdi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtAdi.Properties.Appearance.Image")));
            this.txtAdi.Properties.Appearance.Options.UseFont = true;
            this.txtAdi.Properties.AutoHeight = ((bool)(resources.GetObject("txtAdi.Properties.AutoHeight")));
            this.txtAdi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtAdi.Properties.Mask.AutoComplete")));
            this.txtAdi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtAdi.Properties.Mask.BeepOnError")));
            this.txtAdi.Properties.Mask.EditMask = ((string)(resources.GetObject("txtAdi.Properties.Mask.EditMask")));
            this.txtAdi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtAdi.Properties.Mask.IgnoreMaskBlank")));
            this.txtAdi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtAdi.Properties.Mask.MaskType")));
            this.txtAdi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtAdi.Properties.Mask.PlaceHolder")));
            this.txtAdi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtAdi.Properties.Mask.SaveLiteral")));
            this.txtAdi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtAdi.Properties.Mask.ShowPlaceHolders")));
            this.txtAdi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtAdi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtAdi.Properties.NullValuePrompt = ((string)(resources.GetObject("txtAdi.Properties.NullValuePrompt")));
            this.txtAdi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtAdi.Properties.NullValuePromptShowForEmptyValue")));
            this.txtAdi.StyleController = this.layoutControl1;
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton2.Appearance.FontSizeDelta")));
            this.simpleButton2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton2.Appearance.FontStyleDelta")));
            this.simpleButton2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton2.Appearance.GradientMode")));
            this.simpleButton2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Appearance.Image")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton2.ImageOptions.ImageIndex")));
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton1.Appearance.FontSizeDelta")));
            this.simpleButton1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton1.Appearance.FontStyleDelta")));
            this.simpleButton1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton1.Appearance.GradientMode")));
            this.simpleButton1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Appearance.Image")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton1.ImageOptions.ImageIndex")));
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtDepozito
            // 
            resources.ApplyResources(this.txtDepozito, "txtDepozito");
            this.txtDepozito.EnterMoveNextControl = true;
            this.txtDepozito.Name = "txtDepozito";
            this.txtDepozito.Properties.AccessibleDescription = ((string)(resources.GetObject("txtDepozito.Properties.AccessibleDescription")));
            this.txtDepozito.Properties.AccessibleName = ((string)(resources.GetObject("txtDepozito.Properties.AccessibleName")));
            this.txtDepozito.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDepozito.Properties.Appearance.Font")));
            this.txtDepozito.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtDepozito.Properties.Appearance.FontSizeDelta")));
            this.txtDepozito.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtDepozito.Properties.Appearance.FontStyleDelta")));
            this.txtDepozito.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtDepozito.Properties.Appearance.GradientMode")));
            this.txtDepozito.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtDepozito.Properties.Appearance.Image")));
            this.txtDepozito.Properties.Appearance.Options.UseFont = true;
            this.txtDepozito.Properties.AutoHeight = ((bool)(resources.GetObject("txtDepozito.Properties.AutoHeight")));
            this.txtDepozito.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDepozito.Properties.Mask.AutoComplete")));
            this.txtDepozito.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDepozito.Properties.Mask.BeepOnError")));
            this.txtDepozito.Properties.Mask.EditMask = ((string)(resources.GetObject("txtDepozito.Properties.Mask.EditMask")));
            this.txtDepozito.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDepozito.Properties.Mask.IgnoreMaskBlank")));
            this.txtDepozito.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDepozito.Properties.Mask.MaskType")));
            this.txtDepozito.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDepozito.Properties.Mask.PlaceHolder")));
            this.txtDepozito.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDepozito.Properties.Mask.SaveLiteral")));
            this.txtDepozito.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDepozito.Properties.Mask.ShowPlaceHolders")));
            this.txtDepozito.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDepozito.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDepozito.Properties.NullValuePrompt = ((string)(resources.GetObject("txtDepozito.Properties.NullValuePrompt")));
            this.txtDepozito.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDepozito.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDepozito.StyleController = this.layoutControl1;
            // 
            // txtBakiye
            // 
            resources.ApplyResources(this.txtBakiye, "txtBakiye");
            this.txtBakiye.EnterMoveNextControl = true;
            this.txtBakiye.Name = "txtBakiye";
            this.txtBakiye.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBakiye.Properties.AccessibleDescription")));
            this.txtBakiye.Properties.AccessibleName = ((string)(resources.GetObject("txtBakiye.Properties.AccessibleName")));
            this.txtBakiye.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBakiye.Properties.Appearance.Font")));
            this.txtBakiye.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtBakiye.Properties.Appearance.FontSizeDelta")));
            this.txtBakiye.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtBakiye.Properties.Appearance.FontStyleDelta")));
            this.txtBakiye.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtBakiye.Properties.Appearance.GradientMode")));
            this.txtBakiye.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtBakiye.Properties.Appearance.Image")));
            this.txtBakiye.Properties.Appearance.Options.UseFont = true;
            this.txtBakiye.Properties.AutoHeight = ((bool)(resources.GetObject("txtBakiye.Properties.AutoHeight")));
            this.txtBakiye.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBakiye.Properties.Mask.AutoComplete")));
            this.txtBakiye.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.BeepOnError")));
            this.txtBakiye.Properties.Mask.EditMask = ((string)(resources.GetObject("txtBakiye.Properties.Mask.EditMask")));
            this.txtBakiye.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.IgnoreMaskBlank")));
            this.txtBakiye.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBakiye.Properties.Mask.MaskType")));
            this.txtBakiye.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBakiye.Properties.Mask.PlaceHolder")));
            this.txtBakiye.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.SaveLiteral")));
            this.txtBakiye.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.ShowPlaceHolders")));
            this.txtBakiye.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBakiye.Properties.NullValuePrompt = ((string)(resources.GetObject("txtBakiye.Properties.NullValuePrompt")));
            this.txtBakiye.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBakiye.Properties.NullValuePromptShowForEmptyValue")));
            this.txtBakiye.StyleController = this.layoutControl1;
            // 
            // cmbKartTipi
            // 
            resources.ApplyResources(this.cmbKartTipi, "cmbKartTipi");
            this.cmbKartTipi.EnterMoveNextControl = true;
            this.cmbKartTipi.Name = "cmbKartTipi";
            this.cmbKartTipi.Properties.AccessibleDescription = ((string)(resources.GetObject("cmbKartTipi.Properties.AccessibleDescription")));
            this.cmbKartTipi.Properties.AccessibleName = ((string)(resources.GetObject("cmbKartTipi.Properties.AccessibleName")));
            this.cmbKartTipi.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbKartTipi.Properties.Appearance.Font")));
            this.cmbKartTipi.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("cmbKartTipi.Properties.Appearance.FontSizeDelta")));
            this.cmbKartTipi.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("cmbKartTipi.Properties.Appearance.FontStyleDelta")));
            this.cmbKartTipi.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("cmbKartTipi.Properties.Appearance.GradientMode")));
            this.cmbKartTipi.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("cmbKartTipi.Properties.Appearance.Image")));
            this.cmbKartTipi.Properties.Appearance.Options.UseFont = true;
            this.cmbKartTipi.Properties.AutoHeight = ((bool)(resources.GetObject("cmbKartTipi.Properties.AutoHeight")));
            this.cmbKartTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKartTipi.Properties.Buttons"))))});
            this.cmbKartTipi.Properties.NullValuePrompt = ((string)(resources.GetObject("cmbKartTipi.Properties.NullValuePrompt")));
            this.cmbKartTipi.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cmbKartTipi.Properties.NullValuePromptShowForEmptyValue")));
            this.cmbKartTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbKartTipi.StyleController = this.layoutControl1;
            this.cmbKartTipi.SelectedIndexChanged += new System.EventHandler(this.cmbKartTipi_SelectedIndexChanged);
            // 
            // btnCariSec
            // 
            resources.ApplyResources(this.btnCariSec, "btnCariSec");
            this.btnCariSec.EnterMoveNextControl = true;
            this.btnCariSec.Name = "btnCariSec";
            this.btnCariSec.Properties.AccessibleDescription = ((string)(resources.GetObject("btnCariSec.Properties.AccessibleDescription")));
            this.btnCariSec.Properties.AccessibleName = ((string)(resources.GetObject("btnCariSec.Properties.AccessibleName")));
            this.btnCariSec.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCariSec.Properties.Appearance.Font")));
            this.btnCariSec.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnCariSec.Properties.Appearance.FontSizeDelta")));
            this.btnCariSec.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnCariSec.Properties.Appearance.FontStyleDelta")));
            this.btnCariSec.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnCariSec.Properties.Appearance.GradientMode")));
            this.btnCariSec.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnCariSec.Properties.Appearance.Image")));
            this.btnCariSec.Properties.Appearance.Options.UseFont = true;
            this.btnCariSec.Properties.AutoHeight = ((bool)(resources.GetObject("btnCariSec.Properties.AutoHeight")));
            this.btnCariSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnCariSec.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("btnCariSec.Properties.Mask.AutoComplete")));
            this.btnCariSec.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("btnCariSec.Properties.Mask.BeepOnError")));
            this.btnCariSec.Properties.Mask.EditMask = ((string)(resources.GetObject("btnCariSec.Properties.Mask.EditMask")));
            this.btnCariSec.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("btnCariSec.Properties.Mask.IgnoreMaskBlank")));
            this.btnCariSec.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("btnCariSec.Properties.Mask.MaskType")));
            this.btnCariSec.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("btnCariSec.Properties.Mask.PlaceHolder")));
            this.btnCariSec.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("btnCariSec.Properties.Mask.SaveLiteral")));
            this.btnCariSec.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("btnCariSec.Properties.Mask.ShowPlaceHolders")));
            this.btnCariSec.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("btnCariSec.Properties.Mask.UseMaskAsDisplayFormat")));
            this.btnCariSec.Properties.NullValuePrompt = ((string)(resources.GetObject("btnCariSec.Properties.NullValuePrompt")));
            this.btnCariSec.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("btnCariSec.Properties.NullValuePromptShowForEmptyValue")));
            this.btnCariSec.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnCariSec.StyleController = this.layoutControl1;
            this.btnCariSec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCariSec_ButtonClick);
            // 
            // txtKartId
            // 
            resources.ApplyResources(this.txtKartId, "txtKartId");
            this.txtKartId.EnterMoveNextControl = true;
            this.txtKartId.Name = "txtKartId";
            this.txtKartId.Properties.AccessibleDescription = ((string)(resources.GetObject("txtKartId.Properties.AccessibleDescription")));
            this.txtKartId.Properties.AccessibleName = ((string)(resources.GetObject("txtKartId.Properties.AccessibleName")));
            this.txtKartId.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtKartId.Properties.Appearance.Font")));
            this.txtKartId.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtKartId.Properties.Appearance.FontSizeDelta")));
            this.txtKartId.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtKartId.Properties.Appearance.FontStyleDelta")));
            this.txtKartId.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtKartId.Properties.Appearance.GradientMode")));
            this.txtKartId.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtKartId.Properties.Appearance.Image")));
            this.txtKartId.Properties.Appearance.Options.UseFont = true;
            this.txtKartId.Properties.AutoHeight = ((bool)(resources.GetObject("txtKartId.Properties.AutoHeight")));
            this.txtKartId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKartId.Properties.Mask.AutoComplete")));
            this.txtKartId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKartId.Properties.Mask.BeepOnError")));
            this.txtKartId.Properties.Mask.EditMask = ((string)(resources.GetObject("txtKartId.Properties.Mask.EditMask")));
            this.txtKartId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKartId.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKartId.Properties.Mask.MaskType")));
            this.txtKartId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKartId.Properties.Mask.PlaceHolder")));
            this.txtKartId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKartId.Properties.Mask.SaveLiteral")));
            this.txtKartId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKartId.Properties.Mask.ShowPlaceHolders")));
            this.txtKartId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKartId.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartId.Properties.MaxLength = 25;
            this.txtKartId.Properties.NullValuePrompt = ((string)(resources.GetObject("txtKartId.Properties.NullValuePrompt")));
            this.txtKartId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKartId.Properties.NullValuePromptShowForEmptyValue")));
            this.txtKartId.Properties.PasswordChar = '*';
            this.txtKartId.StyleController = this.layoutControl1;
            this.txtKartId.Leave += new System.EventHandler(this.kartIdLeave);
            // 
            // Root
            // 
            this.Root.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("Root.BackgroundImageOptions.ImageIndex")));
            this.Root.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("Root.CaptionImageOptions.ImageIndex")));
            this.Root.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("Root.ContentImageOptions.ImageIndex")));
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1099, 480);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem1.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem1.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem1.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Image")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.txtKartId;
            this.layoutControlItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta")));
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta")));
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode")));
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.layoutControlItem1.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.Font")));
            this.layoutControlItem2.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem2.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem2.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem2.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.AppearanceItemCaption.Image")));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.btnCariSec;
            this.layoutControlItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem2.ImageOptions.ImageIndex")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta1")));
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta1")));
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode1")));
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.layoutControlItem2.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.Font")));
            this.layoutControlItem4.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem4.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem4.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem4.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.Image")));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.txtBakiye;
            this.layoutControlItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem4.ImageOptions.ImageIndex")));
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta2")));
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta2")));
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode2")));
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.layoutControlItem4.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.simpleButton1;
            this.layoutControlItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem6.ImageOptions.ImageIndex")));
            this.layoutControlItem6.Location = new System.Drawing.Point(539, 390);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(114, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(540, 70);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem3.AppearanceItemCaption.Font")));
            this.layoutControlItem3.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem3.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem3.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem3.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem3.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem3.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem3.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.AppearanceItemCaption.Image")));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.cmbKartTipi;
            this.layoutControlItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem3.ImageOptions.ImageIndex")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta3")));
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta3")));
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode3")));
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.layoutControlItem3.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.Font")));
            this.layoutControlItem9.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem9.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem9.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem9.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.Image")));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.txtSoyadi;
            this.layoutControlItem9.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem9.ImageOptions.ImageIndex")));
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1079, 180);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.Font")));
            this.layoutControlItem5.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem5.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem5.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem5.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.Image")));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.txtDepozito;
            this.layoutControlItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem5.ImageOptions.ImageIndex")));
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta4")));
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta4")));
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode4")));
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.layoutControlItem5.OptionsPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.Font")));
            this.layoutControlItem8.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem8.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem8.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem8.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem8.AppearanceItemCaption.Image")));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.txtAdi;
            this.layoutControlItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem8.ImageOptions.ImageIndex")));
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.simpleButton2;
            this.layoutControlItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem7.ImageOptions.ImageIndex")));
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(115, 42);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(539, 70);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // tabPane1
            // 
            resources.ApplyResources(this.tabPane1, "tabPane1");
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4});
            this.tabPane1.RegularSize = new System.Drawing.Size(1099, 507);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.ImageOptions.ImageIndex = ((int)(resources.GetObject("tabNavigationPage1.ImageOptions.ImageIndex")));
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.ImageOptions.ImageIndex = ((int)(resources.GetObject("tabNavigationPage2.ImageOptions.ImageIndex")));
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl2.Controls.Add(this.simpleButton3);
            this.layoutControl2.Controls.Add(this.lblBakiyeCariKod);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.btnBakiyeYukle);
            this.layoutControl2.Controls.Add(this.txtYuklenecekBakiye);
            this.layoutControl2.Controls.Add(this.lblBakiyeAdSoyad);
            this.layoutControl2.Controls.Add(this.lblMevcutBakiye);
            this.layoutControl2.Controls.Add(this.txtBakiyeKartId);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // simpleButton3
            // 
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.Appearance.Font")));
            this.simpleButton3.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton3.Appearance.FontSizeDelta")));
            this.simpleButton3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton3.Appearance.FontStyleDelta")));
            this.simpleButton3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton3.Appearance.GradientMode")));
            this.simpleButton3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Appearance.Image")));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton3.ImageOptions.ImageIndex")));
            this.simpleButton3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton3.ImageOptions.SvgImage")));
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.StyleController = this.layoutControl2;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lblBakiyeCariKod
            // 
            resources.ApplyResources(this.lblBakiyeCariKod, "lblBakiyeCariKod");
            this.lblBakiyeCariKod.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBakiyeCariKod.Appearance.Font")));
            this.lblBakiyeCariKod.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblBakiyeCariKod.Appearance.FontSizeDelta")));
            this.lblBakiyeCariKod.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblBakiyeCariKod.Appearance.FontStyleDelta")));
            this.lblBakiyeCariKod.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBakiyeCariKod.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBakiyeCariKod.Appearance.GradientMode")));
            this.lblBakiyeCariKod.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBakiyeCariKod.Appearance.Image")));
            this.lblBakiyeCariKod.Appearance.Options.UseFont = true;
            this.lblBakiyeCariKod.Appearance.Options.UseForeColor = true;
            this.lblBakiyeCariKod.Name = "lblBakiyeCariKod";
            this.lblBakiyeCariKod.StyleController = this.layoutControl2;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl2.Appearance.FontSizeDelta")));
            this.labelControl2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl2.Appearance.FontStyleDelta")));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl2.Appearance.GradientMode")));
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl2;
            // 
            // btnBakiyeYukle
            // 
            resources.ApplyResources(this.btnBakiyeYukle, "btnBakiyeYukle");
            this.btnBakiyeYukle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBakiyeYukle.Appearance.Font")));
            this.btnBakiyeYukle.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnBakiyeYukle.Appearance.FontSizeDelta")));
            this.btnBakiyeYukle.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnBakiyeYukle.Appearance.FontStyleDelta")));
            this.btnBakiyeYukle.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnBakiyeYukle.Appearance.GradientMode")));
            this.btnBakiyeYukle.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnBakiyeYukle.Appearance.Image")));
            this.btnBakiyeYukle.Appearance.Options.UseFont = true;
            this.btnBakiyeYukle.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnBakiyeYukle.ImageOptions.ImageIndex")));
            this.btnBakiyeYukle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBakiyeYukle.ImageOptions.SvgImage")));
            this.btnBakiyeYukle.Name = "btnBakiyeYukle";
            this.btnBakiyeYukle.StyleController = this.layoutControl2;
            this.btnBakiyeYukle.Click += new System.EventHandler(this.btnBakiyeYukle_Click);
            // 
            // txtYuklenecekBakiye
            // 
            resources.ApplyResources(this.txtYuklenecekBakiye, "txtYuklenecekBakiye");
            this.txtYuklenecekBakiye.EnterMoveNextControl = true;
            this.txtYuklenecekBakiye.Name = "txtYuklenecekBakiye";
            this.txtYuklenecekBakiye.Properties.AccessibleDescription = ((string)(resources.GetObject("txtYuklenecekBakiye.Properties.AccessibleDescription")));
            this.txtYuklenecekBakiye.Properties.AccessibleName = ((string)(resources.GetObject("txtYuklenecekBakiye.Properties.AccessibleName")));
            this.txtYuklenecekBakiye.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtYuklenecekBakiye.Properties.Appearance.Font")));
            this.txtYuklenecekBakiye.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtYuklenecekBakiye.Properties.Appearance.FontSizeDelta")));
            this.txtYuklenecekBakiye.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtYuklenecekBakiye.Properties.Appearance.FontStyleDelta")));
            this.txtYuklenecekBakiye.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtYuklenecekBakiye.Properties.Appearance.GradientMode")));
            this.txtYuklenecekBakiye.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtYuklenecekBakiye.Properties.Appearance.Image")));
            this.txtYuklenecekBakiye.Properties.Appearance.Options.UseFont = true;
            this.txtYuklenecekBakiye.Properties.AutoHeight = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.AutoHeight")));
            this.txtYuklenecekBakiye.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.AutoComplete")));
            this.txtYuklenecekBakiye.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.BeepOnError")));
            this.txtYuklenecekBakiye.Properties.Mask.EditMask = ((string)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.EditMask")));
            this.txtYuklenecekBakiye.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.IgnoreMaskBlank")));
            this.txtYuklenecekBakiye.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.MaskType")));
            this.txtYuklenecekBakiye.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.PlaceHolder")));
            this.txtYuklenecekBakiye.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.SaveLiteral")));
            this.txtYuklenecekBakiye.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.ShowPlaceHolders")));
            this.txtYuklenecekBakiye.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtYuklenecekBakiye.Properties.NullValuePrompt = ((string)(resources.GetObject("txtYuklenecekBakiye.Properties.NullValuePrompt")));
            this.txtYuklenecekBakiye.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtYuklenecekBakiye.Properties.NullValuePromptShowForEmptyValue")));
            this.txtYuklenecekBakiye.StyleController = this.layoutControl2;
            // 
            // lblBakiyeAdSoyad
            // 
            resources.ApplyResources(this.lblBakiyeAdSoyad, "lblBakiyeAdSoyad");
            this.lblBakiyeAdSoyad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBakiyeAdSoyad.Appearance.Font")));
            this.lblBakiyeAdSoyad.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblBakiyeAdSoyad.Appearance.FontSizeDelta")));
            this.lblBakiyeAdSoyad.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblBakiyeAdSoyad.Appearance.FontStyleDelta")));
            this.lblBakiyeAdSoyad.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBakiyeAdSoyad.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblBakiyeAdSoyad.Appearance.GradientMode")));
            this.lblBakiyeAdSoyad.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblBakiyeAdSoyad.Appearance.Image")));
            this.lblBakiyeAdSoyad.Appearance.Options.UseFont = true;
            this.lblBakiyeAdSoyad.Appearance.Options.UseForeColor = true;
            this.lblBakiyeAdSoyad.Name = "lblBakiyeAdSoyad";
            this.lblBakiyeAdSoyad.StyleController = this.layoutControl2;
            // 
            // lblMevcutBakiye
            // 
            resources.ApplyResources(this.lblMevcutBakiye, "lblMevcutBakiye");
            this.lblMevcutBakiye.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMevcutBakiye.Appearance.Font")));
            this.lblMevcutBakiye.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblMevcutBakiye.Appearance.FontSizeDelta")));
            this.lblMevcutBakiye.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblMevcutBakiye.Appearance.FontStyleDelta")));
            this.lblMevcutBakiye.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMevcutBakiye.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblMevcutBakiye.Appearance.GradientMode")));
            this.lblMevcutBakiye.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblMevcutBakiye.Appearance.Image")));
            this.lblMevcutBakiye.Appearance.Options.UseFont = true;
            this.lblMevcutBakiye.Appearance.Options.UseForeColor = true;
            this.lblMevcutBakiye.Name = "lblMevcutBakiye";
            this.lblMevcutBakiye.StyleController = this.layoutControl2;
            // 
            // txtBakiyeKartId
            // 
            resources.ApplyResources(this.txtBakiyeKartId, "txtBakiyeKartId");
            this.txtBakiyeKartId.EnterMoveNextControl = true;
            this.txtBakiyeKartId.Name = "txtBakiyeKartId";
            this.txtBakiyeKartId.Properties.AccessibleDescription = ((string)(resources.GetObject("txtBakiyeKartId.Properties.AccessibleDescription")));
            this.txtBakiyeKartId.Properties.AccessibleName = ((string)(resources.GetObject("txtBakiyeKartId.Properties.AccessibleName")));
            this.txtBakiyeKartId.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBakiyeKartId.Properties.Appearance.Font")));
            this.txtBakiyeKartId.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtBakiyeKartId.Properties.Appearance.FontSizeDelta")));
            this.txtBakiyeKartId.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtBakiyeKartId.Properties.Appearance.FontStyleDelta")));
            this.txtBakiyeKartId.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtBakiyeKartId.Properties.Appearance.GradientMode")));
            this.txtBakiyeKartId.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtBakiyeKartId.Properties.Appearance.Image")));
            this.txtBakiyeKartId.Properties.Appearance.Options.UseFont = true;
            this.txtBakiyeKartId.Properties.AutoHeight = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.AutoHeight")));
            this.txtBakiyeKartId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtBakiyeKartId.Properties.Mask.AutoComplete")));
            this.txtBakiyeKartId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.Mask.BeepOnError")));
            this.txtBakiyeKartId.Properties.Mask.EditMask = ((string)(resources.GetObject("txtBakiyeKartId.Properties.Mask.EditMask")));
            this.txtBakiyeKartId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.Mask.IgnoreMaskBlank")));
            this.txtBakiyeKartId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBakiyeKartId.Properties.Mask.MaskType")));
            this.txtBakiyeKartId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtBakiyeKartId.Properties.Mask.PlaceHolder")));
            this.txtBakiyeKartId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.Mask.SaveLiteral")));
            this.txtBakiyeKartId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.Mask.ShowPlaceHolders")));
            this.txtBakiyeKartId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBakiyeKartId.Properties.NullValuePrompt = ((string)(resources.GetObject("txtBakiyeKartId.Properties.NullValuePrompt")));
            this.txtBakiyeKartId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtBakiyeKartId.Properties.NullValuePromptShowForEmptyValue")));
            this.txtBakiyeKartId.Properties.PasswordChar = '*';
            this.txtBakiyeKartId.StyleController = this.layoutControl2;
            this.txtBakiyeKartId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBakiyeKartId_KeyDown);
            this.txtBakiyeKartId.Leave += new System.EventHandler(this.kartIdLeave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup1.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup1.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem16});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1099, 480);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Font")));
            this.layoutControlItem10.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem10.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem10.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem10.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Image")));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.txtBakiyeKartId;
            this.layoutControlItem10.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem10.ImageOptions.ImageIndex")));
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(231, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 172);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1079, 246);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 19);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1079, 19);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.Font")));
            this.layoutControlItem12.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem12.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem12.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem12.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.Image")));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lblMevcutBakiye;
            this.layoutControlItem12.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem12.ImageOptions.ImageIndex")));
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(231, 25);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.Font")));
            this.layoutControlItem14.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem14.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem14.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem14.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.Image")));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.lblBakiyeAdSoyad;
            this.layoutControlItem14.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem14.ImageOptions.ImageIndex")));
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(231, 25);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.Font")));
            this.layoutControlItem15.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem15.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem15.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem15.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem15.AppearanceItemCaption.Image")));
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.txtYuklenecekBakiye;
            this.layoutControlItem15.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem15.ImageOptions.ImageIndex")));
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(1050, 36);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(231, 25);
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.labelControl2;
            this.layoutControlItem17.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem17.ImageOptions.ImageIndex")));
            this.layoutControlItem17.Location = new System.Drawing.Point(1050, 136);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(29, 36);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.Font")));
            this.layoutControlItem25.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem25.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem25.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem25.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem25.AppearanceItemCaption.Image")));
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.lblBakiyeCariKod;
            this.layoutControlItem25.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem25.ImageOptions.ImageIndex")));
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(231, 25);
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.simpleButton3;
            this.layoutControlItem27.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem27.ImageOptions.ImageIndex")));
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(539, 42);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.btnBakiyeYukle;
            this.layoutControlItem16.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem16.ImageOptions.ImageIndex")));
            this.layoutControlItem16.Location = new System.Drawing.Point(539, 418);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(540, 42);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // tabNavigationPage3
            // 
            resources.ApplyResources(this.tabNavigationPage3, "tabNavigationPage3");
            this.tabNavigationPage3.Controls.Add(this.layoutControl3);
            this.tabNavigationPage3.ImageOptions.ImageIndex = ((int)(resources.GetObject("tabNavigationPage3.ImageOptions.ImageIndex")));
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl3.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl3.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl3.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl3.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl3.Controls.Add(this.simpleButton4);
            this.layoutControl3.Controls.Add(this.lblKapaniscariKod);
            this.layoutControl3.Controls.Add(this.lblKapanisAdSoyad);
            this.layoutControl3.Controls.Add(this.btnKartKapanis);
            this.layoutControl3.Controls.Add(this.lblKapanisOdenecekTutar);
            this.layoutControl3.Controls.Add(this.lblKapanisDepozito);
            this.layoutControl3.Controls.Add(this.lblKapanisBakiye);
            this.layoutControl3.Controls.Add(this.txtKapanisKartId);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl3.Root = this.layoutControlGroup2;
            // 
            // simpleButton4
            // 
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.Appearance.Font")));
            this.simpleButton4.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton4.Appearance.FontSizeDelta")));
            this.simpleButton4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton4.Appearance.FontStyleDelta")));
            this.simpleButton4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton4.Appearance.GradientMode")));
            this.simpleButton4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Appearance.Image")));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton4.ImageOptions.ImageIndex")));
            this.simpleButton4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton4.ImageOptions.SvgImage")));
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.StyleController = this.layoutControl3;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lblKapaniscariKod
            // 
            resources.ApplyResources(this.lblKapaniscariKod, "lblKapaniscariKod");
            this.lblKapaniscariKod.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapaniscariKod.Appearance.Font")));
            this.lblKapaniscariKod.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKapaniscariKod.Appearance.FontSizeDelta")));
            this.lblKapaniscariKod.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKapaniscariKod.Appearance.FontStyleDelta")));
            this.lblKapaniscariKod.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKapaniscariKod.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblKapaniscariKod.Appearance.GradientMode")));
            this.lblKapaniscariKod.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblKapaniscariKod.Appearance.Image")));
            this.lblKapaniscariKod.Appearance.Options.UseFont = true;
            this.lblKapaniscariKod.Appearance.Options.UseForeColor = true;
            this.lblKapaniscariKod.Name = "lblKapaniscariKod";
            this.lblKapaniscariKod.StyleController = this.layoutControl3;
            // 
            // lblKapanisAdSoyad
            // 
            resources.ApplyResources(this.lblKapanisAdSoyad, "lblKapanisAdSoyad");
            this.lblKapanisAdSoyad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapanisAdSoyad.Appearance.Font")));
            this.lblKapanisAdSoyad.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKapanisAdSoyad.Appearance.FontSizeDelta")));
            this.lblKapanisAdSoyad.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKapanisAdSoyad.Appearance.FontStyleDelta")));
            this.lblKapanisAdSoyad.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKapanisAdSoyad.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblKapanisAdSoyad.Appearance.GradientMode")));
            this.lblKapanisAdSoyad.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblKapanisAdSoyad.Appearance.Image")));
            this.lblKapanisAdSoyad.Appearance.Options.UseFont = true;
            this.lblKapanisAdSoyad.Appearance.Options.UseForeColor = true;
            this.lblKapanisAdSoyad.Name = "lblKapanisAdSoyad";
            this.lblKapanisAdSoyad.StyleController = this.layoutControl3;
            // 
            // btnKartKapanis
            // 
            resources.ApplyResources(this.btnKartKapanis, "btnKartKapanis");
            this.btnKartKapanis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKartKapanis.Appearance.Font")));
            this.btnKartKapanis.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnKartKapanis.Appearance.FontSizeDelta")));
            this.btnKartKapanis.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnKartKapanis.Appearance.FontStyleDelta")));
            this.btnKartKapanis.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnKartKapanis.Appearance.GradientMode")));
            this.btnKartKapanis.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnKartKapanis.Appearance.Image")));
            this.btnKartKapanis.Appearance.Options.UseFont = true;
            this.btnKartKapanis.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnKartKapanis.ImageOptions.ImageIndex")));
            this.btnKartKapanis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKartKapanis.ImageOptions.SvgImage")));
            this.btnKartKapanis.Name = "btnKartKapanis";
            this.btnKartKapanis.StyleController = this.layoutControl3;
            this.btnKartKapanis.Click += new System.EventHandler(this.btnKartKapanis_Click);
            // 
            // lblKapanisOdenecekTutar
            // 
            resources.ApplyResources(this.lblKapanisOdenecekTutar, "lblKapanisOdenecekTutar");
            this.lblKapanisOdenecekTutar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapanisOdenecekTutar.Appearance.Font")));
            this.lblKapanisOdenecekTutar.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKapanisOdenecekTutar.Appearance.FontSizeDelta")));
            this.lblKapanisOdenecekTutar.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKapanisOdenecekTutar.Appearance.FontStyleDelta")));
            this.lblKapanisOdenecekTutar.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKapanisOdenecekTutar.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblKapanisOdenecekTutar.Appearance.GradientMode")));
            this.lblKapanisOdenecekTutar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblKapanisOdenecekTutar.Appearance.Image")));
            this.lblKapanisOdenecekTutar.Appearance.Options.UseFont = true;
            this.lblKapanisOdenecekTutar.Appearance.Options.UseForeColor = true;
            this.lblKapanisOdenecekTutar.Name = "lblKapanisOdenecekTutar";
            this.lblKapanisOdenecekTutar.StyleController = this.layoutControl3;
            // 
            // lblKapanisDepozito
            // 
            resources.ApplyResources(this.lblKapanisDepozito, "lblKapanisDepozito");
            this.lblKapanisDepozito.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapanisDepozito.Appearance.Font")));
            this.lblKapanisDepozito.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKapanisDepozito.Appearance.FontSizeDelta")));
            this.lblKapanisDepozito.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKapanisDepozito.Appearance.FontStyleDelta")));
            this.lblKapanisDepozito.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKapanisDepozito.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblKapanisDepozito.Appearance.GradientMode")));
            this.lblKapanisDepozito.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblKapanisDepozito.Appearance.Image")));
            this.lblKapanisDepozito.Appearance.Options.UseFont = true;
            this.lblKapanisDepozito.Appearance.Options.UseForeColor = true;
            this.lblKapanisDepozito.Name = "lblKapanisDepozito";
            this.lblKapanisDepozito.StyleController = this.layoutControl3;
            // 
            // lblKapanisBakiye
            // 
            resources.ApplyResources(this.lblKapanisBakiye, "lblKapanisBakiye");
            this.lblKapanisBakiye.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblKapanisBakiye.Appearance.Font")));
            this.lblKapanisBakiye.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKapanisBakiye.Appearance.FontSizeDelta")));
            this.lblKapanisBakiye.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKapanisBakiye.Appearance.FontStyleDelta")));
            this.lblKapanisBakiye.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKapanisBakiye.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("lblKapanisBakiye.Appearance.GradientMode")));
            this.lblKapanisBakiye.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblKapanisBakiye.Appearance.Image")));
            this.lblKapanisBakiye.Appearance.Options.UseFont = true;
            this.lblKapanisBakiye.Appearance.Options.UseForeColor = true;
            this.lblKapanisBakiye.Name = "lblKapanisBakiye";
            this.lblKapanisBakiye.StyleController = this.layoutControl3;
            // 
            // txtKapanisKartId
            // 
            resources.ApplyResources(this.txtKapanisKartId, "txtKapanisKartId");
            this.txtKapanisKartId.Name = "txtKapanisKartId";
            this.txtKapanisKartId.Properties.AccessibleDescription = ((string)(resources.GetObject("txtKapanisKartId.Properties.AccessibleDescription")));
            this.txtKapanisKartId.Properties.AccessibleName = ((string)(resources.GetObject("txtKapanisKartId.Properties.AccessibleName")));
            this.txtKapanisKartId.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtKapanisKartId.Properties.Appearance.Font")));
            this.txtKapanisKartId.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtKapanisKartId.Properties.Appearance.FontSizeDelta")));
            this.txtKapanisKartId.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("txtKapanisKartId.Properties.Appearance.FontStyleDelta")));
            this.txtKapanisKartId.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("txtKapanisKartId.Properties.Appearance.GradientMode")));
            this.txtKapanisKartId.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("txtKapanisKartId.Properties.Appearance.Image")));
            this.txtKapanisKartId.Properties.Appearance.Options.UseFont = true;
            this.txtKapanisKartId.Properties.AutoHeight = ((bool)(resources.GetObject("txtKapanisKartId.Properties.AutoHeight")));
            this.txtKapanisKartId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKapanisKartId.Properties.Mask.AutoComplete")));
            this.txtKapanisKartId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKapanisKartId.Properties.Mask.BeepOnError")));
            this.txtKapanisKartId.Properties.Mask.EditMask = ((string)(resources.GetObject("txtKapanisKartId.Properties.Mask.EditMask")));
            this.txtKapanisKartId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKapanisKartId.Properties.Mask.IgnoreMaskBlank")));
            this.txtKapanisKartId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKapanisKartId.Properties.Mask.MaskType")));
            this.txtKapanisKartId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKapanisKartId.Properties.Mask.PlaceHolder")));
            this.txtKapanisKartId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKapanisKartId.Properties.Mask.SaveLiteral")));
            this.txtKapanisKartId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKapanisKartId.Properties.Mask.ShowPlaceHolders")));
            this.txtKapanisKartId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKapanisKartId.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKapanisKartId.Properties.NullValuePrompt = ((string)(resources.GetObject("txtKapanisKartId.Properties.NullValuePrompt")));
            this.txtKapanisKartId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKapanisKartId.Properties.NullValuePromptShowForEmptyValue")));
            this.txtKapanisKartId.Properties.PasswordChar = '*';
            this.txtKapanisKartId.StyleController = this.layoutControl3;
            this.txtKapanisKartId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKapanisKartId_KeyDown);
            this.txtKapanisKartId.Leave += new System.EventHandler(this.kartIdLeave);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup2.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup2.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.emptySpaceItem4,
            this.layoutControlItem13,
            this.emptySpaceItem5,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem20});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1099, 480);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.Font")));
            this.layoutControlItem11.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem11.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem11.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem11.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem11.AppearanceItemCaption.Image")));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.txtKapanisKartId;
            this.layoutControlItem11.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem11.ImageOptions.ImageIndex")));
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1079, 30);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(196, 19);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1079, 227);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.Font")));
            this.layoutControlItem13.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem13.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem13.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem13.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem13.AppearanceItemCaption.Image")));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.lblKapanisBakiye;
            this.layoutControlItem13.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem13.ImageOptions.ImageIndex")));
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(196, 25);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 16);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1079, 16);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Font")));
            this.layoutControlItem18.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem18.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem18.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem18.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem18.AppearanceItemCaption.Image")));
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.lblKapanisDepozito;
            this.layoutControlItem18.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem18.ImageOptions.ImageIndex")));
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(196, 25);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Font")));
            this.layoutControlItem19.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem19.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem19.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem19.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Image")));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.lblKapanisOdenecekTutar;
            this.layoutControlItem19.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem19.ImageOptions.ImageIndex")));
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(196, 25);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem21.AppearanceItemCaption.Font")));
            this.layoutControlItem21.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem21.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem21.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem21.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem21.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem21.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem21.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem21.AppearanceItemCaption.Image")));
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.lblKapanisAdSoyad;
            this.layoutControlItem21.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem21.ImageOptions.ImageIndex")));
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(196, 25);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem26.AppearanceItemCaption.Font")));
            this.layoutControlItem26.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControlItem26.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControlItem26.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControlItem26.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControlItem26.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControlItem26.AppearanceItemCaption.GradientMode")));
            this.layoutControlItem26.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem26.AppearanceItemCaption.Image")));
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.lblKapaniscariKod;
            this.layoutControlItem26.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem26.ImageOptions.ImageIndex")));
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(1079, 29);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(196, 25);
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.simpleButton4;
            this.layoutControlItem28.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem28.ImageOptions.ImageIndex")));
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(539, 42);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.btnKartKapanis;
            this.layoutControlItem20.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem20.ImageOptions.ImageIndex")));
            this.layoutControlItem20.Location = new System.Drawing.Point(539, 418);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(540, 42);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // tabNavigationPage4
            // 
            resources.ApplyResources(this.tabNavigationPage4, "tabNavigationPage4");
            this.tabNavigationPage4.Controls.Add(this.layoutControl4);
            this.tabNavigationPage4.ImageOptions.ImageIndex = ((int)(resources.GetObject("tabNavigationPage4.ImageOptions.ImageIndex")));
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl4.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl4.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl4.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl4.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl4.Controls.Add(this.simpleButton5);
            this.layoutControl4.Controls.Add(this.btnGunSonuKapat);
            this.layoutControl4.Controls.Add(this.gcGunSonu);
            this.layoutControl4.Controls.Add(this.btnGunSonuListe);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl4.Root = this.layoutControlGroup3;
            // 
            // simpleButton5
            // 
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton5.Appearance.Font")));
            this.simpleButton5.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButton5.Appearance.FontSizeDelta")));
            this.simpleButton5.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButton5.Appearance.FontStyleDelta")));
            this.simpleButton5.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButton5.Appearance.GradientMode")));
            this.simpleButton5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Appearance.Image")));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButton5.ImageOptions.ImageIndex")));
            this.simpleButton5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton5.ImageOptions.SvgImage")));
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.StyleController = this.layoutControl4;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnGunSonuKapat
            // 
            resources.ApplyResources(this.btnGunSonuKapat, "btnGunSonuKapat");
            this.btnGunSonuKapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnGunSonuKapat.Appearance.Font")));
            this.btnGunSonuKapat.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnGunSonuKapat.Appearance.FontSizeDelta")));
            this.btnGunSonuKapat.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnGunSonuKapat.Appearance.FontStyleDelta")));
            this.btnGunSonuKapat.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnGunSonuKapat.Appearance.GradientMode")));
            this.btnGunSonuKapat.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnGunSonuKapat.Appearance.Image")));
            this.btnGunSonuKapat.Appearance.Options.UseFont = true;
            this.btnGunSonuKapat.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnGunSonuKapat.ImageOptions.ImageIndex")));
            this.btnGunSonuKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGunSonuKapat.ImageOptions.SvgImage")));
            this.btnGunSonuKapat.Name = "btnGunSonuKapat";
            this.btnGunSonuKapat.StyleController = this.layoutControl4;
            this.btnGunSonuKapat.Click += new System.EventHandler(this.btnGunSonuKapat_Click);
            // 
            // gcGunSonu
            // 
            resources.ApplyResources(this.gcGunSonu, "gcGunSonu");
            this.gcGunSonu.EmbeddedNavigator.AccessibleDescription = ((string)(resources.GetObject("gcGunSonu.EmbeddedNavigator.AccessibleDescription")));
            this.gcGunSonu.EmbeddedNavigator.AccessibleName = ((string)(resources.GetObject("gcGunSonu.EmbeddedNavigator.AccessibleName")));
            this.gcGunSonu.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcGunSonu.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcGunSonu.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcGunSonu.EmbeddedNavigator.Anchor")));
            this.gcGunSonu.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcGunSonu.EmbeddedNavigator.BackgroundImage")));
            this.gcGunSonu.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcGunSonu.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcGunSonu.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcGunSonu.EmbeddedNavigator.ImeMode")));
            this.gcGunSonu.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcGunSonu.EmbeddedNavigator.MaximumSize")));
            this.gcGunSonu.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcGunSonu.EmbeddedNavigator.TextLocation")));
            this.gcGunSonu.EmbeddedNavigator.ToolTip = ((string)(resources.GetObject("gcGunSonu.EmbeddedNavigator.ToolTip")));
            this.gcGunSonu.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcGunSonu.EmbeddedNavigator.ToolTipIconType")));
            this.gcGunSonu.EmbeddedNavigator.ToolTipTitle = ((string)(resources.GetObject("gcGunSonu.EmbeddedNavigator.ToolTipTitle")));
            this.gcGunSonu.MainView = this.gvGunSonu;
            this.gcGunSonu.Name = "gcGunSonu";
            this.gcGunSonu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGunSonu});
            // 
            // gvGunSonu
            // 
            resources.ApplyResources(this.gvGunSonu, "gvGunSonu");
            this.gvGunSonu.GridControl = this.gcGunSonu;
            this.gvGunSonu.Name = "gvGunSonu";
            this.gvGunSonu.OptionsBehavior.Editable = false;
            this.gvGunSonu.OptionsSelection.MultiSelect = true;
            this.gvGunSonu.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvGunSonu.OptionsView.ShowGroupPanel = false;
            // 
            // btnGunSonuListe
            // 
            resources.ApplyResources(this.btnGunSonuListe, "btnGunSonuListe");
            this.btnGunSonuListe.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnGunSonuListe.Appearance.Font")));
            this.btnGunSonuListe.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnGunSonuListe.Appearance.FontSizeDelta")));
            this.btnGunSonuListe.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("btnGunSonuListe.Appearance.FontStyleDelta")));
            this.btnGunSonuListe.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnGunSonuListe.Appearance.GradientMode")));
            this.btnGunSonuListe.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnGunSonuListe.Appearance.Image")));
            this.btnGunSonuListe.Appearance.Options.UseFont = true;
            this.btnGunSonuListe.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnGunSonuListe.ImageOptions.ImageIndex")));
            this.btnGunSonuListe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGunSonuListe.ImageOptions.SvgImage")));
            this.btnGunSonuListe.Name = "btnGunSonuListe";
            this.btnGunSonuListe.StyleController = this.layoutControl4;
            this.btnGunSonuListe.Click += new System.EventHandler(this.btnGunSonuListe_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup3.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup3.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem6,
            this.layoutControlItem29,
            this.layoutControlItem24});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1099, 480);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.btnGunSonuListe;
            this.layoutControlItem22.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem22.ImageOptions.ImageIndex")));
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(1079, 42);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.gcGunSonu;
            this.layoutControlItem23.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem23.ImageOptions.ImageIndex")));
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(1079, 358);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 400);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1079, 18);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.simpleButton5;
            this.layoutControlItem29.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem29.ImageOptions.ImageIndex")));
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(539, 42);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.btnGunSonuKapat;
            this.layoutControlItem24.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem24.ImageOptions.ImageIndex")));
            this.layoutControlItem24.Location = new System.Drawing.Point(539, 418);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(191, 30);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(540, 42);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // frmSmartCartTanim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSmartCartTanim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSoyadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepozito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKartTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKartId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtYuklenecekBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiyeKartId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKapanisKartId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGunSonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGunSonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
