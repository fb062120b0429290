// Stand-in for DevExpress WinForms (editor properties, appearances, masks), which no registry
// serves here. Fonts, colours, read-only and password settings reach the WinForms control; editor
// buttons, masks, display formats and the camera menu have no WinForms counterpart and do nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private readonly Control owner;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        /// <summary>
        /// Font and BackColor go straight to the owning control whatever UseFont and UseBackColor
        /// say, whereas DevExpress uses an appearance value only while its Use flag is set.
        /// </summary>
        public Font Font
        {
            get => owner.Font;
            set => owner.Font = value;
        }

        public Color BackColor
        {
            get => owner.BackColor;
            set => owner.BackColor = value;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseBackColor { get; set; }
    }

    public enum FormatType { None, Numeric }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.Data.Mask
{
    public class DateOnlyMaskManager { }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        public void Set(string name, object value) { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public enum CameraMenuItemVisibility { Auto }

    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem(Control owner)
        {
            Appearance = new AppearanceObject(owner);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// Both calls do nothing here, while DevExpress holds back the editor's updates between
        /// them.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextEdit owner;

        public RepositoryItemTextEdit(TextEdit owner) : base(owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get => owner.ReadOnly;
            set => owner.ReadOnly = value;
        }

        public bool UseSystemPasswordChar
        {
            get => owner.UseSystemPasswordChar;
            set => owner.UseSystemPasswordChar = value;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public RepositoryItemButtonEdit(Control owner) : base(owner) { }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit(SpinEdit owner) : base(owner) { }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private readonly DateEdit owner;

        public RepositoryItemDateEdit(DateEdit owner) : base(owner)
        {
            this.owner = owner;
            CalendarTimeProperties = new RepositoryItemButtonEdit(owner);
        }

        public RepositoryItemButtonEdit CalendarTimeProperties { get; }

        public bool ReadOnly
        {
            get => owner.ReadOnly;
            set => owner.ReadOnly = value;
        }

        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private readonly PictureEdit owner;

        public RepositoryItemPictureEdit(PictureEdit owner) : base(owner)
        {
            this.owner = owner;
        }

        public BorderStyles BorderStyle
        {
            get => owner.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
