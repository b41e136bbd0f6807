/*
 * Shows support phone numbers and a mail address taken from the application's appSettings, and
 * launches a path supplied by the caller. The constructor builds the controls first and then fills
 * the text boxes. The launch button hands the stored path to Process.Start, and the cancel button
 * closes the form.
 */
using DevExpress.XtraEditors;
using LorneRex.Database.Helpers;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;

namespace LorneRex
{
    public class FrmDestek : XtraForm
    {
        /// <summary>
        /// Path passed in by the caller and stored unchanged until the launch button is clicked.
        /// </summary>
        private string dosyaYolu;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnDestekProgramiAc;
        private DevExpress.XtraEditors.TextEdit txtDestekMail;
        private DevExpress.XtraEditors.TextEdit txtDestekTel2;
        private DevExpress.XtraEditors.TextEdit txtDestekTel1;
        private DevExpress.XtraLayout.LayoutControlItem lciDestekTelefon1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciDestekTel2;
        private DevExpress.XtraLayout.LayoutControlItem lciDestekMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

        public FrmDestek(string dosyaYolu)
        {
            // This must run before the Text assignments below, because the editors are created
            // here.
            InitializeComponent();
            this.dosyaYolu = dosyaYolu;
            // If a key is missing from appSettings, the indexer returns null and ToString throws,
            // so the form cannot be constructed.
            txtDestekTel1.Text = ConfigurationManager.AppSettings["Destek Telefon1"].ToString();
            txtDestekTel2.Text = ConfigurationManager.AppSettings["Destek Telefon2"].ToString();
            txtDestekMail.Text = ConfigurationManager.AppSettings["Mail"].ToString();
        }

