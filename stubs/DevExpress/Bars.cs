// Stand-in for DevExpress.XtraBars (bar manager, bars and bar items shown as WinForms ToolStrips in
// the bar dock controls) and DevExpress.XtraBars.Navigation (TabPane with captioned pages).
// Looks-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class BarHeaderItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        /// <summary>
        /// The userDefine argument is dropped here, whereas the real LinkPersistInfo keeps it as
        /// its UserDefine setting.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    /// <summary>Holds the bars of one dock side of the form.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarCollection : List<Bar> { }

    public class BarItemCollection : List<BarItem> { }

    public class BarDockControlCollection : List<BarDockControl> { }

    /// <summary>On EndInit builds one ToolStrip per bar in the dock control of the bar's side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public BarCollection Bars { get; } = new BarCollection();
        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// BeginInit does nothing in this stub, unlike the real BarManager, which holds back
        /// updates until EndInit; here all building happens in EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            var sides = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++)
            {
                var dock = DockControls[i];
                if (dock.Dock == DockStyle.None) dock.Dock = sides[i];
                dock.Controls.Clear();
                if (dock.Dock == DockStyle.Left || dock.Dock == DockStyle.Right) dock.Width = 0;
                else dock.Height = 0;
            }
            // Bars are placed in list order, and DockRow, DockCol, CanDockStyle and OptionsBar are
            // never read, unlike the real BarManager, which positions bars by row and column.
            foreach (var bar in Bars)
            {
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (dock == null) continue;
                var strip = bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = side;
                foreach (var link in bar.LinksPersistInfo)
                {
                    var item = link.Item;
                    // Link PaintStyle is ignored, and every item that is not a BarHeaderItem
                    // becomes a plain ToolStripButton; the real manager honours the link's paint
                    // style and draws each item kind its own way.
                    ToolStripItem tsi = item is BarHeaderItem
                        ? (ToolStripItem)new ToolStripLabel(item.Caption)
                        : new ToolStripButton(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick())
                        {
                            DisplayStyle = item.ImageOptions.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText
                        };
                    tsi.Name = item.Name;
                    strip.Items.Add(tsi);
                }
                dock.Controls.Add(strip);
                if (side == DockStyle.Top || side == DockStyle.Bottom) dock.Height += strip.PreferredSize.Height;
                else dock.Width += strip.PreferredSize.Width;
            }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }

    public class PageProperties
    {
        public ItemShowMode ShowMode { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Parent?.Invalidate(); }
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageCollection : List<NavigationPageBase> { }

    /// <summary>Tab headers painted along the top; the selected page fills the rest.</summary>
    public class TabPane : Control, ISupportInitialize
    {
        const int HeaderHeight = 27;
        NavigationPageBase selected;
        readonly List<Tuple<Rectangle, NavigationPageBase>> headers = new List<Tuple<Rectangle, NavigationPageBase>>();

        public TabPane()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public PageProperties PageProperties { get; } = new PageProperties();
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                var old = selected;
                selected = value;
                PerformLayout();
                Invalidate();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// BeginInit does nothing in this stub; only EndInit triggers a layout pass.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            headers.Clear();
            int x = 0;
            foreach (var page in Pages)
            {
                int w = TextRenderer.MeasureText(page.Caption ?? page.Name ?? string.Empty, Font).Width + 24;
                headers.Add(Tuple.Create(new Rectangle(x, 0, w, HeaderHeight), page));
                x += w;
                page.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
                page.Visible = page == selected;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            foreach (var h in headers)
            {
                bool isSelected = h.Item2 == selected;
                using (var brush = new SolidBrush(isSelected ? SystemColors.Window : SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, h.Item1);
                ControlPaint.DrawBorder(e.Graphics, h.Item1, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                // Headers show text only; page ImageOptions and PageProperties.ShowMode are never
                // read, unlike the real TabPane, which can show page images in its headers.
                TextRenderer.DrawText(e.Graphics, h.Item2.Caption ?? h.Item2.Name, isSelected ? new Font(Font, FontStyle.Bold) : Font, h.Item1, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var h = headers.FirstOrDefault(x => x.Item1.Contains(e.Location));
            if (h != null) SelectedPage = h.Item2;
        }
    }
}
