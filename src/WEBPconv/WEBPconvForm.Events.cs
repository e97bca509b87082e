using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Resources2;
using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Events;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.VersionCheck;
using WEBPconv.Properties;

namespace WEBPconv
{
    /// <summary>
    /// メインウィンドウのクラス
    /// </summary>
    public partial class WEBPconvForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// タイトル文字列を設定
        /// </summary>
        /// <param name="text"></param>
        private void SetStatusText(string text)
        {
            var update = new StatusUpdate();
            update.Owner = this;
            update.Text = text;

            // Without a handle the title update is skipped, because Invoke cannot run yet.
            if (IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(update.SetTitle));
            }
        }

        /// <summary>
        /// ドロップされたパスを非同期で一覧に追加
        /// </summary>
        /// <param name="filePath"></param>
        private void ProcessDroppedPaths(string[] filePath)
        {
            var handler = new DropHandler();
            handler.Owner = this;
            handler.Paths = filePath;

            // The panel is hidden before the scan starts, so it is already hidden while rows
            // arrive.
            MainPanel.Visible = false;

            // The recursive scan runs off the UI thread, which is why the scan methods add rows
            // through Invoke.
            VXNAsync.AsyncExecuter(new Action(handler.RefreshList));
        }

        /// <summary>
        /// 変換対象の拡張子かどうか
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        private bool IsImageExtension(string extension)
        {
            // The match ignores case, so ".PNG" and ".png" are treated alike.
            return Regex.IsMatch(extension, "IMAGE_EXTENSION_PATTERN", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// ListViewに表示ディレクトリ内のファイル、及びディレクトリ内のファイルを再帰的に表示
        /// </summary>
        /// <param name="path">駆動根を表す文字列</param>
        private void ScanDirectory(string path)
        {
            var context = new ListRowContext();
            context.FilePath = path;
            context.Owner = this;

            ///ディレクトリの場合にはディレクトリ内のファイル、及びディレクトリ内のディレクトリを検索する
            if (Directory.Exists(path))
            {
                // Subdirectories are walked before this directory's files, so rows from nested
                // folders come before the folder's own files. Recursion depth follows folder
                // depth.
                string[] subdirs = Directory.GetDirectories(path);

                //ディレクトリ表示
                foreach (string subdir in subdirs)
                {
                    ScanDirectory(subdir);
                }

                string[] files = Directory.GetFiles(path);
                //ファイル表示
                foreach (string file in files)
                {
                    // Each file goes back through the same method, so the file branch below
                    // handles it.
                    ScanDirectory(file);
                }
            }
            //ファイルの場合にはListViewにパスを表示
            else if (File.Exists(path))
            {
                var ext = new FileExtensionInfo();
                ext.Extension = Path.GetExtension(path);

                // Paths already in PendingFiles are skipped, so dropping the same file or folder
                // again adds no duplicate rows. Scans of overlapping drops run in parallel, so the
                // check and the add are made under one lock.
                lock (PendingFiles)
                {
                    if (IsImageExtension(ext.Extension) && !PendingFiles.Contains(path))
                    {
                        var adder = new FileRowAdder();
                        adder.ExtensionInfo = ext;
                        adder.Context = context;
                        // ExtensionInfo refers to this same object, so the row adder sees the trimmed
                        // form, e.g. ".png" becomes "PNG". This runs after the extension test, so the
                        // test still sees the leading dot.
                        ext.Extension = ext.Extension.Substring(1).ToUpper();
                        adder.FileName = Path.GetFileName(path);
                        adder.FileInfo = new FileInfo(path);

                        // Invoke needs a window handle. It runs the row addition on the UI thread and
                        // waits for it before the path is recorded.
                        if (IsHandleCreated)
                        {
                            //追加のメインの処理
                            this.Invoke(new MethodInvoker(adder.AddFileRow));
                        }
                        // The path is recorded even when no handle exists and no row was added, so
                        // later scans skip it until the clear button empties the list.
                        PendingFiles.Add(path);      //Add to variable
                    }
                }
            }
        }

        /// <summary>
        /// ドラッグ時にドロップ出来る形式かどうか確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFileDragEnter(Object sender, DragEventArgs e)
        {
            //コピー可能な形式かどうかチェックする
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// 選択されたTabを確認して各Viewの制御を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClearButtonClick(object sender, EventArgs e)
        {
            switch (TabNavigator.SelectedIndex)
            {
                // Clearing PendingFiles along with the grid lets files from the old list be
                // dropped again. Both branches set stopRequested and disable the start button.
                case 0:                
                    //webpのtab
                    FileTable.Rows.Clear();                //DataGridViewの内容を全てクリア
                    MainPanel.Visible = true;
                    PendingFiles.Clear();                                //現在設定されている変換ファイルをクリア

                    ClearButton.EnabledButton = false;       //ボタン制御

                    stopRequested = true;
                    StartButton.EnabledButton = false;
                    break;
                default:
                    ResultTable.Rows.Clear();                //DataGridViewの内容を全てクリア
                    SettingsPanel.Visible = true;
                    // This list guards against duplicates on the other tab, so it is cleared with
                    // that grid.
                    ResultFiles.Clear();                                //現在設定されている変換ファイルをクリア

                    ClearButton.EnabledButton = false;       //ボタン制御

                    stopRequested = true;
                    StartButton.EnabledButton = false;
                    break;
            }

            // グラフ初期化
            progressGraph.Reset();
        }

        /// <summary>
        /// 枠がない部分をドラッグした時にエクスプロラのドラッグメニューへ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHeaderMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Capture is released first, so the message sent next is handled by the window and
                // not by the control that got the mouse-down.
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 2, 0);
            }
        }

        /// <summary>
        /// Dropされたファイルパスを取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHeaderLabelDrop(object sender, DragEventArgs e)
        {
            // The cast to string[] runs only when file-drop data is present. Other drag data is
            // ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                ProcessDroppedPaths((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// ドラッグ時にドロップ出来る形式かどうか確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDragEnterEffect(object sender, DragEventArgs e)
        {
            //コピー可能な形式かどうかチェックする
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// menuCostom_1のイベント ハンバーガーボタン有効で機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSlideMenuButtonClick(object sender, EventArgs e)
        {
            // The same button toggles the menu between shown and hidden.
            if (!slideMenu.VisibleMenu)
            {
                slideMenu.ShowMenu2();
            }
            else
            {
                slideMenu.HideMenu2();
            }
        }

        /// <summary>
        /// 起動時のアニメーション
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnStartAnimation(object sender, EventArgs e)
        {
            var animation = new FadeAnimation();
            animation.Owner = this;
            // One interval is shared by every step after the first. With five steps each followed
            // by it, the last action starts five intervals after the opening delay.
            int interval = ResourceData.GetInt32(13);

            animation.StoryBoard = new VXNStoryBoard();
            animation.StoryBoard.AddInterval(ResourceData.GetInt32(66));

            animation.StoryBoard.Add(new Action(animation.ShowMainPanel));
            animation.StoryBoard.AddInterval(interval);
            animation.StoryBoard.Add(new Action(animation.ShowSidePanel));
            animation.StoryBoard.AddInterval(interval);
            animation.StoryBoard.Add(new Action(animation.ShowPrimaryButton));
            animation.StoryBoard.AddInterval(interval);
            animation.StoryBoard.Add(new Action(animation.ShowSecondaryButton));
            animation.StoryBoard.AddInterval(interval);
            animation.StoryBoard.Add(new Action(animation.ShowStatusPanel));
            animation.StoryBoard.AddInterval(interval);
            animation.StoryBoard.Add(new Action(animation.PlayBackAnimation));

            animation.StoryBoard.PlayWithDispose();

            // The two start-up tasks are queued separately, and nothing here orders them against
            // each other or against the storyboard.
            VXNAsync.AsyncExecuter(new Action(RunStartupWork));
            VXNAsync.AsyncExecuter(new Action(RunStartupUpdateCheck));
        }

        /// <summary>
        /// 起動時の処理: スライドメニューの項目を追加
        /// </summary>
        private void RunStartupWork()
        {
            var adder = new MenuItemAdder();
            adder.Owner = this;
            adder.FirstMenuItem = new VXNSlideMenuItem();
            adder.FirstMenuItem.Text = TopMostMenuItem.Text;
            adder.FirstMenuItem.Click += delegate { TopMost = !TopMost; };
            adder.SecondMenuItem = new VXNSlideMenuItem();
            adder.SecondMenuItem.Text = "Version_Message_3";
            adder.SecondMenuItem.Click += delegate { CheckForUpdates(); };
            adder.ThirdMenuItem = new VXNSlideMenuItem();
            adder.ThirdMenuItem.Text = CloseMenuItem.Text;
            adder.ThirdMenuItem.Click += delegate { Close(); };

            VXNAsync.Invoker(this, new Action(adder.AddFirstItem));
            VXNAsync.Invoker(this, new Action(adder.AddOptionalItems));
        }

        /// <summary>
        /// 起動時の処理: アップデートの確認
        /// </summary>
        private void RunStartupUpdateCheck()
        {
            VXNAsync.Invoker(this, new Action(CheckForUpdates));
        }

        /// <summary>
        /// アップデートの確認チェック
        /// </summary>
        private void CheckForUpdates()
        {
            var check = new VersionCheckResult();
            var row = "No_Version_Row";
            // HasUpdate is set before the server is asked and is not changed below.
            check.HasUpdate = true;

            // The request row depends on the selected culture, so the secondary language reads its
            // own version row.
            if (CultureHelper.SelectLocalizedString().Equals(CultureHelper.SecondaryText))
            {
                row = "No_Version_Row_Secondary";
            }

            check.Response = VXNVersionCheckManagerEx.GetServerVersion("UpdateRequest"
                                                                    , row);
            // When no update is needed, the user sees the current version and no dialog is
            // created.
            if (!VXNVersionCheckManagerEx.IsNeedVersionUp(check.Response))
            {
                MessageBox.Show("Version_Message_1"
                    + Application.ProductVersion + "Version_Message_2");
                return;
            }

            var version = new UpdateCheck();
            version.Result = check;

            //バージョンチェックフォーム起動
            version.Dialog = new VXNVersionCheckFormEX(check.Response);

            //起動時にタイトル名を与える。
            version.Dialog.SetWindowTitle("Version_Message_3");      //Form Title

            // イベントから結果「OK」を受け取る。
            version.Dialog.DialogResultCallBack += version.HandleDialogResult;

            // The dialog is shown only for a non-negative response status. Otherwise it is created
            // but never shown.
            if (version.Dialog != null
                && version.Dialog.ResponseStatus >= 0)
            {
                //本処理
                version.Dialog.Show();
            }
        }

        /// <summary>
        /// スライドメニュー以外を押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClickHideMenu(object sender, EventArgs e)
        {
            // A click elsewhere on the form hides the menu only if it is open.
            if (slideMenu.VisibleMenu)
            {
                slideMenu.HideMenu2();
            }
        }

        /// <summary>
        /// 画面を閉じた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosedSaveSettings(object sender, FormClosedEventArgs e)
        {
            // The bounds go into Config before SaveSettings, so the saved settings hold the size
            // and position at close.
            Config.Instance.WindowsPositionX = Left;
            Config.Instance.WindowsPositionY = Top;
            Config.Instance.WindowsSizeWidth = Width;
            Config.Instance.WindowsSizeHeight = Height;

            SaveSettings();
        }

        /// <summary>
        /// 選択されたTabを確認して各Viewの制御を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateButtonStates(object sender, EventArgs e)
        {
            switch (TabNavigator.SelectedIndex)
            {
                case 0:
                    //webpのtab
                    TitleLabel.Text = "Drag And Drop To Convert Webp";
                    // Start and clear buttons are enabled only while the grid on the current tab
                    // has at least one row.
                    StartButton.EnabledButton = fileGrid.Rows.Count > 0;
                    ClearButton.EnabledButton = fileGrid.Rows.Count > 0;

                    break;
                default:
                    TitleLabel.Text = "Drag And Drop To Convert JPEG";

                    StartButton.EnabledButton = ResultGrid.Rows.Count > 0;
                    ClearButton.EnabledButton = ResultGrid.Rows.Count > 0;

                    break;
            }
        }

        /// <summary>
        /// ファイルドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueuePanelDrop(object sender, DragEventArgs e)
        {
            // Drops on this panel go to the conversion list through QueueDroppedFiles.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                QueueDroppedFiles((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// ドロップされたパスを非同期で変換一覧に追加
        /// </summary>
        /// <param name="filePath"></param>
        private void QueueDroppedFiles(string[] filePath)
        {
            var updater = new ActionListUpdater();
            updater.Owner = this;
            updater.Paths = filePath;

            // The panel is hidden before the asynchronous update starts.
            SettingsPanel.Visible = false;

            VXNAsync.AsyncExecuter(new Action(updater.RefreshListItems));
        }

        /// <summary>
        /// 変換対象の拡張子かどうか
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        private bool IsSupportedExtension(string extension)
        {
            // The match ignores case, so upper- and lower-case extensions are treated alike.
            return Regex.IsMatch(extension, "SUPPORTED_EXTENSION_PATTERN", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// ドラッグ時にドロップ出来る形式かどうか確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueueDragEnter(Object sender, DragEventArgs e)
        {
            //コピー可能な形式かどうかチェックする
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// ディレクトリ内のファイルを再帰的に変換一覧へ表示
        /// </summary>
        /// <param name="path">駆動根を表す文字列</param>
        private void ScanQueuedDirectory(string path)
        {
            var context = new ListFileContext();
            context.FilePath = path;
            context.Owner = this;

            if (Directory.Exists(path))
            {
                string[] subdirs = Directory.GetDirectories(path);

                //ディレクトリ表示
                foreach (string subdir in subdirs)
                {
                    ScanQueuedDirectory(subdir);
                }

                string[] files = Directory.GetFiles(path);
                //ファイル表示
                foreach (string file in files)
                {
                    ScanQueuedDirectory(file);
                }
            }
            else if (File.Exists(path))
            {
                string ext = Path.GetExtension(path);

                // ResultFiles is the duplicate guard for this list, so a path dropped twice is
                // added once, also when two scans run at the same time.
                lock (ResultFiles)
                {
                    if (IsSupportedExtension(ext) && !ResultFiles.Contains(path))
                    {
                        var item = new ConvertItem();
                        item.Context = context;
                        item.Name = Path.GetFileName(path);
                        item.FileInfo = new FileInfo(path);

                        if (IsHandleCreated)
                        {
                            // Without a handle no row is added, but the path is still recorded in
                            // ResultFiles.
                            this.Invoke(new MethodInvoker(item.AddResultRow));
                        }
                        ResultFiles.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// 探索表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMainPanelDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                ProcessDroppedPaths((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// ドラッグ時にドロップ出来る形式かどうか確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMainPanelDragEnter(object sender, DragEventArgs e)
        {
            //コピー可能な形式かどうかチェックする
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// ファイルドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnResultFileDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                QueueDroppedFiles((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        /// <summary>
        /// ドラッグ時にドロップ出来る形式かどうか確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnResultDragEnterEffect(object sender, DragEventArgs e)
        {
            //コピー可能な形式かどうかチェックする
            e.Effect = DragDropEffects.Copy;
        }

        private void OnFormResize(object sender, EventArgs e)
        {
        }
    }
}
