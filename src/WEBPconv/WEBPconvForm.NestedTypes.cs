/*
 * Helper objects for WEBPconvForm that hold the form reference and per-row data, so their methods
 * can be passed as parameterless delegates to grid updates, animations and thread switches. Two
 * summary classes total the original and converted byte counts from fileGrid or ResultGrid and
 * scale the difference using thresholds from ResourceData. After the progress graph fades out,
 * they animate the pie and write a status line. The other classes write the status or size cells
 * of one grid row, add DataTable rows for scanned files, scroll the grids, build the slide menu,
 * run the steps of the entrance storyboard and handle the update-check dialog.
 */
using App.Resources2;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Events;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.VersionCheck;
using VXNFramework.Threads;
using VXNFramework.VNVersionService;

namespace WEBPconv
{
    public partial class WEBPconvForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private sealed partial class FileSummary
        {
            /// <summary>
            /// These are running totals filled by CalculateSizes. SizeProgressUpdater reads them
            /// later as the pie's maximum and its target value.
            /// </summary>
            public long OriginalBytes;

            public long ConvertedBytes;

            public WEBPconvForm Owner;

            /// <summary>
            /// Sums sizes over the fileGrid rows, then picks a scale for the difference. A value
            /// above GetDouble(0) and up to GetDouble(3) is divided once by GetDouble(4). A value
            /// above GetDouble(3) is divided twice. Any other value stays in raw bytes with string
            /// 25659.
            /// </summary>
            public void CalculateSizes()
            {
                SizeProgressUpdater updater = new SizeProgressUpdater();
                updater.Parent = this;

                foreach (DataGridViewRow row in Owner.fileGrid.Rows)
                {
                    object converted = row.Cells[3].Value;

                    // Rows with no converted size hold DBNull in cell 3. Such rows are left out of
                    // both totals, so files that are not yet converted don't change the result.
                    if (converted is DBNull)
                    {
                        continue;
                    }

                    // Both cells must hold boxed long values, because unboxing any other type
                    // throws InvalidCastException.
                    OriginalBytes += (long)row.Cells[2].Value;
                    ConvertedBytes += (long)converted;
                }

                // This is the number of bytes saved, stored as a double so it can be scaled. For
                // example, totals of 5000 original and 3000 converted give 2000.
                updater.Ratio = OriginalBytes - ConvertedBytes;
                updater.Text = ResourceLoader.GetCachedString(25659);

                // The upper bound is inclusive: a value equal to GetDouble(3) takes this branch,
                // and anything larger takes the next one.
                if (updater.Ratio > ResourceData.GetDouble(0) && updater.Ratio <= ResourceData.GetDouble(3))
                {
                    updater.Ratio = updater.Ratio / ResourceData.GetDouble(4);
                    updater.Text = ResourceLoader.GetCachedString(25642);
                }
                else if (updater.Ratio > ResourceData.GetDouble(3))
                {
                    updater.Ratio = updater.Ratio / ResourceData.GetDouble(4) / ResourceData.GetDouble(4);
                    updater.Text = ResourceLoader.GetCachedString(25624);
                }

                // UpdateProgress is the fade's completion callback, so the pie is set up again
                // only once the fade ends.
                Owner.progressGraph.Fadeout(ResourceData.GetInt32(34), new Action(updater.UpdateProgress));
            }

            /// <summary>
            /// CalculateSizes fixes Ratio and Text before the fade starts. ShowCompletion reads
            /// both of them later.
            /// </summary>
            internal sealed class SizeProgressUpdater
            {
                public FileSummary Parent;

                public double Ratio;

                public string Text;

                public void UpdateProgress()
                {
                    // The pie's range is the original total and its animated value is the
                    // converted total, so the filled share is converted divided by original.
                    Parent.Owner.progressGraph.Maximum = (int)Parent.OriginalBytes;
                    Parent.Owner.progressGraph.PieForeColor = Parent.Owner.ShadowColor;
                    Parent.Owner.progressGraph.AlertColor = Parent.Owner.ShadowColor;
                    Parent.Owner.progressGraph.AnimatePie((int)Parent.ConvertedBytes, null);
                    VXNAsync.Invoker(Parent.Owner, new Action(ShowCompletion));
                }

