/*
 * Runs a batch conversion of the files listed in fileGrid. StartConversion copies the encoding
 * settings from Config into fields, picks the output folder (a folder on the desktop or one chosen
 * in a dialog), queues one ConversionJob per grid row and passes RunConversion to
 * VXNAsync.AsyncExecuter, which builds and runs a VXNParallelProcessor over those jobs. Each
 * worker runs ConvertFile: it copies the source to a temp file, starts an external encoder with
 * arguments built from the copied fields, moves the output to the output folder under a free name,
 * and writes the result or an error status back to the job's row through VXNAsync.Invoker.
 * OnProcessingCompleted advances the shared FinishedCount and the progress display after each job.
 * OnConversionCompleted detaches the handlers and returns the form to idle when the processor
 * finishes.
 */
namespace WEBPconv
{
    using System;
    using System.IO;
    using System.Resources;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Threading;
    using System.Diagnostics;

    using ComponentFactory.Krypton.Toolkit;

    using Microsoft.WindowsAPICodePack.Taskbar;

    using VXNFramework.Async;
    using VXNFramework.Utilities;
    using VXNFramework.Controls.FormBasis.Dialog;
    using VXNFramework.Controls.FormBasis.Graph;
    using VXNFramework.Threads;

    using App.Resources2;

    /// <summary>
    /// ******************************************************************
    /// **** GUIフォーム ****
    /// ******************************************************************
    /// </summary>
    public partial class WEBPconvForm : KryptonForm
	{
        /// <summary>
        /// 変換開始
        /// </summary>
        private void StartConversion()
        {
            try
            {
                //対象ファイルがなければ処理しない
                if (fileGrid.RowCount < 1)
                {
                    // With an empty grid nothing changes: the buttons stay enabled and no settings
                    // are read.
                    return;
                }

                VXNAsync.Invoker(this, new Action(PrepareConversionUi));

                //状態の初期化
                stopRequested = false;
                // totalCount is the denominator in the per-file status text. It is taken from the
                // grid here, while QueueJobs later sets progressGraph.Maximum from the job count.
                totalCount = fileGrid.Rows.Count;
                FinishedCount = 0;
                progressGraph.CurrentValue = 0;
                SetTaskProgressValue(progressGraph.CurrentValue, progressGraph.Maximum);
                progressGraph.PieForeColor = HighlightColor;
                progressGraph.AlertColor = HighlightColor;

                //設定の取得
                QualityLevel = Config.Instance.QualityLevel;
                // ConvertFile reads these fields, not Config, so every job in this run is encoded
                // with the values copied here.
                Lossless = Config.Instance.Lossless;
                Autofilter = Config.Instance.Autofilter;
                Preset = Config.Instance.PpresetFormat;
                CompressionMethod = Config.Instance.CompressionMethod;
                KeepMetaData = Config.Instance.KeepMetaData;
                JpegLike = Config.Instance.JpegLike;
                AlphaCleanup = Config.Instance.AlphaCleanup;
                DeblockingFilter = Config.Instance.DeblockingFilter;
                ResizeImage = Config.Instance.Resize;
                ResizeWidth = Config.Instance.ResizeWidth;
                ResizeHeight = Config.Instance.ResizeHeight;
                saveToDesktop = Config.Instance.SavetoDesktop;

                //保存先がデスクトップの場合はフォルダを作成する
                if (saveToDesktop)
                {
                    // The folder name is a cached string passed through
                    // VXNFileUtil.DirectoryDupReName before use. The folder is created only when
                    // it does not already exist.
                    outputFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), ResourceLoader.GetCachedString(32014));
                    outputFolder = VXNFileUtil.DirectoryDupReName(outputFolder);
                    if (!Directory.Exists(outputFolder))
                    {
                        Directory.CreateDirectory(outputFolder);
                    }
                }
                //保存先をダイアログで選択する
                else
                {
                    VXNFolderSelectDialog dialog = new VXNFolderSelectDialog();
                    dialog.Title = ResourceLoader.GetCachedString(32113);
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (dialog.ShowDialog(IntPtr.Zero))
                    {
                        outputFolder = dialog.FileName;
                    }
                    else
                    {
                        // Cancelling the dialog leaves no jobs queued: the prepared UI is handed
                        // to RestoreIdleState and the method returns before any processor is
                        // built.
                        VXNAsync.Invoker(this, new Action(RestoreIdleState));
                        return;
                    }
                }

