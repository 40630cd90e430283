// Stand-in for the Krypton toolkit: the controls the module uses, as thin subclasses of WinForms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteBackStyle { ControlClient = 0, GridBackgroundCustom1 = 1, TabDesktop = 2, ButtonListItem = 3 }
    public enum PaletteBorderStyle { ControlClient = 0, ButtonStandalone = 1 }
    public enum GridStyle { Custom1 = 0, Mixed = 1 }
    public enum DataGridViewStyle { Custom1 = 0, Mixed = 1 }
    public enum LabelStyle { NormalControl = 0 }
    public enum VisualOrientation { Left = 0 }
    public enum PaletteDrawBorders { All = 15 }

    // Palette values are only stored: the stand-in draws with the ordinary WinForms look.
    public class PaletteBack { public Color Color1 { get; set; } public Color Color2 { get; set; } }
    public class PaletteBorder { public PaletteDrawBorders DrawBorders { get; set; } public float Rounding { get; set; } }
    public class PaletteContentText { public Font Font { get; set; } public Color Color1 { get; set; } }
    public class PaletteContent { public PaletteContentText ShortText { get; } = new PaletteContentText(); }
    public class PaletteTriple
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }
    public class PaletteTripleRedirect : PaletteTriple { }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    // Values.Text is the owning control's Text.
    public class LabelValues
    {
        readonly Control _c;
        public LabelValues(Control c) { _c = c; }
        public string Text { get { return _c.Text; } set { _c.Text = value ?? ""; } }
    }
    public class ButtonValues
    {
        readonly ButtonBase _c;
        public ButtonValues(ButtonBase c) { _c = c; }
        public string Text { get { return _c.Text; } set { _c.Text = value ?? ""; } }
        public Image Image
        {
            get { return _c.Image; }
            set { _c.Image = value; _c.ImageAlign = ContentAlignment.MiddleLeft; _c.TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }
    public class CaptionValues
    {
        readonly Control _c;
        public CaptionValues(Control c) { _c = c; }
        public string Heading { get { return _c.Text; } set { _c.Text = value ?? ""; } }
    }

    /// <summary>
    /// This is a plain WinForms window, whereas the Krypton form paints its own palette-styled
    /// caption and border.
    /// </summary>
    public class KryptonForm : Form { }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonGroupPanel : KryptonPanel { }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { AutoSize = true; Values = new LabelValues(this); }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox { }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { AutoSize = true; Values = new LabelValues(this); }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        public PaletteTripleRedirect StateCommon { get; } = new PaletteTripleRedirect();
    }

    public class KryptonDropButton : Button
    {
        public KryptonDropButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        /// <summary>
        /// DropDownPosition and Splitter are only stored, so no drop-down arrow is drawn and the
        /// button is not split into two click areas, unlike Krypton's drop button.
        /// </summary>
        public VisualOrientation DropDownPosition { get; set; }
        public bool Splitter { get; set; }
        public PaletteTripleRedirect StateCommon { get; } = new PaletteTripleRedirect();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();
        public PaletteTriple StateTracking { get; } = new PaletteTriple();
        public PaletteTriple StatePressed { get; } = new PaletteTriple();
        public PaletteTripleRedirect OverrideDefault { get; } = new PaletteTripleRedirect();
        public PaletteTripleRedirect OverrideFocus { get; } = new PaletteTripleRedirect();
    }

    // A group box whose children go into its inner Panel (which fills the client area under the heading).
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill, Name = "Panel" };
            Controls.Add(Panel);
            Values = new CaptionValues(this);
        }
        public KryptonGroupPanel Panel { get; }
        public CaptionValues Values { get; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // Designers size the box inside SuspendLayout(false): lay out the inner panel with it.
        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }
    }
}
