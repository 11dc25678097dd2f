// Stand-in for the DevExpress tab control on a Windows Forms TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            this.PrevPage = prevPage;
            this.Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly EditorLookAndFeel lookAndFeel = new EditorLookAndFeel();
        private XtraTabPage shownPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// Nothing in this control ever reads the LookAndFeel object, so changing its settings does
        /// not change how the tabs are drawn, unlike DevExpress, where the tab control paints with
        /// the skin its LookAndFeel names.
        /// </summary>
        public EditorLookAndFeel LookAndFeel
        {
            get { return this.lookAndFeel; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return this.SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && this.TabPages.Contains(value))
                {
                    this.SelectedTab = value;
                }
            }
        }

        public int SelectedTabPageIndex
        {
            get { return this.SelectedIndex; }
            set { this.SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (this.shownPage == null)
            {
                this.shownPage = this.SelectedTabPage;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = this.SelectedTabPage;
            if (page != this.shownPage)
            {
                XtraTabPage previous = this.shownPage;
                this.shownPage = page;
                if (this.SelectedPageChanged != null)
                {
                    this.SelectedPageChanged(this, new TabPageChangedEventArgs(previous, page));
                }
            }
        }
    }
}
