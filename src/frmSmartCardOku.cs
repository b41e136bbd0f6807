/*
 * Charges a smart card for a receipt amount. The caller passes the amount to the constructor. When
 * Enter is pressed in the card id box, the card is looked up in the FS management database. The
 * form then either refuses the card and sets DialogResult to Cancel, or calls
 * mdlSmartCard.SmartCardSatis and sets DialogResult to OK with smartCardGuid filled. The caller
 * reads DialogResult, and smartCardGuid after OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.SmartCard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database
{
    public class frmSmartCardOku : XtraForm
    {
        /// <summary>
        /// Amount to charge, set by the constructor and compared against the card balance on each
        /// Enter.
        /// </summary>
        private double FisTutar = 0;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TextEdit txtKartId;
        private LabelControl lblKartOkut;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciKartId;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnVazgec;
        private LayoutControlItem layoutControlItem2;
        private IContainer components = null;

        public frmSmartCardOku(double FisTutar)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            txtKartId.Focus();
            // InitializeComponent must run first, because it creates txtKartId and hooks up its
            // KeyDown handler.
            this.FisTutar = FisTutar;
        }

        private void txtKartId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace input is ignored, so an Enter with nothing typed does
                // nothing.
                if (!string.IsNullOrWhiteSpace(txtKartId.Text))
                {
                    mdlSmartCard smartCard = new mdlSmartCard();
                    using (FSContext db = new FSContext(FSContext.FSYonetimConnection))
                    {
                        // The query already requires Aktif, so FirstOrDefault returns null both
                        // for an unknown id and for an inactive card. The context is disposed
                        // before the result is used.
                        smartCard = db.SmartCardlar.Where(x => x.Id.Equals(txtKartId.Text) && x.Aktif == true).FirstOrDefault();
                    }

                    if (smartCard == null)
                    {
                        XtraMessageBox.Show("Kart Bilgisi Bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Clearing the box lets the next card id be entered into an empty field.
                        txtKartId.Text = string.Empty;
                        this.DialogResult = DialogResult.Cancel;

                        return;
                    }
                    else if (smartCard.Aktif == false)
                    {
                        XtraMessageBox.Show("Kart Aktif Değil!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtKartId.Text = string.Empty;
                        this.DialogResult = DialogResult.Cancel;

                        return;
                    }
                    else if (smartCard.Bakiye < FisTutar)
                    {
                        XtraMessageBox.Show("Yetersiz Bakiye! Lütfen Yükleme Yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtKartId.Text = string.Empty;
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else if (smartCard.Bakiye >= FisTutar)
                    {
                        mdlSmartCard.SmartCardSatis(smartCard.Id, FisTutar);
                        this.DialogResult = DialogResult.OK;
                        // Only the card id and the amount go to SmartCardSatis. The Guid is kept
                        // here so the caller can tell which card paid.
                        this.smartCardGuid = smartCard.GuidNo;                        
                    }
                }
            }
        }
        /// <summary>
        /// Assigned only on a successful charge; after any Cancel it keeps its default value.
        /// </summary>
        public Guid smartCardGuid { get; set; }
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
        /// Loads the layout and appearance values from the form's resources and attaches the
        /// KeyDown and Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSmartCardOku));
            this.layoutControl1 = new LayoutControl();
            this.btnVazgec = new SimpleButton();
            this.txtKartId = new TextEdit();
            this.lblKartOkut = new LabelControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lciKartId = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtKartId.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.lciKartId)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.btnVazgec);
            this.layoutControl1.Controls.Add(this.txtKartId);
            this.layoutControl1.Controls.Add(this.lblKartOkut);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl1.Root = this.Root;
            // 
            // btnVazgec
            // 
            resources.ApplyResources(this.btnVazgec, "btnVazgec");
            this.btnVazgec.Appearance.Font = ((Font)(resources.GetObject("btnVazgec.Appearance.Font")));
            this.btnVazgec.Appearance.FontSizeDelta = ((int)(resources.GetObject("btnVazgec.Appearance.FontSizeDelta")));
            this.btnVazgec.Appearance.FontStyleDelta = ((FontStyle)(resources.GetObject("btnVazgec.Appearance.FontStyleDelta")));
            this.btnVazgec.Appearance.GradientMode = ((LinearGradientMode)(resources.GetObject("btnVazgec.Appearance.GradientMode")));
            this.btnVazgec.Appearance.Image = ((Image)(resources.GetObject("btnVazgec.Appearance.Image")));
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.ImageOptions.ImageIndex = ((int)(resources.GetObject("btnVazgec.ImageOptions.ImageIndex")));
            this.btnVazgec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVazgec.ImageOptions.SvgImage")));
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.StyleController = this.layoutControl1;
            this.btnVazgec.Click += new EventHandler(this.btnVazgec_Click);
            // 
            // txtKartId
            // 
            resources.ApplyResources(this.txtKartId, "txtKartId");
            this.txtKartId.Name = "txtKartId";
            this.txtKartId.Properties.AccessibleDescription = resources.GetString("txtKartId.Properties.AccessibleDescription");
            this.txtKartId.Properties.AccessibleName = resources.GetString("txtKartId.Properties.AccessibleName");
            this.txtKartId.Properties.Appearance.Font = ((Font)(resources.GetObject("txtKartId.Properties.Appearance.Font")));
            this.txtKartId.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("txtKartId.Properties.Appearance.FontSizeDelta")));
            this.txtKartId.Properties.Appearance.FontStyleDelta = ((FontStyle)(resources.GetObject("txtKartId.Properties.Appearance.FontStyleDelta")));
            this.txtKartId.Properties.Appearance.GradientMode = ((LinearGradientMode)(resources.GetObject("txtKartId.Properties.Appearance.GradientMode")));
            this.txtKartId.Properties.Appearance.Image = ((Image)(resources.GetObject("txtKartId.Properties.Appearance.Image")));
            this.txtKartId.Properties.Appearance.Options.UseFont = true;
            this.txtKartId.Properties.AutoHeight = ((bool)(resources.GetObject("txtKartId.Properties.AutoHeight")));
            this.txtKartId.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKartId.Properties.Mask.AutoComplete")));
            this.txtKartId.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKartId.Properties.Mask.BeepOnError")));
            this.txtKartId.Properties.Mask.EditMask = resources.GetString("txtKartId.Properties.Mask.EditMask");
            this.txtKartId.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKartId.Properties.Mask.IgnoreMaskBlank")));
            this.txtKartId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKartId.Properties.Mask.MaskType")));
            this.txtKartId.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKartId.Properties.Mask.PlaceHolder")));
            this.txtKartId.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKartId.Properties.Mask.SaveLiteral")));
            this.txtKartId.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKartId.Properties.Mask.ShowPlaceHolders")));
            this.txtKartId.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKartId.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKartId.Properties.NullValuePrompt = resources.GetString("txtKartId.Properties.NullValuePrompt");
            this.txtKartId.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKartId.Properties.NullValuePromptShowForEmptyValue")));
            this.txtKartId.StyleController = this.layoutControl1;
            this.txtKartId.KeyDown += new KeyEventHandler(this.txtKartId_KeyDown);
            // 
            // lblKartOkut
            // 
            resources.ApplyResources(this.lblKartOkut, "lblKartOkut");
            this.lblKartOkut.Appearance.Font = ((Font)(resources.GetObject("lblKartOkut.Appearance.Font")));
            this.lblKartOkut.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblKartOkut.Appearance.FontSizeDelta")));
            this.lblKartOkut.Appearance.FontStyleDelta = ((FontStyle)(resources.GetObject("lblKartOkut.Appearance.FontStyleDelta")));
            this.lblKartOkut.Appearance.GradientMode = ((LinearGradientMode)(resources.GetObject("lblKartOkut.Appearance.GradientMode")));
            this.lblKartOkut.Appearance.Image = ((Image)(resources.GetObject("lblKartOkut.Appearance.Image")));
            this.lblKartOkut.Appearance.Options.UseFont = true;
            this.lblKartOkut.Name = "lblKartOkut";
            this.lblKartOkut.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("Root.BackgroundImageOptions.ImageIndex")));
            this.Root.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("Root.CaptionImageOptions.ImageIndex")));
            this.Root.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("Root.ContentImageOptions.ImageIndex")));
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.lciKartId,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new Size(654, 302);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblKartOkut;
            this.layoutControlItem1.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex")));
            this.layoutControlItem1.Location = new Point(0, 74);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(634, 43);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 153);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(634, 56);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // lciKartId
            // 
            resources.ApplyResources(this.lciKartId, "lciKartId");
            this.lciKartId.Control = this.txtKartId;
            this.lciKartId.ControlAlignment = ContentAlignment.MiddleCenter;
            this.lciKartId.ImageOptions.ImageIndex = ((int)(resources.GetObject("lciKartId.ImageOptions.ImageIndex")));
            this.lciKartId.Location = new Point(0, 117);
            this.lciKartId.Name = "lciKartId";
            this.lciKartId.Size = new Size(634, 36);
            this.lciKartId.TextSize = new Size(0, 0);
            this.lciKartId.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(634, 74);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.btnVazgec;
            this.layoutControlItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem2.ImageOptions.ImageIndex")));
            this.layoutControlItem2.Location = new Point(0, 209);
            this.layoutControlItem2.MinSize = new Size(87, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(634, 73);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmSmartCardOku
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmSmartCardOku";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txtKartId.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.lciKartId)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
