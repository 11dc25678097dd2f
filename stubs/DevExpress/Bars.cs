// Stand-in for DevExpress XtraBars items (bar buttons, sub-menus, galleries, shortcuts) on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            this.Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>
    /// In this stub a BarItem is a plain Component whose caption, hint and shortcut are only stored
    /// and drawn nowhere, whereas in DevExpress an item appears through links in a BarManager or
    /// RibbonControl.
    /// </summary>
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal bool HasClickHandler
        {
            get { return this.ItemClick != null; }
        }

        public void PerformClick()
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarButtonGroup : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            this.Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarSubItem : BarItem
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public List<LinkPersistInfo> LinksPersistInfo
        {
            get { return this.linksPersistInfo; }
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        private readonly InRibbonGallery gallery = new InRibbonGallery();

        public InRibbonGallery Gallery
        {
            get { return this.gallery; }
        }

        public event GalleryItemClickEventHandler GalleryItemClick;

        // Raises the bar item's GalleryItemClick and then the gallery's ItemClick for one gallery item.
        public void PerformGalleryItemClick(GalleryItem item)
        {
            GalleryItemClickEventArgs args = new GalleryItemClickEventArgs(item, this.gallery);
            if (this.GalleryItemClick != null)
            {
                this.GalleryItemClick(this, args);
            }
            this.gallery.RaiseItemClick(args);
        }
    }

    /// <summary>
    /// This stub only stores the ribbon appearance, look and feel and bar settings; DevExpress
    /// applies a controller's settings to the bars and ribbons that use it.
    /// </summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        private readonly RibbonAppearances appearancesRibbon = new RibbonAppearances();
        private readonly EditorLookAndFeel lookAndFeel = new EditorLookAndFeel();
        private readonly BarProperties propertiesBar = new BarProperties();

        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public RibbonAppearances AppearancesRibbon
        {
            get { return this.appearancesRibbon; }
        }

        public EditorLookAndFeel LookAndFeel
        {
            get { return this.lookAndFeel; }
        }

        public BarProperties PropertiesBar
        {
            get { return this.propertiesBar; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonAppearances
    {
        private readonly EditorAppearance formCaption = new EditorAppearance();

        public EditorAppearance FormCaption
        {
            get { return this.formCaption; }
        }
    }

    public class BarProperties
    {
        public bool AllowLinkLighting { get; set; }
    }
}