                public void ShowCompletion()
                {
                    Parent.Owner.TitleLabel.Text = ResourceLoader.GetCachedString(31859);
                    // The status line is made of prefix 25718, then Ratio formatted with 25700,
                    // then the unit text chosen in CalculateSizes.
                    Parent.Owner.SetStatusText(string.Concat(ResourceLoader.GetCachedString(25718), Ratio.ToString(ResourceLoader.GetCachedString(25700)), Text));
                }
            }
        }

        /// <summary>
        /// Captures one processed item so that ScrollToRow can run later with no arguments.
        /// </summary>
        private sealed class ProcessingState
        {
            public WEBPconvForm Owner;

            public VXNParallelProcessor<ConversionJob>.ProcessEventArg Item;

            /// <summary>
            /// Scrolls fileGrid so that the row before the item's row is at the top. Rows 0 and 1
            /// are put at the top as they are, while row 5 puts row 4 at the top.
            /// </summary>
            public void ScrollToRow()
            {
                int index = Item.item.Index;

                // The test is true only for index 2 or more, so row 1 is never stepped back to row
                // 0.
                if (index - 1 > 0)
                {
                    index -= 1;
                }

                Owner.fileGrid.FirstDisplayedScrollingRowIndex = index;
            }
        }

        private sealed class ConvertContext
        {
            /// <summary>
            /// This is the ResultGrid row that every setter here writes to, and that
            /// ProgressTracker also writes to.
            /// </summary>
            public int RowIndex;

            public WEBPconvForm Owner;