        private void btnDestekProgramiAc_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as a missing file or an empty path, goes to ErrorRegister
                // and is not rethrown.
                Process.Start(dosyaYolu);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }
        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three 24-pixel rows at y 0, 24 and 48, then a spacer down to y 139. Below it
        /// sit two 311-wide buttons, with cancel on the left and launch on the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDestek));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnDestekProgramiAc = new DevExpress.XtraEditors.SimpleButton();
            this.txtDestekMail = new DevExpress.XtraEditors.TextEdit();
            this.txtDestekTel2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDestekTel1 = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDestekTelefon1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDestekTel2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDestekMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekTelefon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekTel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.btnIptal);
            this.layoutControl1.Controls.Add(this.btnDestekProgramiAc);
            this.layoutControl1.Controls.Add(this.txtDestekMail);
            this.layoutControl1.Controls.Add(this.txtDestekTel2);
            this.layoutControl1.Controls.Add(this.txtDestekTel1);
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
            // btnIptal
            // 
            resources.ApplyResources(this.btnIptal, "btnIptal");
            this.btnIptal.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnIptal.ImageOptions.ImageIndex")));
            this.btnIptal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIptal.ImageOptions.SvgImage")));
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.StyleController = this.layoutControl1;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnDestekProgramiAc
            // 
            resources.ApplyResources(this.btnDestekProgramiAc, "btnDestekProgramiAc");
            this.btnDestekProgramiAc.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnDestekProgramiAc.ImageOptions.ImageIndex")));
            this.btnDestekProgramiAc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDestekProgramiAc.ImageOptions.SvgImage")));
            this.btnDestekProgramiAc.Name = "btnDestekProgramiAc";
            this.btnDestekProgramiAc.StyleController = this.layoutControl1;
            this.btnDestekProgramiAc.Click += new System.EventHandler(this.btnDestekProgramiAc_Click);
            // 
            // txtDestekMail
            // 
            resources.ApplyResources(this.txtDestekMail, "txtDestekMail");
            this.txtDestekMail.Name = "txtDestekMail";
            this.txtDestekMail.Properties.AccessibleDescription = resources.GetString("txtDestekMail.Properties.AccessibleDescription");
            this.txtDestekMail.Properties.AccessibleName = resources.GetString("txtDestekMail.Properties.AccessibleName");
            this.txtDestekMail.Properties.AutoHeight = ((bool)(resources.GetObject("txtDestekMail.Properties.AutoHeight")));
            this.txtDestekMail.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDestekMail.Properties.Mask.AutoComplete")));
            this.txtDestekMail.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDestekMail.Properties.Mask.BeepOnError")));
            this.txtDestekMail.Properties.Mask.EditMask = resources.GetString("txtDestekMail.Properties.Mask.EditMask");
            this.txtDestekMail.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDestekMail.Properties.Mask.IgnoreMaskBlank")));
            this.txtDestekMail.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDestekMail.Properties.Mask.MaskType")));
            this.txtDestekMail.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDestekMail.Properties.Mask.PlaceHolder")));
            this.txtDestekMail.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDestekMail.Properties.Mask.SaveLiteral")));
            this.txtDestekMail.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDestekMail.Properties.Mask.ShowPlaceHolders")));
            this.txtDestekMail.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDestekMail.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDestekMail.Properties.NullValuePrompt = resources.GetString("txtDestekMail.Properties.NullValuePrompt");
            this.txtDestekMail.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDestekMail.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDestekMail.Properties.ReadOnly = true;
            this.txtDestekMail.StyleController = this.layoutControl1;
            // 
            // txtDestekTel2
            // 
            resources.ApplyResources(this.txtDestekTel2, "txtDestekTel2");
            this.txtDestekTel2.Name = "txtDestekTel2";
            this.txtDestekTel2.Properties.AccessibleDescription = resources.GetString("txtDestekTel2.Properties.AccessibleDescription");
            this.txtDestekTel2.Properties.AccessibleName = resources.GetString("txtDestekTel2.Properties.AccessibleName");
            this.txtDestekTel2.Properties.AutoHeight = ((bool)(resources.GetObject("txtDestekTel2.Properties.AutoHeight")));
            this.txtDestekTel2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDestekTel2.Properties.Mask.AutoComplete")));
            this.txtDestekTel2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDestekTel2.Properties.Mask.BeepOnError")));
            this.txtDestekTel2.Properties.Mask.EditMask = resources.GetString("txtDestekTel2.Properties.Mask.EditMask");
            this.txtDestekTel2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDestekTel2.Properties.Mask.IgnoreMaskBlank")));
            this.txtDestekTel2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDestekTel2.Properties.Mask.MaskType")));
            this.txtDestekTel2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDestekTel2.Properties.Mask.PlaceHolder")));
            this.txtDestekTel2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDestekTel2.Properties.Mask.SaveLiteral")));
            this.txtDestekTel2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDestekTel2.Properties.Mask.ShowPlaceHolders")));
            this.txtDestekTel2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDestekTel2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDestekTel2.Properties.NullValuePrompt = resources.GetString("txtDestekTel2.Properties.NullValuePrompt");
            this.txtDestekTel2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDestekTel2.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDestekTel2.StyleController = this.layoutControl1;
            // 
            // txtDestekTel1
            // 
            resources.ApplyResources(this.txtDestekTel1, "txtDestekTel1");
            this.txtDestekTel1.Name = "txtDestekTel1";
            this.txtDestekTel1.Properties.AccessibleDescription = resources.GetString("txtDestekTel1.Properties.AccessibleDescription");
            this.txtDestekTel1.Properties.AccessibleName = resources.GetString("txtDestekTel1.Properties.AccessibleName");
            this.txtDestekTel1.Properties.AutoHeight = ((bool)(resources.GetObject("txtDestekTel1.Properties.AutoHeight")));
            this.txtDestekTel1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtDestekTel1.Properties.Mask.AutoComplete")));
            this.txtDestekTel1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtDestekTel1.Properties.Mask.BeepOnError")));
            this.txtDestekTel1.Properties.Mask.EditMask = resources.GetString("txtDestekTel1.Properties.Mask.EditMask");
            this.txtDestekTel1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtDestekTel1.Properties.Mask.IgnoreMaskBlank")));
            this.txtDestekTel1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtDestekTel1.Properties.Mask.MaskType")));
            this.txtDestekTel1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtDestekTel1.Properties.Mask.PlaceHolder")));
            this.txtDestekTel1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtDestekTel1.Properties.Mask.SaveLiteral")));
            this.txtDestekTel1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtDestekTel1.Properties.Mask.ShowPlaceHolders")));
            this.txtDestekTel1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtDestekTel1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtDestekTel1.Properties.NullValuePrompt = resources.GetString("txtDestekTel1.Properties.NullValuePrompt");
            this.txtDestekTel1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtDestekTel1.Properties.NullValuePromptShowForEmptyValue")));
            this.txtDestekTel1.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("Root.BackgroundImageOptions.ImageIndex")));
            this.Root.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("Root.CaptionImageOptions.ImageIndex")));
            this.Root.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("Root.ContentImageOptions.ImageIndex")));
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDestekTelefon1,
            this.emptySpaceItem1,
            this.lciDestekTel2,
            this.lciDestekMail,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(642, 201);
            this.Root.TextVisible = false;
            // 
            // lciDestekTelefon1
            // 
            resources.ApplyResources(this.lciDestekTelefon1, "lciDestekTelefon1");
            this.lciDestekTelefon1.Control = this.txtDestekTel1;
            this.lciDestekTelefon1.ImageOptions.ImageIndex = ((int)(resources.GetObject("lciDestekTelefon1.ImageOptions.ImageIndex")));
            this.lciDestekTelefon1.Location = new System.Drawing.Point(0, 0);
            this.lciDestekTelefon1.Name = "lciDestekTelefon1";
            this.lciDestekTelefon1.Size = new System.Drawing.Size(622, 24);
            this.lciDestekTelefon1.TextSize = new System.Drawing.Size(50, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(622, 67);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciDestekTel2
            // 
            resources.ApplyResources(this.lciDestekTel2, "lciDestekTel2");
            this.lciDestekTel2.Control = this.txtDestekTel2;
            this.lciDestekTel2.ImageOptions.ImageIndex = ((int)(resources.GetObject("lciDestekTel2.ImageOptions.ImageIndex")));
            this.lciDestekTel2.Location = new System.Drawing.Point(0, 24);
            this.lciDestekTel2.Name = "lciDestekTel2";
            this.lciDestekTel2.Size = new System.Drawing.Size(622, 24);
            this.lciDestekTel2.TextSize = new System.Drawing.Size(50, 13);
            // 
            // lciDestekMail
            // 
            resources.ApplyResources(this.lciDestekMail, "lciDestekMail");
            this.lciDestekMail.Control = this.txtDestekMail;
            this.lciDestekMail.ImageOptions.ImageIndex = ((int)(resources.GetObject("lciDestekMail.ImageOptions.ImageIndex")));
            this.lciDestekMail.Location = new System.Drawing.Point(0, 48);
            this.lciDestekMail.Name = "lciDestekMail";
            this.lciDestekMail.Size = new System.Drawing.Size(622, 24);
            this.lciDestekMail.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.btnDestekProgramiAc;
            this.layoutControlItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem4.ImageOptions.ImageIndex")));
            this.layoutControlItem4.Location = new System.Drawing.Point(311, 139);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(311, 42);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.btnIptal;
            this.layoutControlItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(311, 42);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmDestek
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmDestek";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestekTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekTelefon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekTel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestekMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
