// Stand-in for the Krypton Navigator (ComponentFactory.Krypton.Navigator), which no package registry serves.
// The navigator is a plain TabControl whose pages are its tab pages; its style objects only keep the values set on them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public enum BarItemSizing { SameWidthAndHeight }
    public enum ButtonDisplayLogic { Context }
    public enum CloseButtonAction { None }
    public enum ButtonDisplay { Hide }

    public class NavigatorBar
    {
        public int BarMinimumHeight { get; set; }
        public Size ItemMaximumSize { get; set; }
        public Size ItemMinimumSize { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public BarItemSizing ItemSizing { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }
    }

    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        public event EventHandler SelectedPageChanged;

        public bool AllowPageReorder { get; set; }
        public bool AllowTabFocus { get; set; }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteStyle StateCommon { get; } = new PaletteStyle();
        /// <summary>
        /// Pages is the TabControl's own TabPageCollection, which accepts any TabPage. The Krypton
        /// navigator uses a KryptonPageCollection instead.
        /// </summary>
        public TabPageCollection Pages => TabPages;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPage : TabPage, ISupportInitialize
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string TextTitle { get; set; }
        public string ToolTipTitle { get; set; }
        public string UniqueName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
