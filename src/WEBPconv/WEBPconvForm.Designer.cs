using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using VXNFramework;

namespace WEBPconv
{
    public partial class WEBPconvForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Grid DataMember and DataPropertyName strings must match the DataTable and column names.
        /// </summary>
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WEBPconv.WEBPconvForm));
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.SpeedLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.CountLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ElapsedLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.HintLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.Palette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.Components);
			this.PaletteManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.Components);
			this.CloseMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.ContextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.NameColumn = new System.Windows.Forms.ColumnHeader();
			this.SizeColumn = new System.Windows.Forms.ColumnHeader();
			this.ListMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.GridMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.TopMostMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolbarPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ContentPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.TabNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.ConvertPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.MainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.HeaderLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.fileGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.GridIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridSourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridTargetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
			this.GridTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridRatioColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FileDataSet = new System.Data.DataSet();
			this.FileTable = new System.Data.DataTable();
			this.FileNameColumn = new System.Data.DataColumn();
			this.FileSizeColumn = new System.Data.DataColumn();
			this.FileStatusColumn = new System.Data.DataColumn();
			this.FileOutputColumn = new System.Data.DataColumn();
			this.FileProgressColumn = new System.Data.DataColumn();
			this.IndexColumn = new System.Data.DataColumn();
			this.ResultStatusColumn = new System.Data.DataColumn();
			this.ResultTimeColumn = new System.Data.DataColumn();
			this.ResultTable = new System.Data.DataTable();
			this.ResultIdColumn = new System.Data.DataColumn();
			this.ResultNameColumn = new System.Data.DataColumn();
			this.ResultSourceColumn = new System.Data.DataColumn();
			this.ResultTargetColumn = new System.Data.DataColumn();
			this.ResultSizeColumn = new System.Data.DataColumn();
			this.TopFlashBar = new VXNFramework.Controls.FormBasis.ProgressBar.VXNFlashBar();
			this.SettingsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.ResultPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.SettingsPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ProgressLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ResultGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.GridFileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridSizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridPathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GridProgressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BottomFlashBar = new VXNFramework.Controls.FormBasis.ProgressBar.VXNFlashBar();
			this.HeaderPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.OpenButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.OverlayPanel = new System.Windows.Forms.Panel();
			this.TitleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ClearButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.StartButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.progressGraph = new VXNFramework.Controls.FormBasis.Graph.VXBPieGraph();
			this.SlideMenuButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.slideMenu = new VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuPanel();
			this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
			this.StatusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarPanel)).BeginInit();
			this.ToolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).BeginInit();
			this.ContentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TabNavigator)).BeginInit();
			this.TabNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ConvertPage)).BeginInit();
			this.ConvertPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FileDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FileTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResultTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SettingsPage)).BeginInit();
			this.SettingsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ResultPanel)).BeginInit();
			this.ResultPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SettingsPanel)).BeginInit();
			this.SettingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).BeginInit();
			this.HeaderPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusBar
			// 
			this.StatusBar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusBar.GripMargin = new System.Windows.Forms.Padding(0);
			this.StatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.SpeedLabel,
            this.CountLabel,
            this.ElapsedLabel,
            this.HintLabel});
			this.StatusBar.Location = new System.Drawing.Point(0, 182);
			this.StatusBar.MaximumSize = new System.Drawing.Size(0, 24);
			this.StatusBar.MinimumSize = new System.Drawing.Size(0, 24);
			this.StatusBar.Name = "statusStrip1";
			this.StatusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.StatusBar.Size = new System.Drawing.Size(632, 24);
			this.StatusBar.SizingGrip = false;
			this.StatusBar.TabIndex = 0;
			this.StatusBar.Text = "statusStrip1";
			// 
			// StatusLabel
			// 
			this.StatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.StatusLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.StatusLabel.ForeColor = System.Drawing.Color.Black;
			this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.StatusLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.StatusLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 20);
			this.StatusLabel.MergeIndex = 0;
			this.StatusLabel.Name = "toolStripStatusLabel1";
			this.StatusLabel.Size = new System.Drawing.Size(41, 21);
			this.StatusLabel.Spring = true;
			this.StatusLabel.Text = "ここにフォルダ、ファイルをドラック＆ドロップ";
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// SpeedLabel
			// 
			this.SpeedLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.SpeedLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
			this.SpeedLabel.Name = "toolStripStatusLabel4";
			this.SpeedLabel.Size = new System.Drawing.Size(0, 15);
			this.SpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CountLabel
			// 
			this.CountLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.CountLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
			this.CountLabel.Name = "toolStripStatusLabel3";
			this.CountLabel.Size = new System.Drawing.Size(0, 15);
			// 
			// ElapsedLabel
			// 
			this.ElapsedLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ElapsedLabel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.ElapsedLabel.Name = "toolStripStatusLabel2";
			this.ElapsedLabel.Size = new System.Drawing.Size(0, 15);
			this.ElapsedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// HintLabel
			// 
			this.HintLabel.Margin = new System.Windows.Forms.Padding(80, 3, 29, 2);
			this.HintLabel.Name = "toolStripStatusLabel5";
			this.HintLabel.Size = new System.Drawing.Size(0, 30);
			// 
			// Palette
			// 
			this.Palette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.Palette.BaseRenderMode = ComponentFactory.Krypton.Toolkit.RendererMode.Professional;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.Width = 4;
			this.Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Width = 4;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Width = 4;
			// 
			// Palette.ButtonStyles.ButtonCommon
			// 
			this.Palette.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(89)))));
			this.Palette.ButtonStyles.ButtonCommon.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonCommon.StateCommon.Border.Rounding = 0F;
			this.Palette.ButtonStyles.ButtonCommon.StateCommon.Border.Width = 1;
			this.Palette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Palette.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(89)))));
			this.Palette.ButtonStyles.ButtonCommon.StateDisabled.Border.Color1 = System.Drawing.Color.DimGray;
			this.Palette.ButtonStyles.ButtonCommon.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(89)))));
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Border.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color1 = System.Drawing.Color.White;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color2 = System.Drawing.Color.White;
			this.Palette.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Border.Width = 1;
			this.Palette.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(89)))));
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(94)))), ((int)(((byte)(95)))));
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(94)))), ((int)(((byte)(95)))));
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Rounding = 0F;
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Border.Width = 1;
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
			this.Palette.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			// 
			// Palette.ButtonStyles.ButtonForm
			// 
			this.Palette.ButtonStyles.ButtonForm.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonForm.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			this.Palette.ButtonStyles.ButtonForm.StateCommon.Border.Width = 6;
			this.Palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			this.Palette.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
			this.Palette.ButtonStyles.ButtonForm.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
			this.Palette.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			// 
			// Palette.ButtonStyles.ButtonFormClose
			// 
			this.Palette.ButtonStyles.ButtonFormClose.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonFormClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			this.Palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Rounding = 0F;
			this.Palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Width = 6;
			this.Palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			this.Palette.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
			this.Palette.ButtonStyles.ButtonFormClose.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
			this.Palette.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
			// 
			// Palette.ButtonStyles.ButtonInputControl
			// 
			this.Palette.ButtonStyles.ButtonInputControl.StateCheckedPressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.Palette.ButtonStyles.ButtonInputControl.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
			this.Palette.ButtonStyles.ButtonInputControl.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ButtonStyles.ButtonInputControl.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ButtonStyles.ButtonInputControl.StateCommon.Border.Width = 0;
			this.Palette.ButtonStyles.ButtonInputControl.StateNormal.Back.Color1 = System.Drawing.Color.Gray;
			this.Palette.ButtonStyles.ButtonInputControl.StateTracking.Back.Color1 = System.Drawing.Color.DimGray;
			// 
			// Palette.Common
			// 
			this.Palette.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// Palette.ContextMenu
			// 
			this.Palette.ContextMenu.StateHighlight.ItemHighlight.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.Palette.ContextMenu.StateHighlight.ItemHighlight.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.ContextMenu.StateHighlight.ItemHighlight.Border.Rounding = 0F;
			this.Palette.ContextMenu.StateHighlight.ItemHighlight.Border.Width = 0;
			// 
			// Palette.FormStyles.FormCommon
			// 
			this.Palette.FormStyles.FormCommon.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(95)))));
			this.Palette.FormStyles.FormCommon.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.FormStyles.FormCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.FormStyles.FormCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.FormStyles.FormCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.FormStyles.FormCommon.StateCommon.Border.Rounding = 0F;
			this.Palette.FormStyles.FormCommon.StateInactive.Border.Color1 = System.Drawing.Color.Gray;
			this.Palette.FormStyles.FormCommon.StateInactive.Border.Color2 = System.Drawing.Color.Gray;
			this.Palette.FormStyles.FormCommon.StateInactive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			// 
			// Palette.HeaderStyles.HeaderCommon
			// 
			this.Palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.HeaderStyles.HeaderCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(89)))));
			this.Palette.HeaderStyles.HeaderCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
			this.Palette.HeaderStyles.HeaderCommon.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
			// 
			// Palette.InputControlStyles.InputControlCommon
			// 
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(13)))));
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(13)))));
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color1 = System.Drawing.Color.DimGray;
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color2 = System.Drawing.Color.DimGray;
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Border.Rounding = 0F;
			this.Palette.InputControlStyles.InputControlCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			// 
			// Palette.InputControlStyles.InputControlStandalone
			// 
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Border.Rounding = 0F;
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Border.Width = 1;
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.Palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
			this.Palette.InputControlStyles.InputControlStandalone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.InputControlStyles.InputControlStandalone.StateCommon.Border.Width = 1;
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(13)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(13)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(71)))));
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Rounding = 0F;
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Width = 1;
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.Palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
			// 
			// Palette.PanelStyles.PanelClient
			// 
			this.Palette.PanelStyles.PanelClient.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			// 
			// Palette.TabStyles.TabCommon
			// 
			this.Palette.TabStyles.TabCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.TabStyles.TabCommon.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.Palette.TabStyles.TabCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(103)))));
			this.Palette.TabStyles.TabCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(103)))));
			this.Palette.TabStyles.TabCommon.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.TabStyles.TabCommon.StateNormal.Border.Width = 0;
			this.Palette.TabStyles.TabCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.Palette.TabStyles.TabCommon.StatePressed.Back.Color1 = System.Drawing.Color.Gray;
			this.Palette.TabStyles.TabCommon.StatePressed.Back.Color2 = System.Drawing.Color.Gray;
			this.Palette.TabStyles.TabCommon.StatePressed.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StatePressed.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.TabStyles.TabCommon.StateSelected.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(95)))));
			this.Palette.TabStyles.TabCommon.StateSelected.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(97)))), ((int)(((byte)(95)))));
			this.Palette.TabStyles.TabCommon.StateSelected.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateSelected.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateSelected.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.Palette.TabStyles.TabCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(104)))), ((int)(((byte)(9)))));
			this.Palette.TabStyles.TabCommon.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(104)))), ((int)(((byte)(9)))));
			this.Palette.TabStyles.TabCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.TabStyles.TabCommon.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			// 
			// Palette.ToolMenuStatus
			// 
			this.Palette.ToolMenuStatus.Grip.GripDark = System.Drawing.Color.Transparent;
			this.Palette.ToolMenuStatus.Menu.MenuBorder = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
			this.Palette.ToolMenuStatus.MenuStrip.MenuStripFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Palette.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
			this.Palette.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
			this.Palette.ToolMenuStatus.MenuStrip.MenuStripText = System.Drawing.Color.WhiteSmoke;
			this.Palette.ToolMenuStatus.StatusStrip.StatusStripFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Palette.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.Palette.ToolMenuStatus.StatusStrip.StatusStripText = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			// 
			// PaletteManager
			// 
			this.PaletteManager.GlobalPalette = this.Palette;
			this.PaletteManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
			// 
			// CloseMenuItem
			// 
			this.CloseMenuItem.Text = "閉じる";
			// 
			// NameColumn
			// 
			this.NameColumn.Text = "ファイル";
			this.NameColumn.Width = 83;
			// 
			// SizeColumn
			// 
			this.SizeColumn.Text = "";
			this.SizeColumn.Width = 107;
			// 
			// TopMostMenuItem
			// 
			this.TopMostMenuItem.Name = "KMnu_TopMost";
			this.TopMostMenuItem.Size = new System.Drawing.Size(167, 22);
			this.TopMostMenuItem.Text = "ウィンドウを常に最前面にする";
			// 
			// ToolbarPanel
			// 
			this.ToolbarPanel.Controls.Add(this.ContentPanel);
			this.ToolbarPanel.Controls.Add(this.slideMenu);
			this.ToolbarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ToolbarPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolbarPanel.Name = "kryptonPanel1";
			this.ToolbarPanel.Size = new System.Drawing.Size(632, 182);
			this.ToolbarPanel.TabIndex = 1;
			// 
			// ContentPanel
			// 
			this.ContentPanel.Controls.Add(this.TabNavigator);
			this.ContentPanel.Controls.Add(this.HeaderPanel);
			this.ContentPanel.Location = new System.Drawing.Point(9, 7);
			this.ContentPanel.Name = "panel4";
			this.ContentPanel.Size = new System.Drawing.Size(606, 155);
			this.ContentPanel.TabIndex = 31;
			// 
			// TabNavigator
			// 
			this.TabNavigator.AllowPageReorder = false;
			this.TabNavigator.AllowTabFocus = false;
			this.TabNavigator.Bar.BarMinimumHeight = 23;
			this.TabNavigator.Bar.ItemMaximumSize = new System.Drawing.Size(80, 24);
			this.TabNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(24, 23);
			this.TabNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
			this.TabNavigator.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
			this.TabNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SquareEqualSmall;
			this.TabNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.LowProfile;
			this.TabNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.Context;
			this.TabNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.TabNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.TabNavigator.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.TabNavigator.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.TabNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabNavigator.Location = new System.Drawing.Point(0, 10);
			this.TabNavigator.Margin = new System.Windows.Forms.Padding(0);
			this.TabNavigator.Name = "kryptonNavigator1";
			this.TabNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.ConvertPage,
            this.SettingsPage});
			this.TabNavigator.Palette = this.Palette;
			this.TabNavigator.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.TabNavigator.SelectedIndex = 0;
			this.TabNavigator.Size = new System.Drawing.Size(606, 137);
			this.TabNavigator.StateCommon.BorderEdge.Width = 0;
			this.TabNavigator.StateCommon.HeaderGroup.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.TabNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.TabNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.TabNavigator.StateCommon.HeaderGroup.Border.Rounding = 0F;
			this.TabNavigator.StateCommon.Tab.Content.AdjacentGap = 5;
			this.TabNavigator.StateCommon.Tab.Content.Padding = new System.Windows.Forms.Padding(3);
			this.TabNavigator.StateCommon.Tab.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TabNavigator.TabIndex = 6;
			this.TabNavigator.Text = "kryptonNavigator1";
			this.TabNavigator.SelectedPageChanged += new System.EventHandler(this.UpdateButtonStates);
			// 
			// ConvertPage
			// 
			this.ConvertPage.AutoHiddenSlideSize = new System.Drawing.Size(115, 115);
			this.ConvertPage.Controls.Add(this.MainPanel);
			this.ConvertPage.Controls.Add(this.fileGrid);
			this.ConvertPage.Controls.Add(this.TopFlashBar);
			this.ConvertPage.Flags = 121;
			this.ConvertPage.LastVisibleSet = true;
			this.ConvertPage.MinimumSize = new System.Drawing.Size(29, 29);
			this.ConvertPage.Name = "kryptonPage1";
			this.ConvertPage.Size = new System.Drawing.Size(588, 110);
			this.ConvertPage.Text = "Page";
			this.ConvertPage.ToolTipTitle = "Page ToolTip";
			this.ConvertPage.UniqueName = "ConvertPage";
			// 
			// MainPanel
			// 
			this.MainPanel.AllowDrop = true;
			this.MainPanel.Controls.Add(this.HeaderLabel);
			this.MainPanel.Location = new System.Drawing.Point(34, 125);
			this.MainPanel.Name = "kryptonPanel2";
			this.MainPanel.Size = new System.Drawing.Size(126, 70);
			this.MainPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.MainPanel.TabIndex = 7;
			this.MainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnMainPanelDrop);
			this.MainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnMainPanelDragEnter);
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.AllowDrop = true;
			this.HeaderLabel.Location = new System.Drawing.Point(0, 3);
			this.HeaderLabel.Name = "AddFileTextBox";
			this.HeaderLabel.Size = new System.Drawing.Size(115, 132);
			this.HeaderLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.HeaderLabel.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeaderLabel.TabIndex = 7;
			this.HeaderLabel.Values.Text = "Please Select";
			this.HeaderLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnHeaderLabelDrop);
			this.HeaderLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnterEffect);
			// 
			// fileGrid
			// 
			this.fileGrid.AllowDrop = true;
			this.fileGrid.AllowUserToAddRows = false;
			this.fileGrid.AllowUserToDeleteRows = false;
			this.fileGrid.AllowUserToResizeColumns = false;
			this.fileGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(136)))), ((int)(((byte)(102)))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.fileGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.fileGrid.AutoGenerateColumns = false;
			this.fileGrid.CausesValidation = false;
			this.fileGrid.ColumnHeadersHeight = 76;
			this.fileGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridIndexColumn,
            this.GridNameColumn,
            this.GridTypeColumn,
            this.GridSourceColumn,
            this.GridTargetColumn,
            this.GridLinkColumn,
            this.GridTimeColumn,
            this.GridRatioColumn});
			this.fileGrid.DataMember = "imgConvertProcessTable";
			this.fileGrid.DataSource = this.FileDataSet;
			this.fileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.fileGrid.HideOuterBorders = true;
			this.fileGrid.Location = new System.Drawing.Point(0, 3);
			this.fileGrid.Margin = new System.Windows.Forms.Padding(4);
			this.fileGrid.MultiSelect = false;
			this.fileGrid.Name = "AddSelectedFileDataview";
			this.fileGrid.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
			this.fileGrid.ReadOnly = true;
			this.fileGrid.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.fileGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.fileGrid.RowTemplate.Height = 142;
			this.fileGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.fileGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.fileGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.fileGrid.ShowCellErrors = false;
			this.fileGrid.ShowCellToolTips = false;
			this.fileGrid.ShowEditingIcon = false;
			this.fileGrid.ShowRowErrors = false;
			this.fileGrid.Size = new System.Drawing.Size(588, 86);
			this.fileGrid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.fileGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.fileGrid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			this.fileGrid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.fileGrid.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.fileGrid.StateCommon.DataCell.Content.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fileGrid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(147)))));
			this.fileGrid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(147)))));
			this.fileGrid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.fileGrid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fileGrid.TabIndex = 7;
			this.fileGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CopyCellToClipboard);
			this.fileGrid.SelectionChanged += new System.EventHandler(this.ColorLinkCells);
			this.fileGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDrop);
			this.fileGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
			// 
			// GridIndexColumn
			// 
			this.GridIndexColumn.DataPropertyName = "imgPath";
			this.GridIndexColumn.HeaderText = "imgPath";
			this.GridIndexColumn.Name = "SelectedSourcePath";
			this.GridIndexColumn.ReadOnly = true;
			this.GridIndexColumn.Width = 200;
			// 
			// GridNameColumn
			// 
			this.GridNameColumn.DataPropertyName = "beforeTargetPath";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.GridNameColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.GridNameColumn.HeaderText = "beforeTargetPath";
			this.GridNameColumn.Name = "beforeTargetPath";
			this.GridNameColumn.ReadOnly = true;
			this.GridNameColumn.Width = 30;
			// 
			// GridTypeColumn
			// 
			this.GridTypeColumn.DataPropertyName = "targetSize";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.GridTypeColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.GridTypeColumn.HeaderText = "targetSize";
			this.GridTypeColumn.Name = "TargetSize";
			this.GridTypeColumn.ReadOnly = true;
			// 
			// GridSourceColumn
			// 
			this.GridSourceColumn.DataPropertyName = "imageFileExt";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.GridSourceColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.GridSourceColumn.HeaderText = "ImgDirCopyBackExePath";
			this.GridSourceColumn.Name = "GridSourceColumn";
			this.GridSourceColumn.ReadOnly = true;
			// 
			// GridTargetColumn
			// 
			this.GridTargetColumn.DataPropertyName = "beforeSavedPath";
			this.GridTargetColumn.HeaderText = "beforeSavedPath";
			this.GridTargetColumn.Name = "Column_BeforeSavedPath";
			this.GridTargetColumn.ReadOnly = true;
			this.GridTargetColumn.Width = 68;
			// 
			// GridLinkColumn
			// 
			this.GridLinkColumn.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.GridLinkColumn.DataPropertyName = "convertFmt";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
			this.GridLinkColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.GridLinkColumn.HeaderText = "convertFmt";
			this.GridLinkColumn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.GridLinkColumn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.GridLinkColumn.Name = "convertFmt";
			this.GridLinkColumn.ReadOnly = true;
			this.GridLinkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.GridLinkColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.GridLinkColumn.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
			this.GridLinkColumn.Width = 153;
			// 
			// GridTimeColumn
			// 
			this.GridTimeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.GridTimeColumn.DataPropertyName = "outputSavePath";
			this.GridTimeColumn.HeaderText = "outputSavePath";
			this.GridTimeColumn.Name = "OutputSavePath";
			this.GridTimeColumn.ReadOnly = true;
			// 
			// GridRatioColumn
			// 
			this.GridRatioColumn.DataPropertyName = "imgFile";
			this.GridRatioColumn.HeaderText = "imgFile";
			this.GridRatioColumn.Name = "imgFile";
			this.GridRatioColumn.ReadOnly = true;
			this.GridRatioColumn.Visible = false;
			// 
			// FileDataSet
			// 
			this.FileDataSet.DataSetName = "webpconvTable";
			this.FileDataSet.RemotingFormat = System.Data.SerializationFormat.Binary;
			this.FileDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.FileTable,
            this.ResultTable});
			// 
			// FileTable
			// 
			this.FileTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.FileNameColumn,
            this.FileSizeColumn,
            this.FileStatusColumn,
            this.FileOutputColumn,
            this.FileProgressColumn,
            this.IndexColumn,
            this.ResultStatusColumn,
            this.ResultTimeColumn});
			this.FileTable.RemotingFormat = System.Data.SerializationFormat.Binary;
			this.FileTable.TableName = "imgConvertProcessTable";
			// 
			// FileNameColumn
			// 
			this.FileNameColumn.ColumnName = "imgPath";
			// 
			// FileSizeColumn
			// 
			this.FileSizeColumn.Caption = "targetSize";
			this.FileSizeColumn.ColumnName = "targetSize";
			this.FileSizeColumn.DataType = typeof(long);
			// 
			// FileStatusColumn
			// 
			this.FileStatusColumn.ColumnName = "imageFileExt";
			this.FileStatusColumn.DataType = typeof(long);
			// 
			// FileOutputColumn
			// 
			this.FileOutputColumn.ColumnName = "beforeSavedPath";
			// 
			// FileProgressColumn
			// 
			this.FileProgressColumn.ColumnName = "outputSavePath";
			// 
			// IndexColumn
			// 
			this.IndexColumn.ColumnName = "beforeTargetPath";
			// 
			// ResultStatusColumn
			// 
			this.ResultStatusColumn.ColumnName = "convertFmt";
			// 
			// ResultTimeColumn
			// 
			this.ResultTimeColumn.ColumnName = "imgFile";
			// 
			// ResultTable
			// 
			this.ResultTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.ResultIdColumn,
            this.ResultNameColumn,
            this.ResultSourceColumn,
            this.ResultTargetColumn,
            this.ResultSizeColumn});
			this.ResultTable.RemotingFormat = System.Data.SerializationFormat.Binary;
			this.ResultTable.TableName = "optiPngMonitorTable";
			// 
			// ResultIdColumn
			// 
			this.ResultIdColumn.ColumnName = "imgPath";
			// 
			// ResultNameColumn
			// 
			this.ResultNameColumn.ColumnName = "targetSize";
			this.ResultNameColumn.DataType = typeof(long);
			// 
			// ResultSourceColumn
			// 
			this.ResultSourceColumn.ColumnName = "ImgDirCopyBackExePath";
			this.ResultSourceColumn.DataType = typeof(long);
			// 
			// ResultTargetColumn
			// 
			this.ResultTargetColumn.ColumnName = "beforeSavedPath";
			// 
			// ResultSizeColumn
			// 
			this.ResultSizeColumn.ColumnName = "outputSavePath";
			// 
			// TopFlashBar
			// 
			this.TopFlashBar.Alpha = 158;
			this.TopFlashBar.AnimationSpeed = 4;
			this.TopFlashBar.BackColor = System.Drawing.Color.RoyalBlue;
			this.TopFlashBar.BeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(130)))), ((int)(((byte)(9)))));
			this.TopFlashBar.CurrentValue = 0;
			this.TopFlashBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopFlashBar.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(160)))), ((int)(((byte)(9)))));
			this.TopFlashBar.FlashBarWidth = 115;
			this.TopFlashBar.FlashInterval = 101;
			this.TopFlashBar.Location = new System.Drawing.Point(0, 0);
			this.TopFlashBar.Maximum = 101;
			this.TopFlashBar.Name = "MainProgressBar";
			this.TopFlashBar.ProgressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(160)))), ((int)(((byte)(9)))));
			this.TopFlashBar.ProgressForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(162)))), ((int)(((byte)(9)))));
			this.TopFlashBar.Size = new System.Drawing.Size(588, 3);
			this.TopFlashBar.TabIndex = 31;
			// 
			// SettingsPage
			// 
			this.SettingsPage.AutoHiddenSlideSize = new System.Drawing.Size(115, 115);
			this.SettingsPage.Controls.Add(this.ResultPanel);
			this.SettingsPage.Controls.Add(this.BottomFlashBar);
			this.SettingsPage.Flags = 121;
			this.SettingsPage.LastVisibleSet = true;
			this.SettingsPage.MinimumSize = new System.Drawing.Size(29, 29);
			this.SettingsPage.Name = "kryptonPage3";
			this.SettingsPage.Size = new System.Drawing.Size(588, 110);
			this.SettingsPage.Text = "Option";
			this.SettingsPage.TextTitle = "kryptonPage3";
			this.SettingsPage.ToolTipTitle = "Page ToolTip";
			this.SettingsPage.UniqueName = "SettingPage";
			// 
			// ResultPanel
			// 
			this.ResultPanel.Controls.Add(this.SettingsPanel);
			this.ResultPanel.Controls.Add(this.ResultGrid);
			this.ResultPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResultPanel.Location = new System.Drawing.Point(0, 3);
			this.ResultPanel.Name = "panel3";
			this.ResultPanel.Size = new System.Drawing.Size(588, 86);
			this.ResultPanel.TabIndex = 31;
			// 
			// SettingsPanel
			// 
			this.SettingsPanel.AllowDrop = true;
			this.SettingsPanel.Controls.Add(this.ProgressLabel);
			this.SettingsPanel.Location = new System.Drawing.Point(34, 125);
			this.SettingsPanel.Name = "panel1";
			this.SettingsPanel.Size = new System.Drawing.Size(126, 85);
			this.SettingsPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
			this.SettingsPanel.TabIndex = 7;
			this.SettingsPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnResultFileDrop);
			this.SettingsPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnResultDragEnterEffect);
			// 
			// ProgressLabel
			// 
			this.ProgressLabel.AllowDrop = true;
			this.ProgressLabel.Location = new System.Drawing.Point(0, 0);
			this.ProgressLabel.Name = "HideTaskFieldOnPanel3";
			this.ProgressLabel.Size = new System.Drawing.Size(115, 132);
			this.ProgressLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.ProgressLabel.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProgressLabel.TabIndex = 7;
			this.ProgressLabel.Values.Text = "ここにフォルダ、ファイルをドラック＆ドロップ";
			this.ProgressLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnResultFileDrop);
			this.ProgressLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnResultDragEnterEffect);
			// 
			// ResultGrid
			// 
			this.ResultGrid.AllowDrop = true;
			this.ResultGrid.AllowUserToAddRows = false;
			this.ResultGrid.AllowUserToDeleteRows = false;
			this.ResultGrid.AllowUserToResizeColumns = false;
			this.ResultGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(169)))));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
			this.ResultGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.ResultGrid.AutoGenerateColumns = false;
			this.ResultGrid.CausesValidation = false;
			this.ResultGrid.ColumnHeadersHeight = 76;
			this.ResultGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridFileColumn,
            this.GridSizeColumn,
            this.GridStatusColumn,
            this.GridPathColumn,
            this.GridProgressColumn});
			this.ResultGrid.DataMember = "optiPngMonitorTable";
			this.ResultGrid.DataSource = this.FileDataSet;
			this.ResultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResultGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.ResultGrid.HideOuterBorders = true;
			this.ResultGrid.Location = new System.Drawing.Point(0, 0);
			this.ResultGrid.Margin = new System.Windows.Forms.Padding(4);
			this.ResultGrid.MultiSelect = false;
			this.ResultGrid.Name = "ResultGrid";
			this.ResultGrid.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
			this.ResultGrid.ReadOnly = true;
			this.ResultGrid.RowHeadersVisible = false;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
			this.ResultGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.ResultGrid.RowTemplate.Height = 142;
			this.ResultGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ResultGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ResultGrid.ShowCellErrors = false;
			this.ResultGrid.ShowCellToolTips = false;
			this.ResultGrid.ShowEditingIcon = false;
			this.ResultGrid.ShowRowErrors = false;
			this.ResultGrid.Size = new System.Drawing.Size(588, 86);
			this.ResultGrid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
			this.ResultGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.ResultGrid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
			this.ResultGrid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.ResultGrid.StateCommon.DataCell.Content.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResultGrid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(147)))));
			this.ResultGrid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(174)))));
			this.ResultGrid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.ResultGrid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResultGrid.TabIndex = 7;
			this.ResultGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnQueuePanelDrop);
			this.ResultGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnQueueDragEnter);
			// 
			// GridFileColumn
			// 
			this.GridFileColumn.DataPropertyName = "imgPath";
			this.GridFileColumn.HeaderText = "imgPath";
			this.GridFileColumn.Name = "GridFileColumn";
			this.GridFileColumn.ReadOnly = true;
			this.GridFileColumn.Width = 200;
			// 
			// GridSizeColumn
			// 
			this.GridSizeColumn.DataPropertyName = "targetSize";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle9.Format = "N0";
			dataGridViewCellStyle9.NullValue = null;
			this.GridSizeColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.GridSizeColumn.HeaderText = "targetSize";
			this.GridSizeColumn.Name = "GridSizeColumn";
			this.GridSizeColumn.ReadOnly = true;
			// 
			// GridStatusColumn
			// 
			this.GridStatusColumn.DataPropertyName = "ImgDirCopyBackExePath";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle10.Format = "N0";
			dataGridViewCellStyle10.NullValue = null;
			this.GridStatusColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.GridStatusColumn.HeaderText = "ImgDirCopyBackExePath";
			this.GridStatusColumn.Name = "GridStatusColumn";
			this.GridStatusColumn.ReadOnly = true;
			// 
			// GridPathColumn
			// 
			this.GridPathColumn.DataPropertyName = "beforeSavedPath";
			this.GridPathColumn.HeaderText = "beforeSavedPath";
			this.GridPathColumn.Name = "GridPathColumn";
			this.GridPathColumn.ReadOnly = true;
			this.GridPathColumn.Width = 66;
			// 
			// GridProgressColumn
			// 
			this.GridProgressColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.GridProgressColumn.DataPropertyName = "outputSavePath";
			this.GridProgressColumn.HeaderText = "outputSavePath";
			this.GridProgressColumn.Name = "GridProgressColumn";
			this.GridProgressColumn.ReadOnly = true;
			// 
			// BottomFlashBar
			// 
			this.BottomFlashBar.Alpha = 41;
			this.BottomFlashBar.AnimationSpeed = 4;
			this.BottomFlashBar.BackColor = System.Drawing.Color.RoyalBlue;
			this.BottomFlashBar.BeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(130)))), ((int)(((byte)(9)))));
			this.BottomFlashBar.CurrentValue = 0;
			this.BottomFlashBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.BottomFlashBar.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(160)))), ((int)(((byte)(9)))));
			this.BottomFlashBar.FlashBarWidth = 115;
			this.BottomFlashBar.FlashInterval = 101;
			this.BottomFlashBar.Location = new System.Drawing.Point(0, 0);
			this.BottomFlashBar.Maximum = 101;
			this.BottomFlashBar.Name = "MainProgressBarOnPanel3";
			this.BottomFlashBar.ProgressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(160)))), ((int)(((byte)(9)))));
			this.BottomFlashBar.ProgressForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(162)))), ((int)(((byte)(9)))));
			this.BottomFlashBar.Size = new System.Drawing.Size(588, 3);
			this.BottomFlashBar.TabIndex = 6;
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.Controls.Add(this.OpenButton);
			this.HeaderPanel.Controls.Add(this.OverlayPanel);
			this.HeaderPanel.Controls.Add(this.TitleLabel);
			this.HeaderPanel.Controls.Add(this.ClearButton);
			this.HeaderPanel.Controls.Add(this.StartButton);
			this.HeaderPanel.Controls.Add(this.progressGraph);
			this.HeaderPanel.Controls.Add(this.SlideMenuButton);
			this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
			this.HeaderPanel.Name = "panel5";
			this.HeaderPanel.Size = new System.Drawing.Size(606, 193);
			this.HeaderPanel.TabIndex = 8;
			this.HeaderPanel.Click += new System.EventHandler(this.OnFormClickHideMenu);
			this.HeaderPanel.MouseHover += new System.EventHandler(this.FocusHeaderPanel);
			this.HeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnHeaderMouseMove);
			// 
			// OpenButton
			// 
			this.OpenButton.BackColor = System.Drawing.Color.Transparent;
			this.OpenButton.EnableAutoGrayScale = false;
			this.OpenButton.Location = new System.Drawing.Point(31, 7);
			this.OpenButton.Margin = new System.Windows.Forms.Padding(0);
			this.OpenButton.MouseDownStateImage = global::WEBPconv.Properties.Resources.GetBitmap11();
			this.OpenButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("AddSelectFileButton.MouseDownStateImage2ND")));
			this.OpenButton.MouseNormalStateImage = global::WEBPconv.Properties.Resources.GetBitmap12();
			this.OpenButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("AddSelectFileButton.MouseNormalStateImage2ND")));
			this.OpenButton.MouseOverStateImage = global::WEBPconv.Properties.Resources.GetBitmap13();
			this.OpenButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("AddSelectFileButton.MouseOverStateImage2ND")));
			this.OpenButton.Name = "AddSelectFileButton";
			this.OpenButton.Size = new System.Drawing.Size(57, 57);
			this.OpenButton.TabIndex = 175;
			this.OpenButton.Click += new System.EventHandler(this.ChooseFiles);
			// 
			// OverlayPanel
			// 
			this.OverlayPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(1)))), ((int)(((byte)(72)))));
			this.OverlayPanel.Location = new System.Drawing.Point(104, 5);
			this.OverlayPanel.Name = "panel6";
			this.OverlayPanel.Size = new System.Drawing.Size(1, 176);
			this.OverlayPanel.TabIndex = 152;
			// 
			// TitleLabel
			// 
			this.TitleLabel.Location = new System.Drawing.Point(141, 2);
			this.TitleLabel.Name = "AddSelectedFileDrag";
			this.TitleLabel.Size = new System.Drawing.Size(177, 40);
			this.TitleLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.TitleLabel.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitleLabel.TabIndex = 172;
			this.TitleLabel.Values.Text = "ここにフォルダ、ファイルをドラック＆ドロップ";
			// 
			// ClearButton
			// 
			this.ClearButton.BackColor = System.Drawing.Color.Transparent;
			this.ClearButton.EnableAutoGrayScale = false;
			this.ClearButton.Location = new System.Drawing.Point(111, 6);
			this.ClearButton.Margin = new System.Windows.Forms.Padding(0);
			this.ClearButton.MouseDownStateImage = global::WEBPconv.Properties.Resources.GetBitmap15();
			this.ClearButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("Auto_Optimization_Button_Maximum.MouseDownStateImage2ND")));
			this.ClearButton.MouseNormalStateImage = global::WEBPconv.Properties.Resources.GetBitmap16();
			this.ClearButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("Auto_Optimization_Button_Maximum.MouseNormalStateImage2ND")));
			this.ClearButton.MouseOverStateImage = global::WEBPconv.Properties.Resources.GetBitmap17();
			this.ClearButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("Auto_Optimization_Button_Maximum.MouseOverStateImage2ND")));
			this.ClearButton.Name = "Auto_Optimization_Button_Maximum";
			this.ClearButton.Size = new System.Drawing.Size(57, 57);
			this.ClearButton.TabIndex = 68;
			this.ClearButton.Click += new System.EventHandler(this.OnClearButtonClick);
			// 
			// StartButton
			// 
			this.StartButton.BackColor = System.Drawing.Color.Transparent;
			this.StartButton.EnableAutoGrayScale = false;
			this.StartButton.Location = new System.Drawing.Point(45, 31);
			this.StartButton.Margin = new System.Windows.Forms.Padding(0);
			this.StartButton.MouseDownStateImage = global::WEBPconv.Properties.Resources.GetBitmap07();
			this.StartButton.MouseDownStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap01();
			this.StartButton.MouseNormalStateImage = global::WEBPconv.Properties.Resources.GetBitmap08();
			this.StartButton.MouseNormalStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap03();
			this.StartButton.MouseOverStateImage = global::WEBPconv.Properties.Resources.GetBitmap09();
			this.StartButton.MouseOverStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap04();
			this.StartButton.Name = "Auto_Optimization_Button_Minimum";
			this.StartButton.Size = new System.Drawing.Size(57, 57);
			this.StartButton.TabIndex = 31;
			this.StartButton.Click += new System.EventHandler(this.OnStartButtonClick);
			// 
			// progressGraph
			// 
			this.progressGraph.AlertColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(9)))));
			this.progressGraph.AlreadyShowBackground = false;
			this.progressGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(99)))));
			this.progressGraph.CounterFont = new System.Drawing.Font("微软雅黑", 13F);
			this.progressGraph.CounterFontColor = System.Drawing.Color.Gray;
			this.progressGraph.CurrentValue = 0;
			this.progressGraph.EasingAmount = 31;
			this.progressGraph.EasingSpeed = 118;
			this.progressGraph.InnerDiameterOffset = new System.Drawing.Point(0, 0);
			this.progressGraph.IsLoadingAnimation = false;
			this.progressGraph.Location = new System.Drawing.Point(145, 0);
			this.progressGraph.Maximum = 101;
			this.progressGraph.Name = "Count_Remained_Task";
			this.progressGraph.NewDesign = true;
			this.progressGraph.NewDesignRingWidth = 1;
			this.progressGraph.PieBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(26)))));
			this.progressGraph.PieForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(9)))));
			this.progressGraph.RichShowBackMode = true;
			this.progressGraph.Size = new System.Drawing.Size(27, 27);
			this.progressGraph.SyncInOutColor = false;
			this.progressGraph.TabIndex = 81;
			this.progressGraph.TextOffset = new System.Drawing.Point(0, 0);
			this.progressGraph.VisibleCounter = false;
			// 
			// SlideMenuButton
			// 
			this.SlideMenuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.SlideMenuButton.BackColor = System.Drawing.Color.Transparent;
			this.SlideMenuButton.EnableAutoGrayScale = false;
			this.SlideMenuButton.Location = new System.Drawing.Point(180, 142);
			this.SlideMenuButton.Margin = new System.Windows.Forms.Padding(0);
			this.SlideMenuButton.MouseDownStateImage = global::WEBPconv.Properties.Resources.GetBitmap05();
			this.SlideMenuButton.MouseDownStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap05();
			this.SlideMenuButton.MouseNormalStateImage = global::WEBPconv.Properties.Resources.GetBitmap06();
			this.SlideMenuButton.MouseNormalStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap14();
			this.SlideMenuButton.MouseOverStateImage = global::WEBPconv.Properties.Resources.GetBitmap10();
			this.SlideMenuButton.MouseOverStateImage2ND = global::WEBPconv.Properties.Resources.GetBitmap10();
			this.SlideMenuButton.Name = "RemoveAllSelectFileButton";
			this.SlideMenuButton.Size = new System.Drawing.Size(69, 51);
			this.SlideMenuButton.TabIndex = 7;
			this.SlideMenuButton.Click += new System.EventHandler(this.OnSlideMenuButtonClick);
			// 
			// slideMenu
			// 
			this.slideMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(150)))));
			this.slideMenu.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.slideMenu.CausesValidation = false;
			this.slideMenu.DownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(13)))), ((int)(((byte)(181)))));
			this.slideMenu.Font = new System.Drawing.Font("微软雅黑", 8.25F);
			this.slideMenu.ItemHeight = 54;
			this.slideMenu.Location = new System.Drawing.Point(118, 6);
			this.slideMenu.Margin = new System.Windows.Forms.Padding(0);
			this.slideMenu.MenuListAutoScroll = false;
			this.slideMenu.MenuWidth = 166;
			this.slideMenu.MovingAmount = 6;
			this.slideMenu.Name = "checkedOptionPanel";
			this.slideMenu.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.slideMenu.NormalTextColor = System.Drawing.Color.LightGray;
			this.slideMenu.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(9)))));
			this.slideMenu.OverTextColor = System.Drawing.Color.White;
			this.slideMenu.Size = new System.Drawing.Size(39, 6);
			this.slideMenu.SlideTimeSpan = 2;
			this.slideMenu.TabIndex = 31;
			// 
			// OpenDialog
			// 
			this.OpenDialog.Multiselect = true;
			// 
			// WEBPconvForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(632, 206);
			this.Controls.Add(this.ToolbarPanel);
			this.Controls.Add(this.StatusBar);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(639, 213);
			this.Name = "WEBP_Convert";
			this.Palette = this.Palette;
			this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StateCommon.Header.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.Normal;
			this.StateCommon.Header.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))));
			this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.StateCommon.OverlayHeaders = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.Text = "画像エンコード 最適化ソフトウェア";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosedSaveSettings);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Shown += new System.EventHandler(this.OnStartAnimation);
			this.Resize += new System.EventHandler(this.OnFormResize);
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarPanel)).EndInit();
			this.ToolbarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ContentPanel)).EndInit();
			this.ContentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TabNavigator)).EndInit();
			this.TabNavigator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ConvertPage)).EndInit();
			this.ConvertPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FileDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FileTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResultTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SettingsPage)).EndInit();
			this.SettingsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ResultPanel)).EndInit();
			this.ResultPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SettingsPanel)).EndInit();
			this.SettingsPanel.ResumeLayout(false);
			this.SettingsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HeaderPanel)).EndInit();
			this.HeaderPanel.ResumeLayout(false);
			this.HeaderPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
