// Stand-in for DevExpress.XtraLayout, built on System.Windows.Forms: a LayoutControl places the
// control of each LayoutControlItem at the item's Location/Size (relative to its group), paints the
// item captions, group frames and the tab headers of tabbed groups. Looks-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class OptionsPrintItem
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored in this stub, and items keep
        /// their Size. DevExpress enforces MinSize and MaxSize when SizeConstraintsType is Custom.
        /// </summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public LayoutVisibility Visibility { get; set; }
        public bool AllowHotTrack { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();

        public int Count { get { return items.Count; } }
        public BaseLayoutItem this[int index] { get { return items[index]; } }
        public void Add(BaseLayoutItem item) { items.Add(item); }
        public void AddRange(BaseLayoutItem[] list) { items.AddRange(list); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public ImageOptions BackgroundImageOptions { get; } = new ImageOptions();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public ImageOptions ContentImageOptions { get; } = new ImageOptions();
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;

        public LayoutItemCollection TabPages { get; } = new LayoutItemCollection();

        internal LayoutControl Owner { get; set; }

        public LayoutControlGroup SelectedTabPage
        {
            get { return selected; }
            set { selected = value; Owner?.PerformLayout(); Owner?.Invalidate(); }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.ToList().IndexOf(selected); }
            set { SelectedTabPage = TabPages[value] as LayoutControlGroup; }
        }
    }

    /// <summary>Lays out the tree under Root and paints captions, group frames and tab headers.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        const int ItemPadding = 2, CaptionSpacing = 5, TabHeaderHeight = 24;

        // Painted parts of the last layout: captions, group frames and tab headers.
        readonly List<Tuple<Rectangle, string>> captions = new List<Tuple<Rectangle, string>>();
        readonly List<Tuple<Rectangle, string>> frames = new List<Tuple<Rectangle, string>>();
        readonly List<Tuple<Rectangle, TabbedControlGroup, LayoutControlGroup>> tabs = new List<Tuple<Rectangle, TabbedControlGroup, LayoutControlGroup>>();
        bool inLayout;
        int captionExtra;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
        }

        public LayoutControlGroup Root { get; set; }
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        /// <summary>
        /// In this stub every item keeps its designer Location and Size, and the control scrolls
        /// when it is smaller than Root. DevExpress LayoutControl instead stretches the root group
        /// to the client area and resizes the items with it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null || inLayout) return;
            inLayout = true;
            try
            {
                captions.Clear(); frames.Clear(); tabs.Clear();
                // Captions wider here than the designer measured them widen every caption column alike.
                captionExtra = AllItems(Root).Where(i => i is LayoutControlItem && i.TextVisible && !string.IsNullOrEmpty(i.Text) && i.TextSize.Width > 0)
                    .Select(i => TextRenderer.MeasureText(i.Text, Font).Width - i.TextSize.Width).DefaultIfEmpty(0).Max();
                captionExtra = Math.Max(0, captionExtra);
                LayoutGroup(Root, new Point(AutoScrollPosition.X, AutoScrollPosition.Y), true, true);
                int indent = !Root.GroupBordersVisible && Root.EnableIndentsWithoutBorders == DefaultBoolean.True ? 10 : 0;
                AutoScrollMinSize = new Size(Root.Size.Width - indent, Root.Size.Height - indent);
            }
            finally { inLayout = false; }
            Invalidate();
        }

        static IEnumerable<BaseLayoutItem> AllItems(BaseLayoutItem item)
        {
            yield return item;
            var children = item is LayoutControlGroup g ? g.Items : item is TabbedControlGroup t ? t.TabPages : null;
            if (children != null)
                foreach (var child in children)
                    foreach (var i in AllItems(child)) yield return i;
        }

        void LayoutGroup(LayoutControlGroup group, Point origin, bool visible, bool isRoot)
        {
            var bounds = new Rectangle(origin, group.Size);
            Point content;
            if (group.GroupBordersVisible)
            {
                if (visible) frames.Add(Tuple.Create(Rectangle.Inflate(bounds, -ItemPadding, -ItemPadding), group.TextVisible ? group.Text : null));
                content = new Point(bounds.X + 12, bounds.Y + 30);
            }
            else
            {
                int indent = isRoot && group.EnableIndentsWithoutBorders == DefaultBoolean.True ? 10 : 0;
                content = new Point(bounds.X + indent, bounds.Y + indent);
            }
            foreach (var item in group.Items)
                LayoutItem(item, new Point(content.X + item.Location.X, content.Y + item.Location.Y), visible);
        }

        void LayoutItem(BaseLayoutItem item, Point location, bool visible)
        {
            visible = visible && item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization;
            if (item is LayoutControlGroup group) { LayoutGroup(group, location, visible, false); return; }
            if (item is TabbedControlGroup tabbed) { LayoutTabbed(tabbed, location, visible); return; }
            var lci = item as LayoutControlItem;
            if (lci?.Control == null) return;
            var c = lci.Control;
            if (c.Parent != this) Controls.Add(c);
            c.Visible = visible;
            if (!visible) return;
            var inner = Rectangle.Inflate(new Rectangle(location, item.Size), -ItemPadding, -ItemPadding);
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                int width = item.TextSize.Width > 0 ? item.TextSize.Width + captionExtra : TextRenderer.MeasureText(item.Text, Font).Width;
                captions.Add(Tuple.Create(new Rectangle(inner.X, inner.Y, width, inner.Height), item.Text));
                inner = new Rectangle(inner.X + width + CaptionSpacing, inner.Y, Math.Max(0, inner.Width - width - CaptionSpacing), inner.Height);
            }
            c.Bounds = inner;
            if (c.Height < inner.Height) c.Top = inner.Y + (inner.Height - c.Height) / 2;
        }

        void LayoutTabbed(TabbedControlGroup tabbed, Point location, bool visible)
        {
            tabbed.Owner = this;
            var pages = tabbed.TabPages.OfType<LayoutControlGroup>().ToList();
            if (tabbed.SelectedTabPage == null && pages.Count > 0) tabbed.SelectedTabPage = pages[0];
            var bounds = Rectangle.Inflate(new Rectangle(location, tabbed.Size), -ItemPadding, -ItemPadding);
            int x = bounds.X;
            foreach (var page in pages)
            {
                int w = TextRenderer.MeasureText(page.Text ?? page.Name ?? string.Empty, Font).Width + 16;
                if (visible) tabs.Add(Tuple.Create(new Rectangle(x, bounds.Y, w, TabHeaderHeight), tabbed, page));
                x += w;
            }
            if (visible) frames.Add(Tuple.Create(new Rectangle(bounds.X, bounds.Y + TabHeaderHeight, bounds.Width, bounds.Height - TabHeaderHeight), (string)null));
            foreach (var page in pages)
            {
                var content = new Point(location.X + 12, location.Y + TabHeaderHeight + 10);
                foreach (var item in page.Items)
                    LayoutItem(item, new Point(content.X + item.Location.X, content.Y + item.Location.Y), visible && page == tabbed.SelectedTabPage);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var f in frames)
            {
                ControlPaint.DrawBorder(e.Graphics, f.Item1, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (!string.IsNullOrEmpty(f.Item2))
                {
                    var bar = new Rectangle(f.Item1.X + 1, f.Item1.Y + 1, f.Item1.Width - 2, 22);
                    using (var brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, bar);
                    TextRenderer.DrawText(e.Graphics, f.Item2, new Font(Font, FontStyle.Bold), new Rectangle(bar.X + 6, bar.Y, bar.Width - 6, bar.Height),
                        ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
            foreach (var t in tabs)
            {
                bool selected = t.Item2.SelectedTabPage == t.Item3;
                using (var brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, t.Item1);
                ControlPaint.DrawBorder(e.Graphics, t.Item1, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(e.Graphics, t.Item3.Text ?? t.Item3.Name, selected ? new Font(Font, FontStyle.Bold) : Font, t.Item1, ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            foreach (var c in captions)
                TextRenderer.DrawText(e.Graphics, c.Item2, Font, c.Item1, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            PerformLayout();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var tab = tabs.FirstOrDefault(t => t.Item1.Contains(e.Location));
            if (tab != null) tab.Item2.SelectedTabPage = tab.Item3;
        }
    }
}
