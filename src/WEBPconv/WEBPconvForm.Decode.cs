/*
 * Decodes the files listed in the result grid by running an external decoder process once per job
 * on a background processor, optionally re-encoding its output through GDI+, and moving the result
 * into an output folder. OnStartButtonClick leads to ApplySettings, which copies the current
 * Config values into form fields, picks the output folder, queues the grid rows on the UI thread
 * and then starts RunProcessor asynchronously. The processor calls DecodeFile for each job,
 * ReportProgress after each one and DetachProcessor when all are done. Worker code touches grid
 * rows only through VXNAsync.Invoker, and stopRequested lets a second Start click skip the
 * remaining jobs. The file also copies a file's Base64 text to the clipboard and accepts dropped
 * files.
 */
using App.Resources2;
using static WEBPconv.Config;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Dialog;
using VXNFramework.Graphic;
using VXNFramework.Threads;
using VXNFramework.Utilities;
using ComponentFactory.Krypton.Toolkit;

namespace WEBPconv
{
    public partial class WEBPconvForm : KryptonForm
    {
        /// <summary>
        /// Runs on a processor thread for one job. Every exit path sets the row's status through
        /// the UI thread. The early returns cover a stop request, a missing source, a nonzero exit
        /// code and a failed move. The settings it reads (OutputFormat, DitherStrength,
        /// AlphaForDec, EnableFilterForDec, outputFolder) must already have been set by
        /// ApplySettings.
        /// </summary>
        void DecodeFile(ConversionJob job)
        {
            string path;
            string inputCopy;

            string outPath;

            string decodedPath;

            Bitmap bmp;

            int exitCode;

            long originalSize;

            // The context ties each status setter, run later on the UI thread, to this job's grid
            // row.
            ConvertContext context = new ConvertContext();
            context.Owner = this;
            context.RowIndex = job.Index;

            path = job.Path;

            // stopRequested is set when Start is clicked again during a run or the list is
            // cleared. Any job reached afterwards is marked without starting the decoder.
            if (stopRequested)
            {
                VXNAsync.Invoker(this, new Action(context.SetCancelledStatus));
                return;
            }

            if (!File.Exists(path))
            {
                VXNAsync.Invoker(this, new Action(context.SetNotFoundStatus));
                return;
            }

            VXNAsync.Invoker(this, new Action(context.SetConvertingStatus));

            Process NetProcess = new Process();
            try
            {
                // The decoder reads a copy under a random temp name, so the source file is never
                // handed to the external process.
                inputCopy = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
                inputCopy = Path.ChangeExtension(inputCopy, ".para");

                decodedPath = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), string.Format("TEMP_{0}", Path.GetRandomFileName()));

                File.Copy(path, inputCopy, true);

                // The name comes from the source and the extension from the switch below. For
                // example, "C:\in\photo.webp" with outputFolder "D:\out" becomes
                // "D:\out\photo.webp", and then "D:\out\photo.jpg" for JPEG.
                outPath = Path.Combine(outputFolder, Path.GetFileName(path));

                NetProcess.StartInfo.FileName = "webp2para.exe";

                // Arguments starts empty, so each option is appended in order with +=.
                NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(31919);

                // A strength of zero adds a fixed option. Any other value is placed between two
                // resource strings, so a strength of 3 puts "3" between them.
                if (DitherStrength == 0)
                {
                    NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(31834);
                }
                else
                {
                    NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(31823) + DitherStrength + ResourceLoader.GetCachedString(32088);
                }

                if (AlphaForDec)
                {
                    NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(32694);
                }

                if (!EnableFilterForDec)
                {
                    NetProcess.StartInfo.Arguments += " -nofilter";
                }

                // Each temp path is wrapped between an opening resource string and the same
                // closing string 31912.
                NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(31914) + inputCopy + ResourceLoader.GetCachedString(31912);
                NetProcess.StartInfo.Arguments += ResourceLoader.GetCachedString(31893) + decodedPath + ResourceLoader.GetCachedString(31912);

                // Sets the final extension and any extra decoder flag. An unlisted format falls
                // back to .png, just like PNG.
                switch (OutputFormat)
                {
                    case FormatType.JPEG:
                        outPath = Path.ChangeExtension(outPath, ".jpg");
                        NetProcess.StartInfo.Arguments += " -jpeg";
                        break;
                    case FormatType.PNG:
                        outPath = Path.ChangeExtension(outPath, ".png");
                        break;
                    case FormatType.GIF:
                        outPath = Path.ChangeExtension(outPath, ".gif");
                        NetProcess.StartInfo.Arguments += " -jpeg";
                        break;
                    case FormatType.TIFF:
                        outPath = Path.ChangeExtension(outPath, ".tif");
                        NetProcess.StartInfo.Arguments += " -tiff";
                        break;
                    case FormatType.BMP:
                        outPath = Path.ChangeExtension(outPath, ".bmp");
                        NetProcess.StartInfo.Arguments += " -jpeg";
                        break;
                    default:
                        outPath = Path.ChangeExtension(outPath, ".png");
                        break;
                }

