// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry serves.
// The controls are the plain WinForms ones; palettes and state objects only keep the values set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Custom, Office2007Black, Office2010Black }
    public enum PaletteModeManager { Custom }
    public enum RendererMode { Professional }
    public enum PaletteColorStyle { Solid }
    public enum PaletteDrawBorders { None, Top, All }
    public enum PaletteImageEffect { Normal }
    public enum PaletteRelativeAlign { Near, Center }
    public enum PaletteBackStyle { GridBackgroundList }
    public enum InheritBool { Inherit, True, False }
    public enum ButtonOrientation { FixedTop }
    public enum TabBorderStyle { SquareEqualSmall }
    public enum TabStyle { LowProfile }

    /// <summary>
    /// One node of a palette or state tree: every named branch is a node of the same kind, made on first use,
    /// and every leaf keeps the value set on it.
    /// </summary>
    public class PaletteStyle
    {
        /// <summary>
        /// Values stored in this stub change no drawing. In Krypton, palette values restyle the
        /// controls that use them.
        /// </summary>
        private readonly Dictionary<string, PaletteStyle> branches = new Dictionary<string, PaletteStyle>();

        private PaletteStyle Branch(string name)
        {
            PaletteStyle branch;
            if (!branches.TryGetValue(name, out branch))
            {
                branch = new PaletteStyle();
                branches[name] = branch;
            }
            return branch;
        }

        public PaletteStyle ButtonStyles => Branch(nameof(ButtonStyles));
        public PaletteStyle FormStyles => Branch(nameof(FormStyles));
        public PaletteStyle HeaderStyles => Branch(nameof(HeaderStyles));
        public PaletteStyle InputControlStyles => Branch(nameof(InputControlStyles));
        public PaletteStyle PanelStyles => Branch(nameof(PanelStyles));
        public PaletteStyle TabStyles => Branch(nameof(TabStyles));
        public PaletteStyle ButtonButtonSpec => Branch(nameof(ButtonButtonSpec));
        public PaletteStyle ButtonCommon => Branch(nameof(ButtonCommon));
        public PaletteStyle ButtonForm => Branch(nameof(ButtonForm));
        public PaletteStyle ButtonFormClose => Branch(nameof(ButtonFormClose));
        public PaletteStyle ButtonInputControl => Branch(nameof(ButtonInputControl));
        public PaletteStyle FormCommon => Branch(nameof(FormCommon));
        public PaletteStyle FormMain => Branch(nameof(FormMain));
        public PaletteStyle HeaderCommon => Branch(nameof(HeaderCommon));
        public PaletteStyle InputControlCommon => Branch(nameof(InputControlCommon));
        public PaletteStyle InputControlStandalone => Branch(nameof(InputControlStandalone));
        public PaletteStyle PanelClient => Branch(nameof(PanelClient));
        public PaletteStyle TabCommon => Branch(nameof(TabCommon));
        public PaletteStyle Common => Branch(nameof(Common));
        public PaletteStyle ContextMenu => Branch(nameof(ContextMenu));
        public PaletteStyle ToolMenuStatus => Branch(nameof(ToolMenuStatus));
        public PaletteStyle OverrideDefault => Branch(nameof(OverrideDefault));
        public PaletteStyle StateActive => Branch(nameof(StateActive));
        public PaletteStyle StateCheckedPressed => Branch(nameof(StateCheckedPressed));
        public PaletteStyle StateCommon => Branch(nameof(StateCommon));
        public PaletteStyle StateDisabled => Branch(nameof(StateDisabled));
        public PaletteStyle StateHighlight => Branch(nameof(StateHighlight));
        public PaletteStyle StateInactive => Branch(nameof(StateInactive));
        public PaletteStyle StateNormal => Branch(nameof(StateNormal));
        public PaletteStyle StatePressed => Branch(nameof(StatePressed));
        public PaletteStyle StateSelected => Branch(nameof(StateSelected));
        public PaletteStyle StateTracking => Branch(nameof(StateTracking));
        public PaletteStyle ItemHighlight => Branch(nameof(ItemHighlight));
        public PaletteStyle Back => Branch(nameof(Back));
        public PaletteStyle Background => Branch(nameof(Background));
        public PaletteStyle Border => Branch(nameof(Border));
        public PaletteStyle BorderEdge => Branch(nameof(BorderEdge));
        public PaletteStyle Content => Branch(nameof(Content));
        public PaletteStyle DataCell => Branch(nameof(DataCell));
        public PaletteStyle Header => Branch(nameof(Header));
        public PaletteStyle HeaderColumn => Branch(nameof(HeaderColumn));
        public PaletteStyle HeaderGroup => Branch(nameof(HeaderGroup));
        public PaletteStyle Image => Branch(nameof(Image));
        public PaletteStyle LongText => Branch(nameof(LongText));
        public PaletteStyle ShortText => Branch(nameof(ShortText));
        public PaletteStyle Tab => Branch(nameof(Tab));
        public PaletteStyle Grip => Branch(nameof(Grip));
        public PaletteStyle Menu => Branch(nameof(Menu));
        public PaletteStyle MenuStrip => Branch(nameof(MenuStrip));
        public PaletteStyle StatusStrip => Branch(nameof(StatusStrip));

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public InheritBool Draw { get; set; }
        public InheritBool OverlayHeaders { get; set; }
        public float Rounding { get; set; }
        public int Width { get; set; }
        public int AdjacentGap { get; set; }
        public Padding Padding { get; set; }
        public Font Font { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteImageEffect Effect { get; set; }
        public PaletteRelativeAlign ImageH { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public Color GripDark { get; set; }
        public Color GripLight { get; set; }
        public Color MenuBorder { get; set; }
        public Font MenuStripFont { get; set; }
        public Color MenuStripGradientBegin { get; set; }
        public Color MenuStripGradientEnd { get; set; }
        public Color MenuStripText { get; set; }
        public Font StatusStripFont { get; set; }
        public Color StatusStripGradientBegin { get; set; }
        public Color StatusStripGradientEnd { get; set; }
        public Color StatusStripText { get; set; }
    }

    public class KryptonPalette : PaletteStyle
    {
        /// <summary>
        /// This stub ignores the container. The Krypton palette is a component that adds itself to
        /// the container, so it is disposed along with it.
        /// </summary>
        public KryptonPalette(IContainer container) { }

        public PaletteMode BasePaletteMode { get; set; }
        public RendererMode BaseRenderMode { get; set; }
    }

    public class KryptonManager
    {
        /// <summary>
        /// The container is ignored here as well. The Krypton manager is a component held by the
        /// container, and its GlobalPalette restyles every Krypton control.
        /// </summary>
        public KryptonManager(IContainer container) { }

        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonContextMenuItem
    {
        public string Text { get; set; }
    }

    public class KryptonContextMenuItems
    {
    }

    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteStyle StateCommon { get; } = new PaletteStyle();
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteStyle StateCommon { get; } = new PaletteStyle();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
            AutoSize = true;
        }

        public PaletteStyle StateCommon { get; } = new PaletteStyle();
        public LabelValues Values { get; }

        /// <summary>The label's texts: Text is the label's own.</summary>
        public class LabelValues
        {
            private readonly Label owner;

            public LabelValues(Label owner) { this.owner = owner; }

            public string Text
            {
                get { return owner.Text; }
                set { owner.Text = value; }
            }
        }
    }

    public class KryptonDataGridView : DataGridView
    {
        public bool HideOuterBorders { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteStyle StateCommon { get; } = new PaletteStyle();
    }
}
