// Stand-in for the FarsiLibrary tab strip (FATabStrip, FATabStripItem), a third-party control
// that no package registry serves. It holds only the members OptionsForm uses: each item's Title
// is drawn as a tab, the selected item's controls are shown below the tabs, and a click on a tab
// selects it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    public class FATabStrip : Control, ISupportInitialize
    {
        const int TabHeight = 21;
        const int TabWidth = 140;
        FATabStripItemCollection items;
        FATabStripItem selectedItem;

        public FATabStrip()
        {
            items = new FATabStripItemCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Only stored here: nothing in this stub reads AlwaysShowClose or AlwaysShowMenuGlyph, so
        /// no close button or menu glyph is ever drawn. In FarsiLibrary these two flags show the
        /// tab strip's close button and its item menu glyph.
        /// </summary>
        public bool AlwaysShowClose { get; set; }

        public bool AlwaysShowMenuGlyph { get; set; }

        public FATabStripItemCollection Items
        {
            get { return items; }
        }

        public FATabStripItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                foreach (FATabStripItem item in items)
                {
                    item.Selected = item == value;
                    item.Visible = item.Selected;
                }
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            LayoutItems();
        }

        Rectangle TabBounds(int index)
        {
            return new Rectangle(index * TabWidth, 0, TabWidth, TabHeight);
        }

        internal void LayoutItems()
        {
            foreach (FATabStripItem item in items)
                item.SetBounds(0, TabHeight, Width, Math.Max(0, Height - TabHeight));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < items.Count; i++)
            {
                if (!items[i].IsDrawn)
                    continue;
                Rectangle tab = TabBounds(i);
                e.Graphics.FillRectangle(items[i] == selectedItem ? SystemBrushes.Window : SystemBrushes.Control, tab);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width - 1, tab.Height);
                TextRenderer.DrawText(e.Graphics, items[i].Title, Font, tab, ForeColor);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, TabHeight, Width, TabHeight);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < items.Count; i++)
            {
                if (TabBounds(i).Contains(e.Location))
                    SelectedItem = items[i];
            }
        }
    }

    public class FATabStripItemCollection : List<FATabStripItem>
    {
        FATabStrip owner;

        internal FATabStripItemCollection(FATabStrip owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<FATabStripItem> newItems)
        {
            foreach (FATabStripItem item in newItems)
            {
                Add(item);
                owner.Controls.Add(item);
            }
            owner.LayoutItems();
        }
    }

    public class FATabStripItem : Panel
    {
        public bool CanClose { get; set; }

        public bool IsDrawn { get; set; }

        public bool Selected { get; set; }

        public string Title { get; set; }
    }
}
