// Stand-in for the Krypton toolkit, which no registry here serves: each control is a thin
// subclass of the matching Windows Forms control, with only the members that TimeIsMoney uses.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum LabelStyle { NormalControl, TitleControl }

    public enum HeaderStyle { Primary, Secondary }

    /// <summary>The images a button shows while checked; kept for the designer.</summary>
    public class ImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>Text and image of a label, button or check box: Text is the control's text.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        private Image image;

        public ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        /// <summary>
        /// The stub stores ExtraText but never draws it, whereas Krypton shows it beside the main
        /// text.
        /// </summary>
        public string ExtraText { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                // A null image leaves what the control shows (a drop button's Images.Common).
                if (value == null) return;
                if (owner is Label) ((Label)owner).Image = value;
                if (owner is ButtonBase) ((ButtonBase)owner).Image = value;
            }
        }

        public ImageStates ImageStates { get; } = new ImageStates();
    }

    public class KryptonManager : Component
    {
        /// <summary>
        /// The stub only joins the container, whereas the real KryptonManager also holds the global
        /// palette that styles every Krypton control.
        /// </summary>
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// This is an empty subclass, so forms keep the standard Windows frame, whereas KryptonForm
    /// draws its own themed window chrome.
    /// </summary>
    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A bordered group whose Panel holds the child controls and fills it.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group with a heading above its Panel and an optional second heading below.</summary>
    public class KryptonHeaderGroup : KryptonGroup
    {
        public class HeaderValues
        {
            private readonly Label label;

            public HeaderValues(Label label)
            {
                this.label = label;
            }

            public string Heading
            {
                get { return label.Text; }
                set { label.Text = value; }
            }

            /// <summary>
            /// The stub stores Description but never shows it, whereas Krypton draws it in the
            /// header alongside the heading.
            /// </summary>
            public string Description { get; set; }

            public Image Image
            {
                get { return label.Image; }
                set { label.Image = value; }
            }
        }

        private readonly Label primary = new Label { Dock = DockStyle.Top, Height = 22 };
        private readonly Label secondary = new Label { Dock = DockStyle.Bottom, Height = 22 };
        private HeaderStyle headerStylePrimary;

        public KryptonHeaderGroup()
        {
            Controls.Add(primary);
            Controls.Add(secondary);
            ValuesPrimary = new HeaderValues(primary);
            ValuesSecondary = new HeaderValues(secondary);
            HeaderStylePrimary = HeaderStyle.Primary;
        }

        public HeaderValues ValuesPrimary { get; }
        public HeaderValues ValuesSecondary { get; }

        public HeaderStyle HeaderStylePrimary
        {
            get { return headerStylePrimary; }
            set
            {
                headerStylePrimary = value;
                primary.Font = new Font(Font, value == HeaderStyle.Primary ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public bool HeaderVisibleSecondary
        {
            get { return secondary.Visible; }
            set { secondary.Visible = value; }
        }
    }

    public class KryptonLabel : Label
    {
        private LabelStyle labelStyle;

        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }

        public LabelStyle LabelStyle
        {
            get { return labelStyle; }
            set
            {
                labelStyle = value;
                Font = value == LabelStyle.TitleControl ? new Font(Font.FontFamily, 12F, FontStyle.Bold) : DefaultFont;
            }
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }
    }

    /// <summary>A button whose Images.Common is shown above its text.</summary>
    public class KryptonDropButton : KryptonButton
    {
        public class DropButtonImages
        {
            private readonly ButtonBase owner;

            public DropButtonImages(ButtonBase owner)
            {
                this.owner = owner;
            }

            public Image Common
            {
                get { return owner.Image; }
                set { owner.Image = value; }
            }
        }

        public KryptonDropButton()
        {
            Images = new DropButtonImages(this);
            TextImageRelation = TextImageRelation.ImageAboveText;
        }

        public DropButtonImages Images { get; }

        /// <summary>Whether the drop-down part is split off; this stand-in has no drop-down.</summary>
        public bool Splitter { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox
    {
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }
}
