// Stand-in for the DevExpress ribbon (form, pages, groups, galleries, application menu) on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item, InRibbonGallery gallery)
        {
            this.Item = item;
            this.Gallery = gallery;
        }

        public GalleryItem Item { get; private set; }
        public InRibbonGallery Gallery { get; private set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int HoverImageIndex { get; set; } = -1;
    }

    public class GalleryItemGroup
    {
        private readonly List<GalleryItem> items = new List<GalleryItem>();

        public string Caption { get; set; }

        public List<GalleryItem> Items
        {
            get { return this.items; }
        }
    }

    public class InRibbonGallery
    {
        private readonly List<GalleryItemGroup> groups = new List<GalleryItemGroup>();

        /// <summary>
        /// AllowHoverImages, HoverImages and ColumnCount are not read by this stub's ribbon, which
        /// draws the items from Images alone in columns of two, whereas a DevExpress in-ribbon
        /// gallery lays its items out in ColumnCount columns and shows the hover image under the
        /// mouse.
        /// </summary>
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public object HoverImages { get; set; }
        public object Images { get; set; }

        public List<GalleryItemGroup> Groups
        {
            get { return this.groups; }
        }

        public event GalleryItemClickEventHandler ItemClick;

        internal void RaiseItemClick(GalleryItemClickEventArgs e)
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(this, e);
            }
        }
    }

    public class RibbonPageGroup : Component
    {
        private readonly List<BarItem> itemLinks = new List<BarItem>();

        /// <summary>
        /// Key tips are stored but this stub never shows them, whereas the DevExpress ribbon
        /// displays them when the user presses Alt.
        /// </summary>
        public string KeyTip { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public List<BarItem> ItemLinks
        {
            get { return this.itemLinks; }
        }
    }

    public class RibbonPage : Component
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();

        public string KeyTip { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public List<RibbonPageGroup> Groups
        {
            get { return this.groups; }
        }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        private readonly List<BarItem> itemLinks = new List<BarItem>();

        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// The pane controls and RightPaneWidth are not used by this stub's ribbon, which shows
        /// only the item links as a drop-down menu, whereas the DevExpress application menu shows
        /// these controls in its right and bottom panes.
        /// </summary>
        public Control BottomPaneControlContainer { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public int RightPaneWidth { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public List<BarItem> ItemLinks
        {
            get { return this.itemLinks; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar()
        {
            this.Dock = DockStyle.Bottom;
            this.Height = 23;
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Ribbon != null && this.Ribbon.PerformShortcut(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    // The ribbon: a caption line, an application button opening the application menu, and a tab per page
    // whose groups show their item links as buttons.
    public class RibbonControl : Control
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private readonly Label caption = new Label();
        private readonly Button appButton = new Button();
        private readonly TabControl tabs = new TabControl();
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolTip toolTip = new ToolTip();
        private RibbonPage selectedPage;
        private bool built;

        public RibbonControl()
        {
            this.Dock = DockStyle.Top;
            this.Height = 148;
            this.caption.Dock = DockStyle.Top;
            this.caption.Height = 20;
            this.caption.TextAlign = ContentAlignment.MiddleCenter;
            this.appButton.Dock = DockStyle.Left;
            this.appButton.Width = 56;
            this.appButton.Text = "Menu";
            this.appButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.appButton.Click += (s, e) => this.ShowApplicationMenu();
            this.tabs.Dock = DockStyle.Fill;
            this.tabs.SelectedIndexChanged += (s, e) =>
            {
                if (this.tabs.SelectedTab != null)
                {
                    this.selectedPage = (RibbonPage)this.tabs.SelectedTab.Tag;
                }
            };
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.appButton);
            this.Controls.Add(this.caption);
        }

        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// This stub draws no Quick Access Toolbar, so this value changes nothing here, whereas the
        /// DevExpress ribbon places that toolbar above or below the ribbon or hides it by this
        /// value.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool TransparentEditors { get; set; }

        public string ApplicationCaption
        {
            get { return this.caption.Text; }
            set { this.caption.Text = value; }
        }

        public Image ApplicationIcon
        {
            get { return this.appButton.BackgroundImage; }
            set
            {
                this.appButton.BackgroundImage = value;
                this.appButton.Text = value == null ? "Menu" : "";
            }
        }

        public List<BarItem> Items
        {
            get { return this.items; }
        }

        public List<RibbonPage> Pages
        {
            get { return this.pages; }
        }

        public List<RepositoryItem> RepositoryItems
        {
            get { return this.repositoryItems; }
        }

        public RibbonPage SelectedPage
        {
            get { return this.selectedPage; }
            set
            {
                this.selectedPage = value;
                foreach (TabPage tab in this.tabs.TabPages)
                {
                    if (tab.Tag == value)
                    {
                        this.tabs.SelectedTab = tab;
                    }
                }
            }
        }

        // Clicks the first item with a handler whose shortcut is the given key combination.
        internal bool PerformShortcut(Keys keyData)
        {
            foreach (BarItem item in this.items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == keyData && item.HasClickHandler)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Pages, groups and item links become controls only once, when the handle is first
            // created, so pages or items added later do not appear in this stub, whereas the
            // DevExpress ribbon shows such changes at run time.
            if (!this.built)
            {
                this.built = true;
                this.Build();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.menu.Dispose();
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Build()
        {
            if (this.Controller != null)
            {
                DevExpress.XtraEditors.EditorAppearance look = this.Controller.AppearancesRibbon.FormCaption;
                if (look.Options.UseFont && look.Font != null)
                {
                    this.caption.Font = look.Font;
                }
                if (look.Options.UseForeColor)
                {
                    this.caption.ForeColor = look.ForeColor;
                }
            }
            RibbonPage wanted = this.selectedPage;
            int tallest = 0;
            foreach (RibbonPage page in this.pages)
            {
                TabPage tab = new TabPage(page.Text);
                tab.Tag = page;
                tab.Padding = Padding.Empty;
                FlowLayoutPanel groupsPanel = new FlowLayoutPanel();
                groupsPanel.Dock = DockStyle.Fill;
                groupsPanel.WrapContents = false;
                groupsPanel.AutoScroll = true;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    Control box = this.BuildGroup(group);
                    tallest = Math.Max(tallest, box.Bottom + box.Margin.Vertical);
                    groupsPanel.Controls.Add(box);
                }
                tab.Controls.Add(groupsPanel);
                this.tabs.TabPages.Add(tab);
            }
            this.SelectedPage = wanted ?? (this.pages.Count > 0 ? this.pages[0] : null);
            // Like the real ribbon, its height follows its content, not the designer's size.
            this.BeginInvoke(new Action(() => this.Height += tallest - this.tabs.DisplayRectangle.Height));
        }

        private Control BuildGroup(RibbonPageGroup group)
        {
            GroupBox box = new GroupBox();
            box.Text = group.Text;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Location = new Point(4, 14);
            buttons.Margin = Padding.Empty;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            foreach (BarItem item in group.ItemLinks)
            {
                RibbonGalleryBarItem galleryItem = item as RibbonGalleryBarItem;
                if (galleryItem != null)
                {
                    // The gallery's items stand in columns of two, so that a group stays narrow.
                    TableLayoutPanel table = new TableLayoutPanel();
                    table.AutoSize = true;
                    table.Margin = Padding.Empty;
                    table.RowCount = 2;
                    foreach (GalleryItemGroup itemGroup in galleryItem.Gallery.Groups)
                    {
                        foreach (GalleryItem entry in itemGroup.Items)
                        {
                            GalleryItem clicked = entry;
                            Button button = this.MakeButton(entry.Caption, entry.Hint ?? entry.Description,
                                GetImage(galleryItem.Gallery.Images, entry.ImageIndex));
                            button.Click += (s, e) => galleryItem.PerformGalleryItemClick(clicked);
                            table.Controls.Add(button, table.Controls.Count / 2, table.Controls.Count % 2);
                        }
                    }
                    table.ColumnCount = (table.Controls.Count + 1) / 2;
                    buttons.Controls.Add(table);
                }
                else if (item is BarStaticItem)
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    label.Text = item.Caption;
                    buttons.Controls.Add(label);
                }
                else
                {
                    Button button = this.MakeButton(item.Caption, item.Hint ?? item.Description, null);
                    BarItem clicked = item;
                    button.Click += (s, e) => this.ClickItem(clicked, button);
                    buttons.Controls.Add(button);
                }
            }
            box.Controls.Add(buttons);
            Size size = buttons.GetPreferredSize(Size.Empty);
            box.Size = new Size(size.Width + 8, size.Height + 18);
            return box;
        }

        private Button MakeButton(string text, string hint, Image image)
        {
            Button button = new Button();
            button.Text = text;
            button.Image = image;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            int width = TextRenderer.MeasureText(text ?? "", this.Font).Width + 14;
            button.Size = new Size(Math.Max(64, Math.Min(100, width)), image == null ? 40 : 60);
            button.Margin = new Padding(1);
            this.toolTip.SetToolTip(button, hint);
            return button;
        }

        private static Image GetImage(object images, int index)
        {
            ImageList list = images as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }

        // A sub-item opens its links as a drop-down under the button; any other item raises ItemClick.
        private void ClickItem(BarItem item, Control source)
        {
            BarSubItem sub = item as BarSubItem;
            if (sub == null)
            {
                item.PerformClick();
                return;
            }
            this.menu.Items.Clear();
            foreach (LinkPersistInfo link in sub.LinksPersistInfo)
            {
                this.menu.Items.Add(this.MakeMenuItem(link.Item));
            }
            this.menu.Show(source, new Point(0, source.Height));
        }

        private void ShowApplicationMenu()
        {
            ApplicationMenu appMenu = this.ApplicationButtonDropDownControl as ApplicationMenu;
            if (appMenu == null)
            {
                return;
            }
            this.menu.Items.Clear();
            foreach (BarItem item in appMenu.ItemLinks)
            {
                this.menu.Items.Add(this.MakeMenuItem(item));
            }
            this.menu.Show(this.appButton, new Point(0, this.appButton.Height));
        }

        private ToolStripMenuItem MakeMenuItem(BarItem item)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption);
            menuItem.ToolTipText = item.Description;
            menuItem.ShortcutKeyDisplayString = item.ShortcutKeyDisplayString;
            BarSubItem sub = item as BarSubItem;
            if (sub != null)
            {
                foreach (LinkPersistInfo link in sub.LinksPersistInfo)
                {
                    menuItem.DropDownItems.Add(this.MakeMenuItem(link.Item));
                }
            }
            else
            {
                menuItem.Click += (s, e) => item.PerformClick();
            }
            return menuItem;
        }
    }
}
