using App.Resources2;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Drawing;
using System.Windows.Forms;
using VXNFramework.Async;

namespace WEBPconv
{
    public partial class WEBPconvForm : KryptonForm
    {
        /// <summary>
        ///  このフォームで使用されているすべてのリソースに対し、クリーンアップを実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the disposing path. The finalizer path goes straight
            // to the base class.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FocusHeaderPanel(object sender, EventArgs e)
        {
            // With the slide menu hidden this handler does nothing, so focus stays where it is.
            if (!slideMenu.IsMenuShown)
            {
                return;
            }
            if (!HeaderPanel.Focused)
            {
                HeaderPanel.Select();
            }
        }

        private void ChooseFiles(object sender, EventArgs e)
        {
            // Cleared so that a name picked earlier is not preselected. Filter and Title are set
            // again on every call because both tabs share this one dialog.
            OpenDialog.FileName = "";
            if (TabNavigator.SelectedIndex == 0)
            {
                OpenDialog.Filter = ResourceLoader.GetCachedString(32415);
                OpenDialog.Title = ResourceLoader.GetCachedString(32460);
                if (OpenDialog.ShowDialog() == DialogResult.OK)
                {
                    ProcessDroppedPaths(OpenDialog.FileNames);
                }
            }
            else
            {
                OpenDialog.Filter = ResourceLoader.GetCachedString(32316);
                OpenDialog.Title = ResourceLoader.GetCachedString(32280);
                if (OpenDialog.ShowDialog() == DialogResult.OK)
                {
                    QueueDroppedFiles(OpenDialog.FileNames);
                }
            }
        }

        private void ColorLinkCells(object sender, EventArgs e)
        {
            this.SuspendLayout();
            foreach (DataGridViewRow row in fileGrid.Rows)
            {
                LinkCellStyler styler = new LinkCellStyler();
                styler.Row = row;
                VXNAsync.Invoker(this, new Action(styler.ApplyLinkColors));
            }
            // Checking that the count is above the index guarantees that SelectedRows has an
            // element at that index.
            if (fileGrid.SelectedRows.Count > ResourceData.GetInt32(11))
            {
                DataGridViewLinkCell linkCell = (DataGridViewLinkCell)fileGrid.SelectedRows[ResourceData.GetInt32(11)].Cells[ResourceData.GetInt32(15)];
                linkCell.ActiveLinkColor = Color.White;
                linkCell.LinkColor = Color.White;
            }
            this.ResumeLayout();
        }
    }
}
