// Stand-in for DevExpress XtraEditors controls (button, panel, picture, check box) and their enums on Windows Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation
    {
        None,
        Begin,
        Center,
        End
    }

    public class EditorAppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class EditorAppearance
    {
        private readonly EditorAppearanceOptions options = new EditorAppearanceOptions();

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }

        public EditorAppearanceOptions Options
        {
            get { return this.options; }
        }
    }

    public class EditorLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    /// <summary>
    /// A plain Button here, without the skin painting DevExpress gives SimpleButton.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public RepositoryItemCheckEdit Properties
        {
            get { return this.properties; }
        }
    }

    // A picture box that takes its size mode, border and background from Properties once they are initialised.
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.properties.Changed += (s, e) => this.ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return this.properties; }
        }

        private void ApplyProperties()
        {
            if (this.properties.Appearance.Options.UseBackColor)
            {
                this.BackColor = this.properties.Appearance.BackColor;
            }
            this.BorderStyle = this.properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            switch (this.properties.SizeMode)
            {
                case PictureSizeMode.Clip:
                    this.SizeMode = PictureBoxSizeMode.Normal;
                    break;
                // Squeeze becomes Zoom, which also enlarges a small picture; in DevExpress,
                // Squeeze shows a picture that fits at its own size and only shrinks a larger one.
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    this.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                // StretchHorizontal and StretchVertical land here and stretch the picture both
                // ways, whereas DevExpress stretches along one axis only.
                default:
                    this.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Combo,
        DropDown,
        Delete,
        OK
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum StyleIndeterminate
    {
        Inactive,
        Unchecked,
        Grayed
    }

    public enum DateEditCalendarViewType
    {
        MonthInfo,
        YearInfo,
        YearsInfo,
        YearsGroupInfo
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        StretchHorizontal,
        StretchVertical,
        Squeeze
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            this.Description = description;
            this.Value = value;
            this.ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return this.Description;
        }
    }
}