                NetProcess.StartInfo.CreateNoWindow = true;

                // Redirecting standard error and output requires UseShellExecute to be false.
                NetProcess.StartInfo.UseShellExecute = false;
                NetProcess.StartInfo.RedirectStandardError = true;
                NetProcess.StartInfo.RedirectStandardOutput = true;
                NetProcess.StartInfo.RedirectStandardInput = false;
                NetProcess.Start();
                // Standard output is drained in the background and standard error is read to the
                // end before WaitForExit, so the decoder cannot block on a full pipe while this
                // thread waits for it to exit.
                NetProcess.BeginOutputReadLine();
                NetProcess.StandardError.ReadToEnd();
                NetProcess.WaitForExit();

                // ExitCode has to be read before Close, because Close releases the process
                // information that ExitCode needs.
                exitCode = NetProcess.ExitCode;

                NetProcess.Close();

                // Any exit code but zero stops here, before the output-file check.
                if (exitCode != 0)
                {
                    VXNAsync.Invoker(this, new Action(context.SetDecoderErrorStatus));
                    File.Delete(inputCopy);
                    return;
                }

                // JPEG, GIF and BMP go through a second GDI+ pass, and decodedPath then names the
                // re-encoded temp file. PNG, TIFF and any other format use the decoder's file as
                // written.
                switch (OutputFormat)
                {
                    case FormatType.JPEG:
                        {
                            string jpgOutTemp = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), "TEMPIMG" + Path.GetRandomFileName());
                            // A Bitmap loaded from a file keeps that file locked until disposed.
                            // The using block releases it before decodedPath is pointed at the
                            // re-encoded file.
                            using (Bitmap originalPng = new Bitmap(decodedPath))
                            {
                                EncoderParameters ep = new EncoderParameters(1);
                                // The quality value is read from Config on each job, unlike the
                                // settings that ApplySettings copies at the start of a run.
                                EncoderParameter p = new EncoderParameter(Encoder.Quality, (long)Config.Instance.JpegLevel);
                                ep.Param[0] = p;

                                ImageCodecInfo jpegInfo = VXNImageUtil.GetEncoderInfo("image/jpeg");

                                originalPng.Save(jpgOutTemp, jpegInfo, ep);
                            }
                            decodedPath = jpgOutTemp;
                            break;
                        }
                    case FormatType.GIF:
                    case FormatType.BMP:
                        {
                            string imageOutTemp = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), "TEMPIMG" + Path.GetRandomFileName());
                            // GIF and BMP are saved with the plain ImageFormat overload and no
                            // encoder parameters.
                            using (bmp = new Bitmap(decodedPath))
                            {
                                bmp.Save(imageOutTemp, OutputFormat == FormatType.GIF ? ImageFormat.Gif : ImageFormat.Bmp);
                            }
                            decodedPath = imageOutTemp;
                            break;
                        }
                }

                // A zero exit code with no output file still marks the row as failed.
                if (File.Exists(decodedPath))
                {
                    ProgressTracker tracker = new ProgressTracker();
                    tracker.Parent = context;

                    try
                    {
                        // A file of the same name stays, and this one takes the first free
                        // "name (n)", so two sources with the same file name from different
                        // folders are both kept. If the move fails, the row shows the move error.
                        outPath = MoveToFreeName(decodedPath, outPath);
                    }
                    catch (Exception)
                    {
                        VXNAsync.Invoker(this, new Action(context.SetMoveErrorStatus));
                        File.Delete(inputCopy);
                        return;
                    }

                    // The size is taken from the final moved file, so it reflects any re-encoding.
                    FileInfo fi = new FileInfo(outPath);
                    tracker.Bytes = fi.Length;
                    // Column 1 of the row holds the original size as a boxed long. For example,
                    // 30,000 converted bytes over 120,000 original bytes gives a ratio of 25. The
                    // division is done in double, so an original size of 0 gives infinity or NaN
                    // rather than an exception.
                    originalSize = (long)ResultGrid[1, context.RowIndex].Value;
                    tracker.Ratio = (double)tracker.Bytes / originalSize * 100;

                    VXNAsync.Invoker(this, new Action(tracker.WriteSizeCells));

                    // By this point the output is already in place, so a failed temp cleanup only
                    // changes the row status.
                    try
                    {
                        File.Delete(inputCopy);
                    }
                    catch (Exception)
                    {
                        VXNAsync.Invoker(this, new Action(context.SetCleanupErrorStatus));
                    }
                }
                else
                {
                    VXNAsync.Invoker(this, new Action(context.SetFailedStatus));
                    File.Delete(inputCopy);
                }
            }
            finally
            {
                if (NetProcess != null)
                    NetProcess.Dispose();
            }
        }

        /// <summary>
        /// Snapshots settings into fields for the worker threads, then starts the run. Any
        /// exception while setting up re-enables the buttons instead of leaving the form locked.
        /// </summary>
        void ApplySettings()
        {
            try
            {
                // With an empty grid it returns before the buttons are disabled, so nothing needs
                // to be restored.
                if (ResultGrid.RowCount < 1)
                    return;

                VXNAsync.Invoker(this, new Action(PrepareConversion));

                //진행상황 초기화
                stopRequested = false;
                FinishedCount = 0;

                // totalCount is the denominator shown in ReportProgress's status text.
                totalCount = ResultGrid.Rows.Count;

                progressGraph.CurrentValue = 0;
                SetTaskProgressValue(progressGraph.CurrentValue, progressGraph.Maximum);
                progressGraph.PieForeColor = HighlightColor;
                progressGraph.AlertColor = HighlightColor;

                OutputFormat = Config.Instance.ImageFormat;

                saveToDesktop = Config.Instance.SavetoDesktop;

                DitherStrength = Config.Instance.DitherStrength;

                EnableFilterForDec = Config.Instance.EnableFilterForDec;

                AlphaForDec = Config.Instance.AlphaForDec;

                if (saveToDesktop)
                {
                    //출력경로설정.
                    outputFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), ResourceLoader.GetCachedString(32755));
                    // The Desktop folder name is passed through VXNFileUtil.DirectoryDupReName
                    // before it is created.
                    outputFolder = VXNFileUtil.DirectoryDupReName(outputFolder);

                    if (!Directory.Exists(outputFolder))
                        Directory.CreateDirectory(outputFolder);
                }
                else
                {
                    //바탕화면에 출력하지 않으면 폴더대화상자 출력
                    VXNFolderSelectDialog ofd = new VXNFolderSelectDialog();

                    ofd.Title = ResourceLoader.GetCachedString(32113);
                    ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    // When the dialog is cancelled, the method returns before any job is queued,
                    // and the buttons that PrepareConversion disabled are turned back on.
                    if (ofd.ShowDialog(IntPtr.Zero))
                        outputFolder = ofd.FileName;
                    else
                    {
                        VXNAsync.Invoker(this, new Action(RestoreIdleState));

                        return;
                    }
                }

                // The jobs are queued on the UI thread first, and only then does the processor
                // start, on a separate thread.
                SetTaskProgressState(TaskbarProgressBarState.Indeterminate);

                VXNAsync.Invoker(this, new Action(QueueResultJobs));

                VXNAsync.AsyncExecuter(new Action(RunProcessor));
            }
            catch (Exception)
            {
                VXNAsync.Invoker(this, new Action(RestoreIdleState));
            }
        }

        /// <summary>
        /// Runs on the UI thread before a run. It disables the buttons and blanks every row's
        /// status cell, so a row's status reflects this run only.
        /// </summary>
        void PrepareConversion()
        {
            SetButtonsEnabled(false);
            foreach (DataGridViewRow row in ResultGrid.Rows)
            {
                RowStatusSetter setter = new RowStatusSetter();
                setter.Row = row;
                setter.ClearStatusCell();
            }
        }

        /// <summary>
        /// Buttons back on, after a cancelled folder dialog, a failed start or a finished run on either tab.
        /// </summary>
        void RestoreIdleState()
        {
            SetButtonsEnabled(true);
        }

        void QueueResultJobs()
        {
            QueueJobs(ResultGrid, 4);
        }

        void RunProcessor()
        {
            // DecodeFile is the work item and ReportProgress and OnItemProcessed are the per-item
            // hooks. DetachProcessor is the completion handler, which unhooks these three again.
            DecodeProcessor = CreateProcessor(DecodeFile, ReportProgress, OnItemProcessed, DetachProcessor);
            DecodeProcessor.Run();
        }

        /// <summary>
        /// Fires once the processor finishes. Removing the handlers stops this processor instance
        /// from calling back into the form again. Because it may run off the UI thread, the buttons
        /// are restored through Invoke, and only if the window handle still exists.
        /// </summary>
        void DetachProcessor(object sender, EventArgs e)
        {
            ResultSummary summary = new ResultSummary();

            summary.Owner = this;

            IsRunning = false;

            DecodeProcessor.AfterProcess -= ReportProgress;
            DecodeProcessor.BeforeProcess -= OnItemProcessed;
            DecodeProcessor.ThreadCompleted -= DetachProcessor;

            if (IsHandleCreated)
                Invoke(new MethodInvoker(RestoreIdleState));

            SetTaskProgressState(TaskbarProgressBarState.NoProgress);

            // Both totals start at zero and are filled by SummarizeRows, which runs
            // asynchronously.
            summary.OriginalBytes = 0;
            summary.ConvertedBytes = 0;

            SetStatusText(ResourceLoader.GetCachedString(31859));

            VXNAsync.AsyncExecuter(new Action(summary.SummarizeRows));
        }

        void OnItemProcessed(object sender, VXNParallelProcessor<ConversionJob>.ProcessEventArg e)
        {

        }

        /// <summary>
        /// Runs after each item and may run concurrently, so the counter is incremented with
        /// Interlocked.
        /// </summary>
        void ReportProgress(object sender, VXNParallelProcessor<ConversionJob>.ProcessEventArg e)
        {
            ResultScrollState scroll = new ResultScrollState();

            scroll.Owner = this;

            Interlocked.Increment(ref FinishedCount);

            progressGraph.CurrentValue = FinishedCount;

            SetTaskProgressValue(progressGraph.CurrentValue, progressGraph.Maximum);

            SetStatusText(ResourceLoader.GetCachedString(31866) + FinishedCount + ResourceLoader.GetCachedString(31849) + totalCount + ResourceLoader.GetCachedString(31831));

            // Scrolls to one row above the finished item when there is one. For example, index 5
            // gives 4, while indexes 1 and 0 stay as they are, because the test requires the
            // result to be above 0.
            scroll.Index = e.item.Index;

            if (scroll.Index - 1 > 0)
                scroll.Index = scroll.Index - 1;

            VXNAsync.Invoker(this, new Action(scroll.ScrollToIndex));
        }

        /// <summary>
        /// Tab 0 starts StartConversion and every other tab starts ApplySettings. While IsRunning
        /// is true, which DetachProcessor clears, either button press only requests a stop.
        /// </summary>
        void OnStartButtonClick(object sender, EventArgs e)
        {
            switch (TabNavigator.SelectedIndex)
            {
                case 0:
                    // While a run is loaded, Start only sets stopRequested, and
                    // ConvertFile then skips the remaining jobs. An open slide menu is hidden
                    // first, and the same action continues in its callback.
                    if (IsRunning)
                    {
                        stopRequested = true;
                        return;
                    }

                    if (!slideMenu.IsMenuShown)
                        StartConversion();
                    else
                        slideMenu.HideMenu2(() => StartConversion());

                    break;
                default:

                    // Same rule as on tab 0: a press during a run only sets stopRequested, and the
                    // remaining jobs are marked without being decoded.
                    if (IsRunning)
                    {
                        stopRequested = true;
                        return;
                    }

                    if (!slideMenu.IsMenuShown)
                        ApplySettings();
                    else
                        slideMenu.HideMenu2(() => ApplySettings());

                    break;
            }
        }

        /// <summary>
        /// Reacts only to column 5 in data rows. A RowIndex of -1, the header row, is ignored. The
        /// file path comes from the column whose index is stored in resources.
        /// </summary>
        void CopyCellToClipboard(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 5 || e.RowIndex < 0)
                return;

            string path = Convert.ToString(fileGrid[ResourceData.GetInt32(18), e.RowIndex].Value);

            // If the path is empty or the file does not exist, the clipboard is cleared, so no
            // text from an earlier copy stays on it.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Clipboard.Clear();
                return;
            }

            // The whole file is read into memory and encoded without line breaks. The clipboard
            // text is a resource prefix followed by the Base64 string, and the status bar shows
            // the string's length.
            string base64 = Convert.ToBase64String(File.ReadAllBytes(path), Base64FormattingOptions.None);

            Clipboard.SetText(ResourceLoader.GetCachedString(32742) + base64);

            SetStatusText(ResourceLoader.GetCachedString(32734) + base64.Length.ToString(ResourceLoader.GetCachedString(32572)) + ResourceLoader.GetCachedString(32556));
        }

        void OnFileDrop(object sender, DragEventArgs e)
        {
            // Drops of anything other than file paths are ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                ProcessDroppedPaths((string[])e.Data.GetData(DataFormats.FileDrop));
        }
    }
}
