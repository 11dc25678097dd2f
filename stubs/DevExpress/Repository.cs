// Stand-in for DevExpress editor repository items: plain holders of the settings the designers give them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle
    {
        Rectangle,
        ArrowDownRight
    }

    public class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress repository items treat
        /// the span between them as loading and hold back change notifications until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        public List<EditorButton> Buttons
        {
            get { return this.buttons; }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private readonly List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();

        public List<ImageComboBoxItem> Items
        {
            get { return this.items; }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }

        public RepositoryItemTimeEdit VistaTimeProperties
        {
            get { return this.vistaTimeProperties; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
        public string Caption { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem, ISupportInitialize
    {
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public int Maximum { get; set; } = 10;
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public bool UseParentBackground { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem, ISupportInitialize
    {
        private readonly EditorAppearance appearance = new EditorAppearance();

        public EditorAppearance Appearance
        {
            get { return this.appearance; }
        }

        public BorderStyles BorderStyle { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public bool UseParentBackground { get; set; }

        // Raised at EndInit so that the owning PictureEdit takes up the settings.
        internal event EventHandler Changed;

        public void BeginInit()
        {
        }

        /// <summary>
        /// Nothing else raises Changed here, so a setting changed after EndInit reaches the owner
        /// only at a later EndInit, whereas a DevExpress repository item reports each property
        /// change to its editor.
        /// </summary>
        public void EndInit()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}