            /// <summary>
            /// Every setter here writes only column 3 of RowIndex. The decoder, move and clean-up
            /// error states show the same text.
            /// </summary>
            public void SetCancelledStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25730);
            }

            public void SetNotFoundStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25737);
            }

            public void SetConvertingStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25952);
            }

            public void SetDecoderErrorStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25849);
            }

            public void SetMoveErrorStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25849);
            }

            public void SetCleanupErrorStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25849);
            }

            public void SetFailedStatus()
            {
                Owner.ResultGrid[3, RowIndex].Value = ResourceLoader.GetCachedString(25826);
            }
        }

        private sealed class ProgressTracker
        {
            public ConvertContext Parent;

            public long Bytes;

            public double Ratio;

            /// <summary>
            /// Column 2 gets the raw byte count. Column 3 gets Ratio formatted with 25808 followed
            /// by suffix 25799, which replaces any status text a ConvertContext setter put there.
            /// </summary>
            public void WriteSizeCells()
            {
                Parent.Owner.ResultGrid[2, Parent.RowIndex].Value = Bytes;
                Parent.Owner.ResultGrid[3, Parent.RowIndex].Value = Ratio.ToString(ResourceLoader.GetCachedString(25808)) + ResourceLoader.GetCachedString(25799);
            }
        }

        private sealed class RowStatusSetter
        {
            public DataGridViewRow Row;

            /// <summary>
            /// Overwrites cell 3 of the held row with string 25753, whichever grid the row belongs
            /// to.
            /// </summary>
            public void ClearStatusCell()
            {
                Row.Cells[3].Value = ResourceLoader.GetCachedString(25753);
            }
        }

        private sealed class ResultSummary
        {
            public long OriginalBytes;

            public long ConvertedBytes;

            public WEBPconvForm Owner;

            /// <summary>
            /// Uses the same totals, skipping rule and scaling as FileSummary.CalculateSizes, but
            /// reads ResultGrid columns 1 and 2. The difference here is converted minus original.
            /// </summary>
            public void SummarizeRows()
            {
                ResultProgressUpdater updater = new ResultProgressUpdater();
                updater.Parent = this;

                foreach (DataGridViewRow row in Owner.ResultGrid.Rows)
                {
                    object converted = row.Cells[2].Value;

                    if (converted is DBNull)
                    {
                        continue;
                    }

                    OriginalBytes += (long)row.Cells[1].Value;
                    ConvertedBytes += (long)converted;
                }

                updater.Ratio = ConvertedBytes - OriginalBytes;
                updater.Text = ResourceLoader.GetCachedString(25679);

                if (updater.Ratio > ResourceData.GetDouble(0) && updater.Ratio <= ResourceData.GetDouble(3))
                {
                    updater.Ratio = updater.Ratio / ResourceData.GetDouble(4);
                    updater.Text = ResourceLoader.GetCachedString(25681);
                }
                else if (updater.Ratio > ResourceData.GetDouble(3))
                {
                    updater.Ratio = updater.Ratio / ResourceData.GetDouble(4) / ResourceData.GetDouble(4);
                    updater.Text = ResourceLoader.GetCachedString(26558);
                }

                // AnimateProgress runs only after the fade ends, just as in FileSummary.
                Owner.progressGraph.Fadeout(ResourceData.GetInt32(34), new Action(updater.AnimateProgress));
            }

            internal sealed class ResultProgressUpdater
            {
                public ResultSummary Parent;

                public double Ratio;

                public string Text;

                public void AnimateProgress()
                {
                    // Sets up the same pie as SizeProgressUpdater, but from this summary's totals.
                    Parent.Owner.progressGraph.Maximum = (int)Parent.OriginalBytes;
                    Parent.Owner.progressGraph.PieForeColor = Parent.Owner.ShadowColor;
                    Parent.Owner.progressGraph.AlertColor = Parent.Owner.ShadowColor;
                    Parent.Owner.progressGraph.AnimatePie((int)Parent.ConvertedBytes, null);
                    VXNAsync.Invoker(Parent.Owner, new Action(ShowFinished));
                }

                public void ShowFinished()
                {
                    Parent.Owner.TitleLabel.Text = ResourceLoader.GetCachedString(31859);
                    // The status line is built the same way as in ShowCompletion, with the unit
                    // chosen in SummarizeRows.
                    Parent.Owner.SetStatusText(string.Concat(ResourceLoader.GetCachedString(25718), Ratio.ToString(ResourceLoader.GetCachedString(25700)), Text));
                }
            }
        }

        private sealed class ResultScrollState
        {
            public int Index;

            public WEBPconvForm Owner;

            /// <summary>
            /// Unlike ScrollToRow, this puts Index at the top with no offset. WinForms throws
            /// ArgumentOutOfRangeException if Index is outside the grid's rows.
            /// </summary>
            public void ScrollToIndex()
            {
                Owner.ResultGrid.FirstDisplayedScrollingRowIndex = Index;
            }
        }

        private sealed class StatusUpdate
        {
            public WEBPconvForm Owner;

            public string Text;

            /// <summary>
            /// Writes the held Text to StatusLabel. Because the text is captured in the object, the
            /// write can be passed around as a parameterless delegate.
            /// </summary>
            public void SetTitle()
            {
                Owner.StatusLabel.Text = Text;
            }
        }

        private sealed class DropHandler
        {
            public WEBPconvForm Owner;

            public string[] Paths;

            /// <summary>
            /// Scans each dropped path on the calling thread, then updates the buttons through
            /// Invoke. The Invoke is skipped until the form has a handle, because Control.Invoke
            /// throws without one.
            /// </summary>
            public void RefreshList()
            {
                foreach (string path in Paths)
                {
                    Owner.ScanDirectory(path);
                }

                if (Owner.IsHandleCreated)
                {
                    Owner.Invoke(new MethodInvoker(UpdateNavigationButtons));
                }
            }

            private void UpdateNavigationButtons()
            {
                // If fileGrid has rows, Start and Clear are enabled; if it is empty, MainPanel is
                // shown instead.
                if (Owner.fileGrid.Rows.Count > 0)
                {
                    Owner.StartButton.EnabledButton = true;
                    Owner.ClearButton.EnabledButton = true;
                }

                if (Owner.fileGrid.Rows.Count == 0)
                {
                    Owner.MainPanel.Visible = true;
                }
            }
        }

        private sealed class ListRowContext
        {
            public WEBPconvForm Owner;

            public string FilePath;
        }

        private sealed class FileExtensionInfo
        {
            public string Extension;
        }

        /// <summary>
        /// Builds one FileTable row from a scanned file. ListRowContext and FileExtensionInfo
        /// supply the path and extension that are shared by the files of one scan.
        /// </summary>
        private sealed class FileRowAdder
        {
            public FileExtensionInfo ExtensionInfo;

            public ListRowContext Context;

            public string FileName;

            public FileInfo FileInfo;

            public void AddFileRow()
            {
                DataRowCollection rows = Context.Owner.FileTable.Rows;
                object[] values = new object[6];
                values[0] = FileName;
                values[1] = FileInfo.Length;
                // Slot 2 is left null and slot 3 gets an empty string. The values go in as name,
                // length, slot 2, slot 3, source path, extension.
                values[3] = "";
                values[4] = Context.FilePath;
                values[5] = ExtensionInfo.Extension;
                rows.Add(values);
            }
        }

        /// <summary>
        /// Each Show method passes one visibility change to VXNAsync.Invoker for the form and then
        /// calls the storyboard's CallbackHandler. PlayBackAnimation instead hands CallbackHandler
        /// to ShowBackDiameter rather than calling it directly.
        /// </summary>
        private sealed class FadeAnimation
        {
            public VXNStoryBoard StoryBoard;

            public WEBPconvForm Owner;

            public void ShowMainPanel()
            {
                VXNAsync.Invoker(Owner, new Action(ApplyMainPanelVisibility));
                StoryBoard.CallbackHandler();
            }

            public void ShowSidePanel()
            {
                VXNAsync.Invoker(Owner, new Action(ApplySidePanelVisibility));
                StoryBoard.CallbackHandler();
            }

            public void ShowPrimaryButton()
            {
                VXNAsync.Invoker(Owner, new Action(ApplyPrimaryButtonState));
                StoryBoard.CallbackHandler();
            }

            public void ShowSecondaryButton()
            {
                VXNAsync.Invoker(Owner, new Action(ApplySecondaryButtonState));
                StoryBoard.CallbackHandler();
            }

            public void ShowStatusPanel()
            {
                VXNAsync.Invoker(Owner, new Action(ApplyStatusPanelVisibility));
                StoryBoard.CallbackHandler();
            }

            public void PlayBackAnimation()
            {
                Owner.progressGraph.ShowBackDiameter(new Action(StoryBoard.CallbackHandler));
            }

            private void ApplyMainPanelVisibility()
            {
                Owner.OverlayPanel.Visible = true;
            }

            private void ApplySidePanelVisibility()
            {
                Owner.OpenButton.Visible = true;
            }

            /// <summary>
            /// Start and Clear appear disabled at first. DropHandler or ActionListUpdater enables
            /// them once the grid has rows.
            /// </summary>
            private void ApplyPrimaryButtonState()
            {
                Owner.StartButton.Visible = true;
                Owner.StartButton.EnabledButton = false;
            }

            private void ApplySecondaryButtonState()
            {
                Owner.ClearButton.Visible = true;
                Owner.ClearButton.EnabledButton = false;
            }

            private void ApplyStatusPanelVisibility()
            {
                Owner.TitleLabel.Visible = true;
            }
        }

        private sealed class MenuItemAdder
        {
            public VXNSlideMenuItem FirstMenuItem;

            public VXNSlideMenuItem SecondMenuItem;

            public VXNSlideMenuItem ThirdMenuItem;

            public WEBPconvForm Owner;

            public void AddFirstItem()
            {
                Owner.slideMenu.AddItem(FirstMenuItem);
            }

            /// <summary>
            /// SecondMenuItem is added only when IsRecursive is true. ThirdMenuItem is always added
            /// after it, so the menu's order depends on that flag.
            /// </summary>
            public void AddOptionalItems()
            {
                if (Owner.IsRecursive)
                {
                    Owner.slideMenu.AddItem(SecondMenuItem);
                }
                Owner.slideMenu.AddItem(ThirdMenuItem);
            }
        }

        private sealed class VersionCheckResult
        {
            public bool HasUpdate;

            public VersionResponse Response;
        }

        private sealed class UpdateCheck
        {
            public VersionCheckResult Result;

            public VXNVersionCheckFormEX Dialog;

            /// <summary>
            /// On Cancel, the dialog only closes. On Yes, the download link is opened and HasUpdate
            /// is cleared before closing. Any other result leaves the dialog open.
            /// </summary>
            public void HandleDialogResult(object sender, VXNDialogResultEventArgs e)
            {
                if (e.Result == DialogResult.Cancel)
                {
                    Dialog.Close();
                    return;
                }

                if (e.Result == DialogResult.Yes)
                {
                    Uri downloadUri;
                    // Only an absolute http or https URI is passed to Process.Start. Any other
                    // value is not opened, but HasUpdate is still cleared and the dialog closed.
                    if (Uri.TryCreate(Result.Response.DOWNLOAD_URI, UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        Process.Start(downloadUri.AbsoluteUri);
                    }
                    Result.HasUpdate = false;
                    Dialog.Close();
                }
            }
        }

        private sealed class ActionListUpdater
        {
            public WEBPconvForm Owner;

            public string[] Paths;

            /// <summary>
            /// Works like DropHandler but for ResultGrid. It scans each path with
            /// ScanQueuedDirectory, then updates the buttons through Invoke once the form has a
            /// handle, and shows SettingsPanel when ResultGrid has no rows.
            /// </summary>
            public void RefreshListItems()
            {
                foreach (string path in Paths)
                {
                    Owner.ScanQueuedDirectory(path);
                }

                if (Owner.IsHandleCreated)
                {
                    Owner.Invoke(new MethodInvoker(UpdateActionButtons));
                }
            }

            private void UpdateActionButtons()
            {
                if (Owner.ResultGrid.Rows.Count > 0)
                {
                    Owner.StartButton.EnabledButton = true;
                    Owner.ClearButton.EnabledButton = true;
                }

                if (Owner.ResultGrid.Rows.Count == 0)
                {
                    Owner.SettingsPanel.Visible = true;
                }
            }
        }

        private sealed class ListFileContext
        {
            public WEBPconvForm Owner;

            public string FilePath;
        }

        private sealed class ConvertItem
        {
            public ListFileContext Context;

            public string Name;

            public FileInfo FileInfo;

            /// <summary>
            /// Adds five values to ResultTable: name, length, slot 2 left null, an empty slot 3 and
            /// the source path. Unlike FileRowAdder, it adds no extension value.
            /// </summary>
            public void AddResultRow()
            {
                DataRowCollection rows = Context.Owner.ResultTable.Rows;
                object[] values = new object[5];
                values[0] = Name;
                values[1] = FileInfo.Length;
                values[3] = "";
                values[4] = Context.FilePath;
                rows.Add(values);
            }
        }

        private sealed class LinkCellStyler
        {
            public DataGridViewRow Row;

            /// <summary>
            /// Cell 5 must be a DataGridViewLinkCell, or the cast throws. Both link colors are set
            /// to the same gray, with all three channels taken from ResourceData.GetInt32(28).
            /// </summary>
            public void ApplyLinkColors()
            {
                ((DataGridViewLinkCell)Row.Cells[5]).ActiveLinkColor = Color.FromArgb(ResourceData.GetInt32(28), ResourceData.GetInt32(28), ResourceData.GetInt32(28));
                ((DataGridViewLinkCell)Row.Cells[5]).LinkColor = Color.FromArgb(ResourceData.GetInt32(28), ResourceData.GetInt32(28), ResourceData.GetInt32(28));
            }
        }

        /// <summary>
        /// The work item type for VXNParallelProcessor, pairing a file path with an index.
        /// </summary>
        private struct ConversionJob
        {
            public string Path;

            public int Index;
        }
    }
}
