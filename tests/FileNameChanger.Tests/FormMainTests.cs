/*
 * Runs each main job of frm_Main through FormHarness the way a user would: fill the text boxes,
 * pick a function in cmb_Function or click its button, then wait for the form's message or for
 * files to change. Expected file names, list contents, CSV and Setup.txt lines are written out
 * literally, so they set the naming and file formats the form has to keep. Several tests empty or
 * delete the shared Log, EXP and XML outputs before a run, so an assertion sees only what that run
 * wrote.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FileNameChanger.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Two write days 24 hours apart; their yymmdd forms, 240105 and 240106, begin the names
        /// the date renames are expected to produce.
        /// </summary>
        static readonly DateTime Day1 = new(2024, 1, 5, 9, 0, 0);
        static readonly DateTime Day2 = new(2024, 1, 6, 9, 0, 0);

        /// <summary>
        /// List items hold full paths, so they are cut to file names and sorted the same way as
        /// FormHarness.Names.
        /// </summary>
        static string[] Lines(ListBox list) => list.Items.Cast<string>().Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        // Log and list names hold the time to the second, so an earlier test's file may share the name: start from an empty folder.
        static void Empty(string folder) { foreach (string file in Directory.GetFiles(folder)) File.Delete(file); }

        [Fact]
        public void StartMakesSetupFileAndFolders()
        {
            using FormHarness form = new();
            string setup = Path.Combine(form.BaseDirectory, "Setup.txt");
            // With no Setup.txt, starting the form writes three lines: the folder, the image
            // extensions and the video extensions, each list joined with commas.
            Assert.Equal(new[] { Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "png,jpg,jpeg,gif,bmp,heic", "mp4,mov,mts,avi,wmv,mpeg" }, File.ReadAllLines(setup));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), form.Get<TextBox>("txb_SelectFolder").Text);
            // heic is the sixth default image extension and mpeg the sixth video one, so they land
            // in the boxes numbered 06.
            Assert.Equal("heic", form.Get<TextBox>("txb_Img_Ext_06").Text);
            Assert.Equal("mpeg", form.Get<TextBox>("txb_Video_Ext_06").Text);
            Assert.All(new[] { "Log", "XML", "EXP" }, d => Assert.True(Directory.Exists(Path.Combine(form.BaseDirectory, d))));
            Assert.Equal("ファイル名変換(撮影日時)", form.Get<ComboBox>("cmb_Function").Text);
        }

        [Fact]
        public void ChoosingTheFolderListsFilesAndPictures()
        {
            using FormHarness form = new();
            form.File("a.jpg", Day1);
            form.File("b.PNG", Day1);
            form.File("note.txt", Day1);
            form.File("noext", Day1);
            Directory.CreateDirectory(Path.Combine(form.Folder, "sub"));
            File.WriteAllText(Path.Combine(form.Folder, "sub", "c.gif"), "c");
            ListBox files = form.Get<ListBox>("list_Files"), pictures = form.Get<ListBox>("list_ViewFiles");

            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
            form.Run("テキストボックス指定フォルダ");
            // Five files are listed: all four in the folder, whatever their extension, plus
            // sub/c.gif, so the listing goes into subfolders.
            form.PumpUntil(() => files.Items.Count == 5);
            // The picture list keeps only image extensions, matched without regard to case
            // (b.PNG), and also takes the gif from the subfolder.
            Assert.Equal(new[] { "a.jpg", "b.PNG", "c.gif" }, Lines(pictures));

            // Ref. Dir. opens the folder dialog; OK takes the folder it shows.
            files.Items.Clear();
            form.Get<Button>("btn_Reference").PerformClick();
            form.PumpUntil(() => files.Items.Count == 5);

            // With Cancel the harness clicks Cancel in the folder dialog, and the form is expected
            // to report the cancel.
            form.Answer = DialogResult.Cancel;
            form.Run("フォルダ参照指定");
            form.WaitForMessage("キャンセルされました");

            // Usual Dir. reads the folder saved in Setup.txt.
            form.Run("標準ディレクトリ保存");
            // The folder was saved from the text box just before it is cleared, so Usual Dir. has
            // to bring form.Folder back from Setup.txt.
            form.Get<TextBox>("txb_SelectFolder").Text = "";
            files.Items.Clear();
            form.Get<Button>("btn_Usual_Directory").PerformClick();
            form.PumpUntil(() => files.Items.Count == 5);
            Assert.Equal(form.Folder, form.Get<TextBox>("txb_SelectFolder").Text);
        }

        [Fact]
        public void JobsRefuseAMissingFolder()
        {
            using FormHarness form = new();
            foreach (string function in new[] { "テキストボックス指定フォルダ", "ファイル名変換(番号)", "ファイル名テキスト置換", "ファイルリスト作成" })
            {
                // Clearing the messages makes each wait match only the message from the current
                // function, not one from an earlier pass.
                form.Messages.Clear();
                form.Get<TextBox>("txb_SelectFolder").Text = "";
                form.Run(function);
                // An empty box and a path that does not exist must each give their own message,
                // for all four functions.
                form.WaitForMessage("ディレクトリ(フォルダ)名が指定されていません");
                form.Get<TextBox>("txb_SelectFolder").Text = Path.Combine(form.Folder, "missing");
                form.Run(function);
                form.WaitForMessage("ディレクトリ(フォルダ)が存在しません");
            }
        }

        [Fact]
        public void RenameByDateNumbersEachDayInWriteOrder()
        {
            using FormHarness form = new();
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP"); // its times read "2024/01/05 9:00:00", which as text sorts after 11:00
            try
            {
                form.File("a.jpg", Day1.AddHours(2));
                form.File("b.png", Day1);
                form.File("c.JPEG", Day2);
                form.File("note.txt", Day1);
                string log = Path.Combine(form.BaseDirectory, "Log");
                // Only this run's log may be present, so that Assert.Single below finds exactly
                // one CSV.
                Empty(log);
                File.Delete(Path.Combine(form.BaseDirectory, "XML", "XML.xml"));
                form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
                form.Get<TextBox>("txb_Text_Forward").Text = "F";
                form.Get<TextBox>("txb_Text_Back").Text = "B";
                form.Get<NumericUpDown>("numUpDn_Start_Number").Value = 7;
                form.Get<NumericUpDown>("numUpDn_Digit").Value = 2;

                form.Get<Button>("btn_Change").PerformClick();

                form.WaitForMessage("処理数：3");
                // Worked case with start 7 and 2 digits: b.png (9:00) becomes F07, a.jpg (11:00)
                // F08, and c.JPEG on the next day starts again at F07, with its extension in lower
                // case; note.txt is not an image and keeps its name.
                Assert.Equal(new[] { "240105-F07B.png", "240105-F08B.jpg", "240106-F07B.jpeg", "note.txt" }, form.Names());
                Assert.Equal("b.png", File.ReadAllText(Path.Combine(form.Folder, "240105-F07B.png")));
                Assert.True(File.Exists(Path.Combine(form.BaseDirectory, "XML", "XSD_Schema.xsd")));
                Assert.Contains("240106-F07B.jpeg", File.ReadAllText(Path.Combine(form.BaseDirectory, "XML", "XML.xml")));
                string csv = Assert.Single(Directory.GetFiles(log));
                // The CSV may begin with a UTF-8 byte order mark, which is trimmed before its
                // header is compared.
                Assert.StartsWith("FullName,DirectoryName,Name,Extension,Length,CreationTime,LastWriteTime,Temporary_Name,New_Name", File.ReadAllText(csv).TrimStart('\uFEFF'));
                // The file list is expected to be filled again after the rename, still four files.
                Assert.Equal(4, Lines(form.Get<ListBox>("list_Files")).Length);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RenameByNumberCountsOnFromStart()
        {
            using FormHarness form = new();
            form.File("a.jpg", Day1.AddHours(2));
            form.File("b.png", Day1);
            form.File("c.jpeg", Day2);
            form.File("clip.mp4", Day1);
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
            form.Get<TextBox>("txb_Text_Forward").Text = "P";

            form.Run("ファイル名変換(番号)");

            form.WaitForMessage("処理数：3");
            // Numbering goes by write time and does not restart for a new day: b (Day1 9:00) 001,
            // a (11:00) 002, c (Day2) 003, using three digits; the video keeps its name.
            Assert.Equal(new[] { "P001.png", "P002.jpg", "P003.jpeg", "clip.mp4" }, form.Names());

            // A file that goes away while the question on more than 50 files is open: the renamed ones get their names back.
            for (int i = 0; i < 48; i++) { form.File("x" + i.ToString("00") + ".jpg", Day2); }
            // With 48 more pictures the folder holds 52 files, clip.mp4 counted, which is the
            // number the question is expected to show.
            string[] names = form.Names();
            string gone = Directory.GetFiles(form.Folder).Last(f => f.EndsWith(".jpg"));
            form.BeforeAnswer = message => { if (message.Contains("52 個のファイルがあります")) File.Delete(gone); };
            form.Run("ファイル名変換(番号)");
            form.WaitForMessage("エラーが発生しました");
            // Where keeps the ordinal order of the snapshot, so this compares every surviving name
            // and its position.
            Assert.Equal(names.Where(n => n != Path.GetFileName(gone)), form.Names());
        }

        [Fact]
        public void ReplaceTextInNames()
        {
            using FormHarness form = new();
            form.File("trip_old.jpg", Day1);
            form.File("old_old.txt", Day1);
            form.File("keep.txt", Day1);
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;

            form.Run("ファイル名テキスト置換");
            form.WaitForMessage("置換対象となるターゲット文字列が指定されていません");
            // Without a target text the job stops with its message and leaves every name as it
            // was.
            Assert.Equal(new[] { "keep.txt", "old_old.txt", "trip_old.jpg" }, form.Names());

            form.Get<TextBox>("txb_Text_Substitution_Before").Text = "old";
            form.Get<TextBox>("txb_Text_Substitution_After").Text = "new";
            form.Run("ファイル名テキスト置換");

            // The wait also needs the form enabled again, so the names are compared only after the
            // job has finished.
            form.PumpUntil(() => form.Names().Contains("trip_new.jpg") && form.Form.Enabled);
            // Every occurrence is replaced (old_old becomes new_new), and text files are renamed
            // as well as pictures.
            Assert.Equal(new[] { "keep.txt", "new_new.txt", "trip_new.jpg" }, form.Names());
        }

        [Fact]
        public void FileListWritesEveryFileToCsv()
        {
            using FormHarness form = new();
            form.File("a.jpg", Day1);
            form.File("b.txt", Day2);
            Directory.CreateDirectory(Path.Combine(form.Folder, "sub"));
            File.WriteAllText(Path.Combine(form.Folder, "sub", "c.mp4"), "c");
            string exp = Path.Combine(form.BaseDirectory, "EXP");
            Empty(exp);
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;

            form.Get<Button>("btn_File_List").PerformClick();

            // Three files are listed: the two in the folder, whatever their type, plus sub/c.mp4.
            form.WaitForMessage("リスト化されたファイル数は 3 個");
            string[] csv = File.ReadAllLines(Assert.Single(Directory.GetFiles(exp)));
            Assert.Equal("ID,Serial,Type,Name,DirectoryName,FullName,Extension,Length,CreationTime,LastWriteTime", csv[0].TrimStart('\uFEFF'));
            // Column 3 is Name; splitting on commas works here because none of the test values
            // holds a comma.
            Assert.Equal(new[] { "a.jpg", "b.txt", "c.mp4" }, csv.Skip(1).Select(l => l.Split(',')[3]).OrderBy(n => n).ToArray());
            // a.jpg's row is expected to begin with Day1's date as yyyyMMdd followed by -0001,
            // with JPG as its Type.
            Assert.Contains(csv, l => l.StartsWith("20240105-0001,") && l.Contains(",JPG,a.jpg,"));
        }

        [Fact]
        public void SettingsSaveLoadAndClearTheirBoxes()
        {
            using FormHarness form = new();
            string setup = Path.Combine(form.BaseDirectory, "Setup.txt");
            string folder = Path.Combine(form.Folder, "写真");
            TextBox dir = form.Get<TextBox>("txb_SelectFolder"), image = form.Get<TextBox>("txb_Img_Ext_01"), video = form.Get<TextBox>("txb_Video_Ext_01");

            form.Run("画像拡張子欄全消去");
            form.Run("動画拡張子欄全消去");
            // Box 20 is included to show that clearing covers the last image box as well as the
            // ones filled by default.
            Assert.Equal("", form.Get<TextBox>("txb_Img_Ext_20").Text + form.Get<TextBox>("txb_Img_Ext_06").Text + form.Get<TextBox>("txb_Video_Ext_06").Text);
            dir.Text = folder;
            image.Text = "tif";
            form.Get<TextBox>("txb_Img_Ext_03").Text = "raw";
            video.Text = "mkv";
            form.Run("標準設定保存");
            // Saved extensions are the non-empty boxes in box order joined with commas; empty box
            // 02 is skipped, which gives "tif,raw".
            Assert.Equal(new[] { folder, "tif,raw", "mkv" }, File.ReadAllLines(setup));

            // Each save writes only its own line from its boxes.
            dir.Text = "d2"; image.Text = "i2"; video.Text = "v2";
            form.Run("画像拡張子保存");
            Assert.Equal(new[] { folder, "i2,raw", "mkv" }, File.ReadAllLines(setup));
            form.Run("動画拡張子保存");
            form.Run("標準ディレクトリ保存");
            Assert.Equal(new[] { "d2", "i2,raw", "v2" }, File.ReadAllLines(setup));

            // UTF8Encoding(true) writes a byte order mark, so the loads below must read a file
            // that starts with one.
            File.WriteAllLines(setup, new[] { folder, "tif", "mkv" }, new System.Text.UTF8Encoding(true));
            form.Run("ディレクトリ欄全消去");
            Assert.Equal("", dir.Text);
            form.Run("画像拡張子呼出");
            form.PumpUntil(() => image.Text == "tif");
            // Loading image extensions touches only the image boxes: the folder box stays empty
            // and the video box keeps v2.
            Assert.Equal("", dir.Text);
            Assert.Equal("v2", video.Text);
            form.Run("動画拡張子呼出");
            form.PumpUntil(() => video.Text == "mkv");
            form.Run("標準ディレクトリ呼出");
            form.PumpUntil(() => dir.Text == folder);

            // WriteAllLines with no encoding writes no byte order mark, so loading is checked on
            // both kinds of file.
            File.WriteAllLines(setup, new[] { "d3", "bmp", "avi" });
            form.Run("標準設定呼出");
            form.PumpUntil(() => dir.Text == "d3" && image.Text == "bmp" && video.Text == "avi");
        }

        [Fact]
        public void ViewerStepsThroughThePictures()
        {
            using FormHarness form = new();
            for (int i = 0; i < 4; i++)
            {
                using Bitmap bitmap = new(4, 4);
                bitmap.Save(Path.Combine(form.Folder, "p" + i + ".png"), ImageFormat.Png);
            }
            ListBox pictures = form.Get<ListBox>("list_ViewFiles");
            TextBox shown = form.Get<TextBox>("txb_ViewFileName");
            PictureBox box = form.Get<PictureBox>("pictureBox1");
            NumericUpDown index = form.Get<NumericUpDown>("numUpDn_View_Index");
            // A short display time makes the automatic run through the four pictures end quickly.
            form.Get<NumericUpDown>("numUpDn_DisplayTime").Value = 50;
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
            form.Run("テキストボックス指定フォルダ");
            form.PumpUntil(() => pictures.Items.Count == 4);
            string Item(int i) => (string)pictures.Items[i];

            form.Run("ビューアー始動");
            // Starting the viewer is expected to switch to the second tab.
            Assert.Equal(1, form.Get<TabControl>("tabControl1").SelectedIndex);
            form.PumpUntil(() => shown.Text == Item(3));
            // After the last picture the run stops, so more pumping must leave the box on Item(3)
            // with an image loaded and no message.
            form.Pump(300);
            Assert.Equal(Item(3), box.ImageLocation);
            Assert.NotNull(box.Image);
            Assert.Empty(form.Messages);

            Button prev = form.Get<Button>("btn_Viewer_Prev"), next = form.Get<Button>("btn_Viewer_Next"), set = form.Get<Button>("btn_Viewer_Set_Index");
            index.Value = 2;
            set.PerformClick();
            Assert.Equal(Item(2), box.ImageLocation);
            prev.PerformClick();
            Assert.Equal(Item(1), shown.Text);
            // Prev also writes the new position back into the index box.
            Assert.Equal(1, index.Value);
            next.PerformClick();
            Assert.Equal(Item(2), box.ImageLocation);
            index.Value = 9;
            set.PerformClick();
            next.PerformClick();
            // After an index past the end is set, Next is expected to show the last picture,
            // Item(3).
            Assert.Equal(Item(3), shown.Text);

            pictures.SelectedIndex = 0;
            // Picking an item in the picture list shows that picture right away.
            Assert.Equal(Item(0), box.ImageLocation);
            prev.PerformClick();
            // Prev on the first picture leaves the index at 0.
            Assert.Equal(0, index.Value);
            form.Get<NumericUpDown>("numUpDn_DisplayTime").Value = 400;
            form.Get<Button>("btn_Viewer_Start").PerformClick();
            form.Pump(200);
            form.Get<Button>("btn_Viewer_Stop").PerformClick();
            form.Pump(1000);
            // Stopping 200 ms into a 400 display time must stop the run before it steps, so the
            // viewer is still on Item(0) a second later.
            Assert.Equal(Item(0), shown.Text);
            Assert.Equal(0, index.Value);
            Assert.Empty(form.Messages);
        }

        [Fact]
        public void VideoLengthCheckTellsTheLength()
        {
            using FormHarness form = new();
            string video = form.Video("clip.mp4", 65, Day1);
            string note = form.File("note.txt", Day1);
            ListBox files = form.Get<ListBox>("list_Files");
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
            form.Run("テキストボックス指定フォルダ");
            form.PumpUntil(() => files.Items.Count == 2);

            form.Run("ビデオ長さチェック");
            form.WaitForMessage("リストからファイルを選択してください");
            // List items are full paths, so the full path has to be selected.
            files.SelectedItem = video;
            form.Run("ビデオ長さチェック");
            // 65 s in the mvhd is shown as 0 hours 1 minute 5 seconds, followed by "\r\n\n\n" and
            // the file's path.
            Assert.Equal("00 時間 01 分 05 秒\r\n\n\n" + video, form.WaitForMessage(" 秒"));
            files.SelectedItem = note;
            form.Run("ビデオ長さチェック");
            // A text file has no readable length, so the message reports the length as unknown and
            // ends with the path.
            Assert.EndsWith(note, form.WaitForMessage("『長さ』が不明"));
        }

        [Fact]
        public void RenameVideosByDateAddsTheirLength()
        {
            using FormHarness form = new();
            form.Video("clip.mp4", 65, Day1);
            form.Video("long.mov", 3723, Day1.AddHours(1));
            form.File("photo.jpg", Day1);
            form.Get<TextBox>("txb_SelectFolder").Text = form.Folder;
            form.Get<RadioButton>("rdb_Target_Video").Checked = true;
            // Choosing video as the target is expected to put Mov- in the front-text box.
            Assert.Equal("Mov-", form.Get<TextBox>("txb_Text_Forward").Text);

            form.Run("ファイル名変換(撮影日時)");

            form.WaitForMessage("処理数：2");
            // Numbering follows write time within Day1 (clip 001, long 002); the length goes in
            // brackets, and hours appear only when non-zero: 65 s gives 01m05s and 3723 s gives
            // 01h02m03s; photo.jpg is not a target and keeps its name.
            Assert.Equal(new[] { "240105-Mov-001(01m05s).mp4", "240105-Mov-002(01h02m03s).mov", "photo.jpg" }, form.Names());
        }
    }
}
