// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), which no registry serves here:
// each control is the matching WinForms control; only the members that selteRa calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; }

        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        private readonly Form owner;
        private Image image;

        public FormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                owner.Icon = Icon.FromHandle(((Bitmap)value).GetHicon());
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject(this);
        }

        public AppearanceObject AppearanceCaption { get; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString();
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // Limited to the Int32 range, whereas a DevExpress SpinEdit with both limits at zero
            // is unbounded.
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDecimal(value);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // Without IsFloatValue the editor holds whole numbers only.
            if (Properties?.IsFloatValue == false && Value != decimal.Round(Value))
                Value = decimal.Round(Value);
            else
                base.OnValueChanged(e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        private object editValue;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit(this);
        }

        public RepositoryItemDateEdit Properties { get; }

        /// <summary>Null until a date is set; a date without its time of day after that.</summary>
        public object EditValue
        {
            // A null EditValue leaves the picker showing a date, as a DateTimePicker cannot be
            // empty, while a DevExpress DateEdit shows an empty box.
            get => editValue;
            set
            {
                editValue = value is System.DateTime date ? date.Date : value;
                if (editValue is System.DateTime shown)
                    Value = shown;
            }
        }

        public System.DateTime DateTime
        {
            get => editValue is System.DateTime date ? date : System.DateTime.MinValue;
            set => EditValue = value;
        }

        /// <summary>
        /// ReadOnly disables the whole picker, so it greys out and takes no focus, whereas a
        /// read-only DevExpress DateEdit stays enabled and only refuses edits.
        /// </summary>
        public bool ReadOnly
        {
            get => !Enabled;
            set => Enabled = !value;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            editValue = Value.Date;
            base.OnValueChanged(e);
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get => Image;
            set => Image = (Image)value;
        }
    }
}