                SetTaskProgressState(TaskbarProgressBarState.Indeterminate);
                VXNAsync.Invoker(this, new Action(QueueFileJobs));

                VXNAsync.AsyncExecuter(new Action(RunConversion));
            }
            catch (Exception)
            {
                // Any exception during setup, such as one from the dialog or from directory
                // creation, ends here with RestoreIdleState. The exception is neither shown nor
                // rethrown.
                VXNAsync.Invoker(this, new Action(RestoreIdleState));
            }
        }

        /// <summary>
        /// 変換前の画面: ボタンを無効にし、ステータス列を初期化
        /// </summary>
        private void PrepareConversionUi()
        {
            SetButtonsEnabled(false);
            foreach (DataGridViewRow row in fileGrid.Rows)
            {
                // Every row's status column (index 4) is reset to the same text, so rows from an
                // earlier run do not keep their old result.
                row.Cells[4].Value = ResourceLoader.GetCachedString(25753);
            }
        }

        /// <summary>
        /// 一覧の行ごとに変換ジョブを積む
        /// </summary>
        private void QueueFileJobs()
        {
            // The column holding each row's full path is read from ResourceData. WriteSizeCells
            // later writes the saved path back into that same column.
            QueueJobs(fileGrid, ResourceData.GetInt32(18));
        }

        /// <summary>
        /// 変換スレッドの開始
        /// </summary>
        private void RunConversion()
        {
            // CreateProcessor attaches the handlers before Run is called, so events raised by the
            // first jobs reach them.
            EncodeProcessor = CreateProcessor(ConvertFile, OnProcessingCompleted, OnBeforeProcessing, OnConversionCompleted);
            EncodeProcessor.Run();
        }

        private void SetButtonsEnabled(bool enabled)
        {
            StartButton.EnabledButton = enabled;
            ClearButton.EnabledButton = enabled;
            OpenButton.EnabledButton = enabled;
        }

        /// <summary>
        /// 各行のフルパス列からジョブを作る(両タブ共通)
        /// </summary>
        private void QueueJobs(DataGridView grid, int pathColumn)
        {
            // Jobs is cleared first so that jobs from an earlier run are not processed again. Jobs
            // is also the object MoveToFreeName locks.
            Jobs.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                ConversionJob job = new ConversionJob();
                // An empty cell gives null, which Convert.ToString turns into an empty string.
                // ConvertFile then finds no such file and marks the row as not found.
                job.Path = Convert.ToString(row.Cells[pathColumn].Value);
                // Index is the grid row index. Every status setter and WriteSizeCells use it to
                // write back to the row the job came from, so results stay aligned only while the
                // rows keep their order.
                job.Index = row.Index;
                Jobs.Add(job);
            }
            progressGraph.Maximum = Jobs.Count;
        }

        /// <summary>
        /// 積んだジョブの処理スレッドを作り、イベントを登録する(両タブ共通)
        /// </summary>
        private VXNParallelProcessor<ConversionJob> CreateProcessor(Action<ConversionJob> convert, EventHandler<VXNParallelProcessor<ConversionJob>.ProcessEventArg> after, EventHandler<VXNParallelProcessor<ConversionJob>.ProcessEventArg> before, EventHandler completed)
        {
            // FileCount and the thread count are fixed when the processor is built. IsRunning
            // stays true until OnConversionCompleted clears it.
            FileCount = Jobs.Count;
            VXNParallelProcessor<ConversionJob> processor = new VXNParallelProcessor<ConversionJob>(Jobs, ComputeThreadCount(), convert);
            processor.AfterProcess += after;
            processor.BeforeProcess += before;
            processor.ThreadCompleted += completed;
            IsRunning = true;
            return processor;
        }

        /// <summary>
        /// 変換結果を保存先へ移す。同名のファイルは消さずに残し、"名前 (n)" の最初の空き名を使う(両タブ共通)
        /// </summary>
        private string MoveToFreeName(string source, string target)
        {
            // Workers finish in parallel, so the free-name check and the move are made under one lock.
            lock (Jobs)
            {
                string free = target;
                // Each candidate is rebuilt from the original target, not from the previous
                // candidate. Example: if a.ext and a (2).ext both exist, n=2 gives a (2).ext,
                // which exists, and n=3 gives a (3).ext, which is used. If the target itself is
                // free, the loop does not run.
                for (int n = 2; File.Exists(free); n++)
                {
                    free = Path.Combine(Path.GetDirectoryName(target), Path.GetFileNameWithoutExtension(target) + " (" + n + ")" + Path.GetExtension(target));
                }
                // File.Move throws if source is missing or if free was taken by another process
                // after the check. The exception goes to the caller, which marks the row with the
                // save error status.
                File.Move(source, free);
                return free;
            }
        }

        /// <summary>
        /// Column 4 holds the status text. Each of these setters writes one fixed cached string
        /// there and is called from ConvertFile through VXNAsync.Invoker.
        /// </summary>
        private void SetCancelledStatus(int index)
        {
            fileGrid[4, index].Value = ResourceLoader.GetCachedString(25730);
        }

        private void SetNotFoundStatus(int index)
        {
            fileGrid[4, index].Value = ResourceLoader.GetCachedString(25737);
        }

        private void SetConvertingStatus(int index)
        {
            fileGrid[4, index].Value = ResourceLoader.GetCachedString(25952);
        }

        private void SetFailedStatus(int index)
        {
            fileGrid[4, index].Value = ResourceLoader.GetCachedString(25826);
        }

        private void SetSaveErrorStatus(int index)
        {
            fileGrid[4, index].Value = ResourceLoader.GetCachedString(25849);
        }

        /// <summary>
        /// 変換後のサイズ・削減率・保存先を行に書く
        /// </summary>
        private void WriteSizeCells(int index, string savePath, long convertedSize, double reduce)
        {
            // Column 3 gets the raw byte count as a long. Column 4 gets the reduction formatted
            // with a cached format string, followed by a suffix string.
            fileGrid[3, index].Value = convertedSize;
            fileGrid[4, index].Value = reduce.ToString(ResourceLoader.GetCachedString(25808)) + ResourceLoader.GetCachedString(25799);
            // The name column and the full-path column indexes are read from ResourceData, so a
            // finished row points at the saved file rather than the source.
            fileGrid[ResourceData.GetInt32(15), index].Value = Path.GetFileName(savePath);
            fileGrid[ResourceData.GetInt32(18), index].Value = savePath;
        }

        /// <summary>
        /// 各ファイルの処理
        /// </summary>
        /// <param name="job">変換内容</param>
        private void ConvertFile(ConversionJob job)
        {
            //従来ファイル(読み込み対象ファイル)パスを取得
            string before = job.Path;
            // stopRequested is checked only here. A job that is already past this point runs to
            // the end after a stop is requested.
            int index = job.Index;

            //もう中断されていたら処理をしない
            if (stopRequested)
            {
                //Invoke
                VXNAsync.Invoker(this, new Action(delegate
                {
                    SetCancelledStatus(index);
                }));

                return;
            }

            //ファイルが存在しなければ処理をしない
            if (!File.Exists(before))
            {
                //Invoke
                VXNAsync.Invoker(this, new Action(delegate
                {
                    SetNotFoundStatus(index);
                }));

                return;
            }

            //Invoke
            VXNAsync.Invoker(this, new Action(delegate
            {
                SetConvertingStatus(index);
            }));

            // Both temp paths are random names in the application temp folder. tmp receives a copy
            // of the source with its extension kept, so the encoder never reads the source itself.
            // after is where the encoder writes, and it is moved to the output folder only on
            // success.
            using (Process p = new Process())
            {
                //一時ファイルパスを取得
                string tmp = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

                //新規ファイル(処理結果ファイル)パスを取得
                string after = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), ResourceLoader.GetCachedString(32109) + Path.GetRandomFileName());

                //一時ファイルにコピーする
                tmp = Path.ChangeExtension(tmp, Path.GetExtension(before));
                File.Copy(before, tmp, true);

                //保存先パス
                string savePath = Path.Combine(outputFolder, Path.GetFileName(before));
                // The save path keeps only the source file name with a new extension, so two
                // sources that differ only in extension or folder map to the same path; the later
                // one is saved under a numbered name.
                savePath = Path.ChangeExtension(savePath, ResourceLoader.GetCachedString(32098));

                // Uppercasing makes the branch choice independent of the extension's case: a.Abc
                // and a.ABC give the same ext.
                string ext = Path.GetExtension(before).ToUpper();

                //拡張子に応じて使用するエンコーダーを切り替える
                if (ResourceLoader.GetCachedString(32103).Equals(ext))
                {
                    // This encoder gets no preset and none of the lossless, filter, alpha or
                    // resize options, only the three numeric values and the metadata choice.
                    p.StartInfo.FileName = ResourceLoader.GetCachedString(32105);

                    // Arguments is built by appending one cached-string fragment after another.
                    // Each numeric value is placed between a switch string and a separator string.
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32070) + QualityLevel + ResourceLoader.GetCachedString(32088);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32066) + CompressionMethod + ResourceLoader.GetCachedString(32088);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32092) + DeblockingFilter + ResourceLoader.GetCachedString(32088);

                    if (KeepMetaData)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(32078);
                    }
                    else
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31935);
                    }

                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31919);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31914) + tmp + ResourceLoader.GetCachedString(31912);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31893) + after + ResourceLoader.GetCachedString(31914);
                }
                else
                {
                    p.StartInfo.FileName = ResourceLoader.GetCachedString(31888);
                    // A Preset value outside the six listed cases adds no preset fragment.
                    switch (Preset)
                    {
                        case Config.PresetFormat.Default:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31878);
                            break;
                        case Config.PresetFormat.Photo:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31989);
                            break;
                        case Config.PresetFormat.Picture:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31974);
                            break;
                        case Config.PresetFormat.Drawing:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31957);
                            break;
                        case Config.PresetFormat.Icon:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31940);
                            break;
                        case Config.PresetFormat.Text:
                            p.StartInfo.Arguments += ResourceLoader.GetCachedString(31798);
                            break;
                    }
                    // The three numeric values and the metadata choice are appended in the same
                    // order and with the same strings as in the other branch.
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32070) + QualityLevel + ResourceLoader.GetCachedString(32088);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32066) + CompressionMethod + ResourceLoader.GetCachedString(32088);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(32092) + DeblockingFilter + ResourceLoader.GetCachedString(32088);

                    if (KeepMetaData)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(32078);
                    }
                    else
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31935);
                    }

                    // Each flag adds its fragment only when set. ResizeImage adds the width and
                    // the height, each followed by the separator string.
                    if (JpegLike)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31800);
                    }
                    if (AlphaCleanup)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31788);
                    }
                    if (Lossless)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31772);
                    }
                    if (Autofilter)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31745);
                    }
                    if (ResizeImage)
                    {
                        p.StartInfo.Arguments += ResourceLoader.GetCachedString(31756) + ResizeWidth + ResourceLoader.GetCachedString(32088) + ResizeHeight + ResourceLoader.GetCachedString(32088);
                    }

                    // The input and output fragments come last in both branches. The paths are
                    // wrapped in cached strings, so spaces in tmp or after stay within one
                    // argument only as far as those strings allow.
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31919);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31914) + tmp + ResourceLoader.GetCachedString(31912);
                    p.StartInfo.Arguments += ResourceLoader.GetCachedString(31893) + after + ResourceLoader.GetCachedString(31914);
                }

                // Redirecting the streams requires UseShellExecute to be false, and CreateNoWindow
                // keeps a console from appearing for each file.
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardInput = false;

                p.Start();
                // Standard output is drained in the background and standard error is read to the
                // end before WaitForExit, so the encoder cannot stall on a full pipe while this
                // thread waits for it to exit.
                p.BeginOutputReadLine();
                p.StandardError.ReadToEnd();
                p.WaitForExit();

                // ExitCode is read before Close, because the process data is no longer available
                // after Close.
                int code = p.ExitCode;
                p.Close();

                //正常でない終了コードだったら失敗として処理しておわる
                if (code != 0)
                {
                    //Invoke
                    VXNAsync.Invoker(this, new Action(delegate
                    {
                        this.SetFailedStatus(index);
                    }));
                    File.Delete(tmp);
                    return;
                }

                //もしエンコードしたファイルが生成されていなかったらエンコード失敗
                if (File.Exists(after))
                {
                    // A failed move is reported with the save error status, which is kept apart
                    // from the failure status used for encoder errors.
                    try
                    {
                        //保存先と重複するファイル名だったら番号を付ける
                        savePath = MoveToFreeName(after, savePath);
                    }
                    catch (Exception)
                    {
                        //Invoke
                        VXNAsync.Invoker(this, new Action(delegate
                        {
                            this.SetSaveErrorStatus(index);
                        }));
                        File.Delete(tmp);
                        return;
                    }

                    //削減量計算・・
                    FileInfo fi = new FileInfo(savePath);
                    long convertedSize = fi.Length;
                    // Column 2 must hold a boxed long. The cast unboxes the value, so any other
                    // type in that cell throws InvalidCastException in this worker.
                    long originalSize = (long)fileGrid[2, index].Value;
                    // Example: originalSize 200000 and convertedSize 50000 give 50000 / 200000 *
                    // 100 = 25, so reduce is 75. A file that grows gives a negative value. An
                    // originalSize of 0 gives a non-finite value rather than an exception, because
                    // the division is done in double.
                    double reduce = 100 - ((double)convertedSize / originalSize * 100);

                    //Invoke
                    VXNAsync.Invoker(this, new Action(delegate
                    {
                        WriteSizeCells(index, savePath, convertedSize, reduce);
                    }));

                    // If the temp copy cannot be deleted, the row's status is replaced with the
                    // save error text even though the output was saved.
                    try
                    {
                        //途中ファイルの削除
                        File.Delete(tmp);
                    }
                    catch (Exception)
                    {
                        //Invoke
                        VXNAsync.Invoker(this, new Action(delegate
                        {
                            this.SetSaveErrorStatus(index);
                        }));
                    }
                }
                else
                {
                    //Invoke
                    VXNAsync.Invoker(this, new Action(delegate
                    {
                        // Exit code 0 without an output file is also treated as an encoder
                        // failure.
                        this.SetFailedStatus(index);
                    }));
                    File.Delete(tmp);
                }
            }
        }

        /// <summary>
        /// メイン変換スレッドプロセス終了時の動作
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント</param>
        private void OnConversionCompleted(object sender, EventArgs e)
        {
            // IsRunning is cleared before the handlers are removed and the UI is restored.
            IsRunning = false;

            //イベントの解除
            EncodeProcessor.AfterProcess -= new EventHandler<VXNParallelProcessor<ConversionJob>.ProcessEventArg>(OnProcessingCompleted);
            // A new delegate for the same method and target equals the one added in
            // CreateProcessor, so -= removes it.
            EncodeProcessor.BeforeProcess -= new EventHandler<VXNParallelProcessor<ConversionJob>.ProcessEventArg>(OnBeforeProcessing);
            EncodeProcessor.ThreadCompleted -= new EventHandler(OnConversionCompleted);

            //Invoke
            if (this.IsHandleCreated)
            {
                // Invoke needs a window handle, so the restore is skipped when the form has none.
                // The taskbar and status updates below still run.
                this.Invoke(new MethodInvoker(RestoreIdleState));
            }

            SetTaskProgressState(TaskbarProgressBarState.NoProgress);

            SetStatusText(ResourceLoader.GetCachedString(31859));

            // The size summary runs through VXNAsync.AsyncExecuter on a new FileSummary owned by
            // this form.
            VXNAsync.AsyncExecuter(new Action(new FileSummary { Owner = this }.CalculateSizes));
        }

        /// <summary>
        /// ファイルごとに実行される処理
        /// </summary>
        private void OnBeforeProcessing(object sender, VXNParallelProcessor<ConversionJob>.ProcessEventArg e)
        {
        }

        /// <summary>
        /// ファイルごとの処理完了時の動作
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">カスタムイベント</param>
        private void OnProcessingCompleted(object sender, VXNParallelProcessor<ConversionJob>.ProcessEventArg e)
        {
            //Invoke
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // ScrollToRow runs on the UI thread through Invoke, with the finished item e.
                    new ProcessingState { Owner = this, Item = e }.ScrollToRow();
                }));
            }

            //終わったらprogressbarを進める
            Interlocked.Increment(ref FinishedCount);
            // Several workers can finish at the same moment, so FinishedCount is raised with
            // Interlocked.Increment. The value read afterwards may already include other workers'
            // increments.
            progressGraph.CurrentValue = FinishedCount;
            SetTaskProgressValue(progressGraph.CurrentValue, progressGraph.Maximum);

            // Example: after the third of ten files, the text is the first cached string, then 3,
            // the second string, 10 and the third string.
            SetStatusText(ResourceLoader.GetCachedString(31866) + FinishedCount + ResourceLoader.GetCachedString(31849) + totalCount + ResourceLoader.GetCachedString(31831));
        }
    }
}
