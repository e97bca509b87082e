/*
 * A Krypton-styled window that holds the WebP conversion settings, the file and result grids, and
 * the window's setup logic. The constructor hides the action buttons and overlay, then applies the
 * highlight colour through FrameColor. It scales the slide menu and two fonts from the screen DPI
 * and obtains the Windows taskbar manager when the platform supports it. On Load, LoadSettings
 * fills the shared Config.Instance, which OnFormLoad then reads to restore the window bounds and
 * opacity. The taskbar helpers, FrameColor and ComputeThreadCount are the hooks the rest of the
 * program calls for progress, theming and choosing a worker count.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using VXNFramework.Apps;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.ProgressBar;
using VXNFramework.Graphic;
using VXNFramework.Threads;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Runtime.InteropServices;
using App.Resources2;

namespace WEBPconv
{
    public partial class WEBPconvForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Win32 SendMessage from user32.dll, declared with int wParam and lParam; it returns the
        /// int result of the message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// This starting value is replaced in the constructor by the horizontal DPI read from a
        /// Graphics object.
        /// </summary>
        int Dpi = ResourceData.GetInt32(1);
        /// <summary>
        /// Marked volatile so that a write from one thread is seen by reads on another thread
        /// without being held in a cached copy.
        /// </summary>
        volatile bool stopRequested;
        MenuPanel SideMenu;
        /// <summary>
        /// Stays null when TaskbarManager.Instance throws PlatformNotSupportedException, and both
        /// taskbar helpers test for that null before using it.
        /// </summary>
        TaskbarManager Taskbar;

        /// <summary>
        /// Color.Empty here means "not set yet"; FrameColor does nothing when it is given an empty
        /// colour.
        /// </summary>
        Color FrameBorderColor = Color.Empty;
        Color PlaceholderColor = Color.Gray;
        Color ShadowColor = Color.Empty;
        Color HighlightColor = Color.Empty;

        bool IsRunning;
        int FinishedCount;
        int totalCount;

        bool saveToDesktop = true;
        string outputFolder;

        bool Lossless;
        bool Autofilter;

        int QualityLevel = ResourceData.GetInt32(3);
        int CompressionMethod = 4;

        bool KeepMetaData = true;
        bool JpegLike;
        bool AlphaCleanup;
        int DeblockingFilter = ResourceData.GetInt32(6);
        bool ResizeImage;
        int ResizeHeight = ResourceData.GetInt32(8);
        int ResizeWidth = ResourceData.GetInt32(8);
        bool AlphaForDec;
        bool EnableFilterForDec = true;

        /// <summary>
        /// WEBP is the default output format, and Preset keeps its enum default until it is
        /// assigned.
        /// </summary>
        Config.FormatType OutputFormat = Config.FormatType.WEBP;

        Config.PresetFormat Preset;

        VXNParallelProcessor<ConversionJob> EncodeProcessor;
        VXNParallelProcessor<ConversionJob> DecodeProcessor;
        List<ConversionJob> Jobs = new List<ConversionJob>();

        int DitherStrength;

        List<string> PendingFiles = new List<string>();

        /// <summary>
        /// Starts at 2 and is the only input to ComputeThreadCount.
        /// </summary>
        int FileCount = 2;

        bool IsRecursive;
        List<string> ResultFiles = new List<string>();

        IContainer Components;
        StatusStrip StatusBar;
        ToolStripStatusLabel StatusLabel;
        ToolStripStatusLabel ElapsedLabel;
        ToolStripStatusLabel CountLabel;
        ToolStripStatusLabel SpeedLabel;
        KryptonManager PaletteManager;
        KryptonPalette Palette;
        KryptonContextMenuItem CloseMenuItem;
        KryptonContextMenuItems ContextMenuItems;
        ColumnHeader NameColumn;
        ColumnHeader SizeColumn;
        KryptonContextMenuItems ListMenuItems;
        KryptonContextMenuItems GridMenuItems;
        ToolStripMenuItem TopMostMenuItem;
        ToolStripStatusLabel HintLabel;
        KryptonPanel ToolbarPanel;
        System.Data.DataTable FileTable;
        System.Data.DataColumn FileNameColumn;
        System.Data.DataColumn FileSizeColumn;
        System.Data.DataColumn FileStatusColumn;
        System.Data.DataColumn FileOutputColumn;
        System.Data.DataColumn FileProgressColumn;
        System.Data.DataSet FileDataSet;
        KryptonDataGridView fileGrid;
        KryptonPanel HeaderPanel;
        KryptonLabel HeaderLabel;
        KryptonPanel MainPanel;
        KryptonPanel ContentPanel;
        VXNImageButton SlideMenuButton;
        System.Data.DataColumn IndexColumn;
        KryptonNavigator TabNavigator;
        KryptonPage ConvertPage;
        KryptonPage SettingsPage;
        KryptonPanel ResultPanel;
        KryptonPanel SettingsPanel;
        KryptonLabel ProgressLabel;
        KryptonDataGridView ResultGrid;
        VXNFlashBar TopFlashBar;
        VXNFlashBar BottomFlashBar;
        System.Data.DataTable ResultTable;
        System.Data.DataColumn ResultIdColumn;
        System.Data.DataColumn ResultNameColumn;
        System.Data.DataColumn ResultSourceColumn;
        System.Data.DataColumn ResultTargetColumn;
        System.Data.DataColumn ResultSizeColumn;
        System.Data.DataColumn ResultStatusColumn;
        System.Data.DataColumn ResultTimeColumn;
        VXNSlideMenuPanel slideMenu;
        Panel OverlayPanel;
        KryptonLabel TitleLabel;
        VXNImageButton ClearButton;
        VXNImageButton StartButton;
        VXBPieGraph progressGraph;
        DataGridViewTextBoxColumn GridFileColumn;
        DataGridViewTextBoxColumn GridSizeColumn;
        DataGridViewTextBoxColumn GridStatusColumn;
        DataGridViewTextBoxColumn GridPathColumn;
        DataGridViewTextBoxColumn GridProgressColumn;
        VXNImageButton OpenButton;
        OpenFileDialog OpenDialog;
        DataGridViewTextBoxColumn GridIndexColumn;
        DataGridViewTextBoxColumn GridNameColumn;
        DataGridViewTextBoxColumn GridTypeColumn;
        DataGridViewTextBoxColumn GridSourceColumn;
        DataGridViewTextBoxColumn GridTargetColumn;
        DataGridViewLinkColumn GridLinkColumn;
        DataGridViewTextBoxColumn GridTimeColumn;
        DataGridViewTextBoxColumn GridRatioColumn;

        public WEBPconvForm()
        {
            InitializeComponent();

            // Layout is suspended until the ResumeLayout call after the DPI block, so the
            // visibility, dock, size and font changes are applied in one pass.
            this.SuspendLayout();
            this.StartButton.Visible = false;
            this.ClearButton.Visible = false;
            this.OpenButton.Visible = false;
            this.OverlayPanel.Visible = false;
            this.TitleLabel.Visible = false;
            this.Palette.FormStyles.FormMain.StateCommon.Border.Draw = InheritBool.False;
            // The slide menu is given ContentPanel as its main panel, and both are docked to fill.
            this.slideMenu.SetMainPanel(this.ContentPanel);
            this.slideMenu.Dock = DockStyle.Fill;
            this.ContentPanel.Dock = DockStyle.Fill;

            // FocusHeaderPanel runs each time the slide menu raises MenuShownAfter.
            this.slideMenu.MenuShownAfter += FocusHeaderPanel;

            Color highlight = Color.FromArgb(ResourceData.GetInt32(22), ResourceData.GetInt32(23), ResourceData.GetInt32(9));
            this.HighlightColor = highlight;
            this.ShadowColor = Color.FromArgb(ResourceData.GetInt32(24), ResourceData.GetInt32(24), ResourceData.GetInt32(26));
            this.progressGraph.Size = new Size(ResourceData.GetInt32(27), ResourceData.GetInt32(27));
            this.progressGraph.Location = new Point(ResourceData.GetInt32(29), 0);
            this.StartButton.Location = new Point(ResourceData.GetInt32(30), ResourceData.GetInt32(31));
            // The highlight colour is painted onto the palette, grids and flash bars first, and
            // only then stored as FrameBorderColor.
            FrameColor(highlight);
            this.FrameBorderColor = highlight;

            this.progressGraph.InitialVisibled = false;

            // The Graphics object is used only to read DpiX, and the using block disposes it
            // afterwards.
            using (Graphics g = this.CreateGraphics())
            {
                this.Dpi = (int)g.DpiX;
                // The scale factor adds 4 to the measured DPI before dividing by a fixed resource
                // value, so every size change below depends on the DPI at startup.
                double scale = (this.Dpi + 4) / ResourceData.GetDouble(1);
                // The cast to int truncates the scaled item height toward zero.
                this.slideMenu.ItemHeight = (int)(this.slideMenu.ItemHeight * scale);
                Font statusFont = this.StatusLabel.Font;
                // The new point size multiplies by a resource value divided by scale, so a larger
                // scale gives a smaller font; the title label's font is treated the same way on
                // the next line.
                this.StatusLabel.Font = new Font(statusFont.Name, (float)(statusFont.Size * (ResourceData.GetDouble(2) / scale)));
                this.TitleLabel.StateCommon.ShortText.Font = new Font(this.TitleLabel.StateCommon.ShortText.Font.Name, (float)(this.TitleLabel.StateCommon.ShortText.Font.Size * (ResourceData.GetDouble(2) / scale)));
            }

            this.ResumeLayout();

            // Asking for TaskbarManager.Instance throws PlatformNotSupportedException where
            // taskbar progress is unavailable; that case is swallowed and leaves Taskbar null.
            try
            {
                this.Taskbar = TaskbarManager.Instance;
            }
            catch (PlatformNotSupportedException) { }
        }

        /// <summary>
        /// Does nothing when there is no taskbar; otherwise the call is passed through
        /// VXNAsync.Invoker with this form, and the lambda captures style.
        /// </summary>
        public void SetTaskProgressState(TaskbarProgressBarState style)
        {
            if (this.Taskbar != null)
            {
                VXNAsync.Invoker(this, new Action(delegate { this.Taskbar.SetProgressState(style); }));
            }
        }

        /// <summary>
        /// Works like SetTaskProgressState, with the lambda capturing currentValue and maximumValue
        /// for SetProgressValue.
        /// </summary>
        public void SetTaskProgressValue(int currentValue, int maximumValue)
        {
            if (this.Taskbar != null)
            {
                VXNAsync.Invoker(this, new Action(delegate { this.Taskbar.SetProgressValue(currentValue, maximumValue); }));
            }
        }

        /// <summary>
        /// Builds three shades from one colour and writes them into the palette, both grids and
        /// both flash bars; an empty colour leaves everything unchanged.
        /// </summary>
        public void FrameColor(Color color)
        {
            if (!color.IsEmpty)
            {

                this.SuspendLayout();

                // lowerColor is the darker shade, used for pressed buttons and sometimes for the
                // grip; midColor and lightColor are lightened by two different resource factors.
                Color lowerColor = ControlPaint.Dark(color);

                Color midColor = VXNColorUtil.Lighten(color, ResourceData.GetDouble(5));
                // The darker grip is chosen for bright colours, or for hues in a resource-defined
                // range whose saturation equals a resource value exactly; that is a strict
                // floating-point equality.
                bool useDarkerGrip = (color.GetBrightness() > ResourceData.GetDouble(6)) || ((color.GetHue() > ResourceData.GetSingle(1)) && (color.GetHue() <= ResourceData.GetSingle(2)) && (color.GetSaturation() == ResourceData.GetSingle(3)));
                Color lightColor = VXNColorUtil.Lighten(color, ResourceData.GetDouble(7));

                TopFlashBar.BackColor = color;
                BottomFlashBar.BackColor = color;
                Color gripColor = useDarkerGrip ? lowerColor : midColor;

                Palette.FormStyles.FormCommon.StateActive.Border.Color1 = color;
                Palette.FormStyles.FormCommon.StateActive.Border.Color2 = color;
                // Pressed close and form buttons are always set to LightGray, whatever colour is
                // passed in.
                Palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = Color.LightGray;
                Palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = Color.LightGray;
                Palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = Color.LightGray;
                Palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = Color.LightGray;

                Palette.ToolMenuStatus.Grip.GripLight = gripColor;
                Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = midColor;
                Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = midColor;

                Palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = lowerColor;
                Palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = lowerColor;

                // Selected rows in both grids use the base colour as background and the lightened
                // shade as text.
                fileGrid.RowsDefaultCellStyle.SelectionBackColor = color;
                fileGrid.RowsDefaultCellStyle.SelectionForeColor = lightColor;
                ResultGrid.RowsDefaultCellStyle.SelectionBackColor = color;
                ResultGrid.RowsDefaultCellStyle.SelectionForeColor = lightColor;

                Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = color;
                Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color2 = color;
                Palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color1 = color;
                Palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color2 = color;

                Palette.ContextMenu.StateHighlight.ItemHighlight.Back.Color1 = color;
                Palette.ContextMenu.StateHighlight.ItemHighlight.Back.Color2 = color;

                Palette.TabStyles.TabCommon.StateSelected.Back.Color1 = color;
                Palette.TabStyles.TabCommon.StateSelected.Back.Color2 = color;
                Palette.TabStyles.TabCommon.StateSelected.Content.ShortText.Color1 = lightColor;

                Palette.TabStyles.TabCommon.StateTracking.Content.ShortText.Color1 = lightColor;
                Palette.TabStyles.TabCommon.StateTracking.Back.Color1 = midColor;
                Palette.TabStyles.TabCommon.StateTracking.Back.Color2 = midColor;

                // Both flash bars run as a gradient from midColor to the base colour.
                TopFlashBar.BeginColor = midColor;
                TopFlashBar.EndColor = color;
                BottomFlashBar.BeginColor = midColor;
                BottomFlashBar.EndColor = color;

                this.ResumeLayout();
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Both buttons are disabled before settings load.
            this.StartButton.EnabledButton = false;
            this.ClearButton.EnabledButton = false;

            // The startup text is shown before settings load. Start and clear buttons stay disabled
            // during this phase.
            TitleLabel.Text = "WEBP変換ソフトを起動中∩^ω^)...";
            LoadSettings();
            // SideMenu is created only after LoadSettings has run.
            this.SideMenu = new MenuPanel();
            // This must run after LoadSettings, because it reads the window position and size from
            // Config.Instance. Manual keeps the restored position where Load ends before centring.
            this.StartPosition = FormStartPosition.Manual;
            RestoreWindowBounds(new Rectangle(Config.Instance.WindowsPositionX, Config.Instance.WindowsPositionY, Config.Instance.WindowsSizeWidth, Config.Instance.WindowsSizeHeight));

            // Opacity comes from one of two resource values, depending on the TransparencyEffect
            // setting in the loaded config.
            this.Opacity = Config.Instance.TransparencyEffect ? ResourceData.GetDouble(8) : ResourceData.GetDouble(2);
        }

        /// <summary>
        /// Restores a saved rectangle only when it lies fully inside the primary screen's full
        /// bounds; a window saved partly off-screen or on another monitor falls back to the default
        /// size, centred on the primary screen.
        /// </summary>
        private void RestoreWindowBounds(Rectangle rect)
        {
            Rectangle view = Screen.PrimaryScreen.Bounds;

            if (!view.Contains(rect))
            {
                this.Size = new Size(ResourceData.GetInt32(19), ResourceData.GetInt32(20));
                // Centring uses integer halves. For instance, a 1000×700 window on a 1920×1080
                // screen lands at (960-500, 540-350) = (460, 190).
                int x = view.Width / 2 - this.Size.Width / 2;
                int y = view.Height / 2 - this.Size.Height / 2;

                this.Location = new Point(x, y);
                return;
            }

            this.Location = new Point(rect.X, rect.Y);
            this.Size = new Size(rect.Width, rect.Height);
        }

        /// <summary>
        /// After any failure of the default load, this retries through the overload that takes a
        /// path. An exception from that retry is not caught here and reaches OnFormLoad.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // The result is cast to Config, so a wrong type also raises an exception and sends
                // control to the fallback load below.
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN(typeof(Config));
            }
            catch (Exception)
            {
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN("", typeof(Config));
            }
        }

        /// <summary>
        /// Writes out the shared Config.Instance, the same object that LoadSettings fills and
        /// OnFormLoad reads.
        /// </summary>
        private void SaveSettings()
        {
            VXNConfigManagerLegacy.SaveBIN(Config.Instance);
        }

        /// <summary>
        /// Picks a worker count from FileCount alone: a count of 1 or less (zero and negatives too)
        /// gives 1, and any count up to the resource threshold gives 2.
        /// </summary>
        private int ComputeThreadCount()
        {
            if (FileCount > 1)
            {
                // Above that threshold the bands are tested in order: up to one limit returns the
                // threshold value itself, up to a second limit returns 4, and at or above a third
                // limit returns a resource value. Any count that matches none of these returns 2.
                if (FileCount > ResourceData.GetInt32(12))
                {
                    if (FileCount <= ResourceData.GetInt32(15))
                    {
                        return ResourceData.GetInt32(12);
                    }
                    else if (FileCount <= ResourceData.GetInt32(25))
                    {
                        return 4;
                    }
                    else if (FileCount >= ResourceData.GetInt32(21))
                    {
                        return ResourceData.GetInt32(25);
                    }
                    else
                    {
                        return 2;
                    }
                }
                else
                {
                    return 2;
                }
            }
            else
            {
                return 1;
            }
        }
    }
}
