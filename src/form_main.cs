/*
 * Drives a Windows Forms tool that renames the image or video files under a folder tree, lists
 * them, and steps through the matching files as a picture viewer. A three-line Setup.txt beside
 * the executable holds the usual directory and the comma-separated image and video extension
 * lists. Setup_File_Load and Setup_File_Save move those lines in and out of the text boxes, guided
 * by the int_Usual_* flags. Select_Directory fills both list boxes from the chosen folder.
 * File_Name_Change and Filename_substitution rename files, then write an XML copy and a
 * timestamped CSV log before relisting the folder. Most actions share class fields, so the flags
 * and modes must be set before each call.
 */
#nullable disable

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Shell32;

namespace FileNameChanger
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Loop index shared by many methods below: the extension loaders, the matching loops, the
        /// rename passes and the CSV writers all assign it.
        /// </summary>
        int int_Round;
        /// <summary>
        /// Chooses how Select_Directory gets its folder: 0 uses the path already in
        /// txb_SelectFolder, and any other value opens a folder dialog.
        /// </summary>
        int int_DirMode;
        /// <summary>
        /// Selects which extension boxes File_Name_Change matches against: 0 means the image boxes,
        /// and 1 means the video boxes plus the duration suffix in the new name.
        /// </summary>
        int int_Type;
        /// <summary>
        /// Set to 1 by the Stop button; Picture_Viewer checks it once per image and leaves its loop
        /// when it sees 1.
        /// </summary>
        int int_Stop = 0;
        /// <summary>
        /// Selects the numbering in File_Name_Change: 0 restarts numbers each day under a yyMMdd
        /// prefix, and 1 numbers all matched files in one run.
        /// </summary>
        int int_RenameMode;
        /// <summary>
        /// Current position in list_ViewFiles, shared by the auto viewer, the Prev, Next and Set
        /// Index buttons, and the list click handler.
        /// </summary>
        int int_Viewer_Value = 0;
        /// <summary>
        /// When 1, Setup_File_Load and Setup_File_Save handle the directory line of Setup.txt; when
        /// 0, the line is skipped on load and the cached value is written back unchanged on save.
        /// </summary>
        int int_Usual_Directory = 1;
        /// <summary>
        /// Same role as int_Usual_Directory, but for the second line (the image extensions).
        /// </summary>
        int int_Usual_Image = 1;
        /// <summary>
        /// Same role as int_Usual_Directory, but for the third line (the video extensions).
        /// </summary>
        int int_Usual_Video = 1;
        /// <summary>
        /// Directory line last read from or prepared for Setup.txt; File_Name_Change compares the
        /// target folder against it before renaming.
        /// </summary>
        string str_Usual_Directory;
        /// <summary>
        /// Image extensions joined with commas, e.g. "png,jpg", as stored on the second line of
        /// Setup.txt.
        /// </summary>
        string str_Image_Extensions;
        /// <summary>
        /// Video extensions joined with commas, as stored on the third line of Setup.txt.
        /// </summary>
        string str_Video_Extensions;
        /// <summary>
        /// Folder for the rename CSV logs, set in StartUp_SetUp; the rename methods recreate it if
        /// it has gone missing.
        /// </summary>
        string str_Log_Directory;
        /// <summary>
        /// Folder that receives XML.xml and XSD_Schema.xsd after each rename run; those two files
        /// are overwritten every time.
        /// </summary>
        string str_XML_Directory;
        /// <summary>
        /// Folder that receives the File_List_*.csv exports and is opened in the shell after each
        /// export.
        /// </summary>
        string str_EXP_Directory;

        public frm_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the viewer picture box before the form first appears.
        /// </summary>
        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Zoom scales each image to fit the box and keeps its aspect ratio.
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // With WaitOnLoad set, assigning ImageLocation loads the image synchronously, so each
            // picture is ready before the viewer's delay starts.
            pictureBox1.WaitOnLoad = true;
        }

        /// <summary>
        /// Startup runs here instead of in Load, so the message boxes it may raise appear over a
        /// visible form.
        /// </summary>
        private async void frm_Main_Shown(object sender, EventArgs e)
        {
            // The int_Usual_* flags start at 1, so this first load applies all three Setup.txt
            // lines, including the folder path that StartUp_SetUp then lists.
            await Setup_File_Load();
            StartUp_SetUp();
        }

        /// <summary>
        /// Runs on every close path, including the exit item of the function menu.
        /// </summary>
        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Picks one of five values (0 to 4), so on roughly one close in five, with a
                // network present, an information box is shown and a web page is opened through
                // Process.Start.
                Random randomNumber = new();
                int RandloopCount = randomNumber.Next(0, 5);
                Console.WriteLine(RandloopCount);
                switch (RandloopCount)
                {
                    case 0:
                        // The page is opened only when some network interface reports itself
                        // available.
                        if (NetworkInterface.GetIsNetworkAvailable())
                        {
                            MessageBox.Show("　私たちのシステムをご利用いただき、ありがとうございました。\r\n\n　終了時、稀に私たちのウェブサイトを開くことがあります。この挙動は異常ではありません。", "ZenneLio Project", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Process.Start("https://www.zennelio.example");
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception CloseError)
            {
                // Any failure here is only written to the console and never stops the form from
                // closing.
                string strCloseError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + CloseError.Message + "\r\n" + "\r\n[Error Code] (HResult): \r\n" + CloseError.HResult.ToString() + "\r\n" + "\r\n[Object] (Source): \r\n" + CloseError.Source + "\r\n" + "\r\n[Method] (TargetSite): \r\n" + CloseError.TargetSite;

                Console.WriteLine(strCloseError);
            }
        }

        /// <summary>
        /// Called without being awaited from frm_Main_Shown, so it runs its code up to the first
        /// await and finishes later on the UI thread.
        /// </summary>
        async void StartUp_SetUp()
        {
            // Creates the Log, XML and EXP folders under the executable's directory if they are
            // missing; the later rename and export steps write into them.
            str_Log_Directory = AppDomain.CurrentDomain.BaseDirectory + "\\Log";
            if (Directory.Exists(str_Log_Directory)) { } else { Directory.CreateDirectory(str_Log_Directory); }
            str_XML_Directory = AppDomain.CurrentDomain.BaseDirectory + "\\XML";
            if (Directory.Exists(str_XML_Directory)) { } else { Directory.CreateDirectory(str_XML_Directory); }
            str_EXP_Directory = AppDomain.CurrentDomain.BaseDirectory + "\\EXP";
            if (Directory.Exists(str_EXP_Directory)) { } else { Directory.CreateDirectory(str_EXP_Directory); }

            // Lists the folder at startup only when the loaded path is non-empty and still exists,
            // so a stale path in Setup.txt causes no error box.
            if (string.IsNullOrEmpty(txb_SelectFolder.Text)) { }
            else
            {
                if (Directory.Exists(txb_SelectFolder.Text))
                {
                    int_DirMode = 0;
                    await Select_Directory();
                }
            }
            // These captions are also the case labels in btn_Function_Click, so an item renamed
            // here must be renamed there as well, or its case will never match.
            cmb_Function.Items.Add("ファイル名変換(撮影日時)");
            cmb_Function.Items.Add("ファイル名変換(番号)");
            cmb_Function.Items.Add("ファイル名変換ログファイル一覧");
            cmb_Function.Items.Add("ファイル名テキスト置換");
            cmb_Function.Items.Add("フォルダ参照指定");
            cmb_Function.Items.Add("テキストボックス指定フォルダ");
            cmb_Function.Items.Add("ビューアー始動");
            cmb_Function.Items.Add("ファイルリスト作成");
            cmb_Function.Items.Add("ビデオ長さチェック");
            cmb_Function.Items.Add("標準設定呼出");
            cmb_Function.Items.Add("標準設定保存");
            cmb_Function.Items.Add("標準ディレクトリ呼出");
            cmb_Function.Items.Add("標準ディレクトリ保存");
            cmb_Function.Items.Add("画像拡張子呼出");
            cmb_Function.Items.Add("画像拡張子保存");
            cmb_Function.Items.Add("動画拡張子呼出");
            cmb_Function.Items.Add("動画拡張子保存");
            cmb_Function.Items.Add("ディレクトリ欄全消去");
            cmb_Function.Items.Add("画像拡張子欄全消去");
            cmb_Function.Items.Add("動画拡張子欄全消去");
            cmb_Function.Items.Add("公式サイト");
            cmb_Function.Items.Add("終了");
            // DropDownList stops free typing, so cmb_Function.Text is always one of the items
            // above; index 0 preselects date-based renaming.
            cmb_Function.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_Function.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the action chosen in cmb_Function. Each case sets the shared mode fields first,
        /// then calls the worker method. Any exception that escapes a worker is shown in an error
        /// box with its HResult, source and target site.
        /// </summary>
        private async void btn_Function_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispatch is on the visible caption text, which must equal one of the strings
                // added in StartUp_SetUp.
                switch (cmb_Function.Text)
                {
                    case "ファイル名変換(撮影日時)":
                        // The Image radio button selects the image extension boxes (type 0);
                        // otherwise the video boxes are used (type 1).
                        if (rdb_Target_Image.Checked) { int_Type = 0; } else { int_Type = 1; }
                        int_RenameMode = 0;
                        await File_Name_Change();
                        break;
                    case "ファイル名変換(番号)":
                        if (rdb_Target_Image.Checked) { int_Type = 0; } else { int_Type = 1; }
                        int_RenameMode = 1;
                        await File_Name_Change();
                        break;
                    case "ファイル名テキスト置換":
                        await Filename_substitution();
                        break;
                    case "ファイル名変換ログファイル一覧":
                        // Opens the log folder in the shell; str_Log_Directory is set only once
                        // StartUp_SetUp has run.
                        Process.Start(str_Log_Directory);
                        break;
                    case "ビデオ長さチェック":
                        How_Long_Video();
                        break;
                    case "フォルダ参照指定":
                        int_DirMode = 1;
                        await Select_Directory();
                        break;
                    case "テキストボックス指定フォルダ":
                        int_DirMode = 0;
                        await Select_Directory();
                        break;
                    case "ビューアー始動":
                        Picture_Viewer();
                        break;
                    case "ファイルリスト作成":
                        await File_List_Create();
                        break;
                    // The load and save items differ only in which int_Usual_* flags they raise; a
                    // flag at 0 leaves that Setup.txt line untouched on load and rewrites its
                    // cached value on save.
                    case "標準設定呼出":
                        int_Usual_Directory = 1;
                        int_Usual_Image = 1;
                        int_Usual_Video = 1;
                        await Setup_File_Load();
                        break;
                    case "標準設定保存":
                        int_Usual_Directory = 1;
                        int_Usual_Image = 1;
                        int_Usual_Video = 1;
                        Setup_File_Save();
                        break;
                    case "標準ディレクトリ呼出":
                        int_Usual_Directory = 1;
                        int_Usual_Image = 0;
                        int_Usual_Video = 0;
                        await Setup_File_Load();
                        break;
                    case "標準ディレクトリ保存":
                        int_Usual_Directory = 1;
                        int_Usual_Image = 0;
                        int_Usual_Video = 0;
                        Setup_File_Save();
                        break;
                    case "画像拡張子呼出":
                        int_Usual_Directory = 0;
                        int_Usual_Image = 1;
                        int_Usual_Video = 0;
                        await Setup_File_Load();
                        break;
                    case "画像拡張子保存":
                        int_Usual_Directory = 0;
                        int_Usual_Image = 1;
                        int_Usual_Video = 0;
                        Setup_File_Save();
                        break;
                    case "動画拡張子呼出":
                        int_Usual_Directory = 0;
                        int_Usual_Image = 0;
                        int_Usual_Video = 1;
                        await Setup_File_Load();
                        break;
                    case "動画拡張子保存":
                        int_Usual_Directory = 0;
                        int_Usual_Image = 0;
                        int_Usual_Video = 1;
                        Setup_File_Save();
                        break;
                    // Clears only the text box; Setup.txt keeps its saved directory until it is
                    // saved again.
                    case "ディレクトリ欄全消去":
                        txb_SelectFolder.Text = "";
                        break;
                    // Clears all twenty boxes. Later matching skips empty boxes, so afterwards no
                    // file matches an image extension until new ones are entered.
                    case "画像拡張子欄全消去":
                        txb_Img_Ext_01.Text = "";
                        txb_Img_Ext_02.Text = "";
                        txb_Img_Ext_03.Text = "";
                        txb_Img_Ext_04.Text = "";
                        txb_Img_Ext_05.Text = "";
                        txb_Img_Ext_06.Text = "";
                        txb_Img_Ext_07.Text = "";
                        txb_Img_Ext_08.Text = "";
                        txb_Img_Ext_09.Text = "";
                        txb_Img_Ext_10.Text = "";
                        txb_Img_Ext_11.Text = "";
                        txb_Img_Ext_12.Text = "";
                        txb_Img_Ext_13.Text = "";
                        txb_Img_Ext_14.Text = "";
                        txb_Img_Ext_15.Text = "";
                        txb_Img_Ext_16.Text = "";
                        txb_Img_Ext_17.Text = "";
                        txb_Img_Ext_18.Text = "";
                        txb_Img_Ext_19.Text = "";
                        txb_Img_Ext_20.Text = "";
                        break;
                    case "動画拡張子欄全消去":
                        txb_Video_Ext_01.Text = "";
                        txb_Video_Ext_02.Text = "";
                        txb_Video_Ext_03.Text = "";
                        txb_Video_Ext_04.Text = "";
                        txb_Video_Ext_05.Text = "";
                        txb_Video_Ext_06.Text = "";
                        txb_Video_Ext_07.Text = "";
                        txb_Video_Ext_08.Text = "";
                        txb_Video_Ext_09.Text = "";
                        txb_Video_Ext_10.Text = "";
                        txb_Video_Ext_11.Text = "";
                        txb_Video_Ext_12.Text = "";
                        txb_Video_Ext_13.Text = "";
                        txb_Video_Ext_14.Text = "";
                        txb_Video_Ext_15.Text = "";
                        txb_Video_Ext_16.Text = "";
                        txb_Video_Ext_17.Text = "";
                        txb_Video_Ext_18.Text = "";
                        txb_Video_Ext_19.Text = "";
                        txb_Video_Ext_20.Text = "";
                        break;
                    case "公式サイト":
                        Process.Start("https://www.zennelio.example");
                        break;
                    case "終了":
                        this.Close();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rewrites Setup.txt in full as three lines. Only the lines whose int_Usual_* flag is 1
        /// are rebuilt from the form; the others are written from whatever the cached strings hold
        /// from the last load or save.
        /// </summary>
        void Setup_File_Save()
        {
            try
            {
                // The path is copied as typed, without checking that it exists.
                if (int_Usual_Directory == 1) { str_Usual_Directory = txb_SelectFolder.Text; }
                // Gathers the non-empty image boxes in order from 01 to 20 into a comma list.
                // Example: boxes 01 "png", 02 empty, 03 "jpg" give "png,jpg". Gaps vanish, so a
                // later load packs the values into the first boxes.
                if (int_Usual_Image == 1)
                {
                    // Reset first, so the first non-empty box starts the string and each later one
                    // is appended after a comma.
                    str_Image_Extensions = string.Empty;
                    if (string.IsNullOrEmpty(txb_Img_Ext_01.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_01.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_01.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_02.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_02.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_02.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_03.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_03.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_03.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_04.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_04.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_04.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_05.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_05.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_05.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_06.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_06.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_06.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_07.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_07.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_07.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_08.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_08.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_08.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_09.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_09.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_09.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_10.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_10.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_10.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_11.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_11.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_11.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_12.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_12.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_12.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_13.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_13.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_13.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_14.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_14.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_14.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_15.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_15.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_15.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_16.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_16.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_16.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_17.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_17.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_17.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_18.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_18.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_18.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_19.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_19.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_19.Text; } }
                    if (string.IsNullOrEmpty(txb_Img_Ext_20.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Image_Extensions)) { str_Image_Extensions = txb_Img_Ext_20.Text; } else { str_Image_Extensions += "," + txb_Img_Ext_20.Text; } }
                }
                // Same packing as for the image boxes, applied to the twenty video boxes.
                if (int_Usual_Video == 1)
                {
                    str_Video_Extensions = string.Empty;
                    if (string.IsNullOrEmpty(txb_Video_Ext_01.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_01.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_01.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_02.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_02.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_02.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_03.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_03.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_03.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_04.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_04.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_04.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_05.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_05.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_05.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_06.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_06.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_06.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_07.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_07.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_07.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_08.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_08.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_08.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_09.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_09.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_09.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_10.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_10.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_10.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_11.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_11.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_11.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_12.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_12.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_12.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_13.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_13.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_13.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_14.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_14.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_14.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_15.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_15.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_15.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_16.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_16.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_16.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_17.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_17.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_17.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_18.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_18.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_18.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_19.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_19.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_19.Text; } }
                    if (string.IsNullOrEmpty(txb_Video_Ext_20.Text)) { }
                    else { if (string.IsNullOrEmpty(str_Video_Extensions)) { str_Video_Extensions = txb_Video_Ext_20.Text; } else { str_Video_Extensions += "," + txb_Video_Ext_20.Text; } }
                }
            }
            catch (Exception error)
            {
                // A failure while gathering values is reported, and the file write below still
                // runs with whatever the fields hold.
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {

            }

            // Setup.txt always sits beside the executable, the same path Setup_File_Load reads.
            String AppPath = AppDomain.CurrentDomain.BaseDirectory; // アプリケーション実行ファイルのあるディレクトリ名を取得
            string Setup_Fullname = AppPath + @"\Setup.txt";
            // The false argument truncates any existing file, so each save replaces all three
            // lines.
            StreamWriter stmWrt_TxtWrite = new(Setup_Fullname, false, Encoding.UTF8); // UTF-8で書き込み

            try
            {
                stmWrt_TxtWrite.WriteLine(str_Usual_Directory);
                stmWrt_TxtWrite.WriteLine(str_Image_Extensions);
                stmWrt_TxtWrite.WriteLine(str_Video_Extensions);
            }
            finally
            {
                stmWrt_TxtWrite.Close();
            }
        }

        /// <summary>
        /// Reads Setup.txt and fills the form from it, creating the file with defaults first if it
        /// is missing. The three lines are always consumed in order, so a skipped line keeps the
        /// following ones aligned. Splitting a list only writes the boxes it has values for and
        /// leaves any higher-numbered boxes as they were.
        /// </summary>
        private async Task Setup_File_Load()
        {
            string var_AppPath = AppDomain.CurrentDomain.BaseDirectory;
            string var_Setup_Fullname = var_AppPath + @"\Setup.txt";

            // The defaults are written only when the file is absent; an existing file is never
            // reset here.
            if (File.Exists(var_Setup_Fullname)) { }
            else
            {
                StreamWriter stmWrt_TxtWrite = new(var_Setup_Fullname, false, Encoding.UTF8);
                try
                {
                    // Default contents: the user's desktop as the directory, then the image list
                    // and the video list as comma-separated lines.
                    stmWrt_TxtWrite.WriteLine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    stmWrt_TxtWrite.WriteLine("png,jpg,jpeg,gif,bmp,heic");
                    stmWrt_TxtWrite.WriteLine("mp4,mov,mts,avi,wmv,mpeg");
                }
                finally
                {
                    stmWrt_TxtWrite.Close();
                }
            }

            // Only ReadLine is called on the parser, so each line comes back whole regardless of
            // the field type set below.
            Microsoft.VisualBasic.FileIO.TextFieldParser tfp_TxtRead = new(var_Setup_Fullname, Encoding.GetEncoding("Shift_JIS"));
            // Yields briefly to the message loop before the read starts.
            await Task.Delay(10);
            try
            {
                // No field widths are given, and the code never asks for fields, only whole lines.
                tfp_TxtRead.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.FixedWidth;

                // When the directory is not wanted, the line is still read and thrown away, so the
                // next ReadLine returns the image line.
                if (int_Usual_Directory == 1)
                {
                    str_Usual_Directory = tfp_TxtRead.ReadLine();
                    txb_SelectFolder.Text = str_Usual_Directory;
                }
                else
                {
                    // Discarded read that keeps the file position on the image line.
                    tfp_TxtRead.ReadLine();
                }

                // With the flag off, the image line is read and dropped so that the video line
                // comes next.
                if (int_Usual_Image == 1)
                {
                    str_Image_Extensions = tfp_TxtRead.ReadLine();
                    if (string.IsNullOrEmpty(str_Image_Extensions)) { }
                    else
                    {
                        // Example: "png,jpg,jpeg" splits into three parts that go to boxes 01, 02
                        // and 03. An empty part, as in "png,,jpg", becomes an empty box.
                        string[] str_Separate = str_Image_Extensions.Split(',');
                        // The index of each part selects its box; indexes 0 to 19 map to boxes 01
                        // to 20.
                        for (int_Round = 0; int_Round < str_Separate.Count(); int_Round++)
                        {
                            switch (int_Round)
                            {
                                case 0:
                                    txb_Img_Ext_01.Text = str_Separate[int_Round];
                                    break;
                                case 1:
                                    txb_Img_Ext_02.Text = str_Separate[int_Round];
                                    break;
                                case 2:
                                    txb_Img_Ext_03.Text = str_Separate[int_Round];
                                    break;
                                case 3:
                                    txb_Img_Ext_04.Text = str_Separate[int_Round];
                                    break;
                                case 4:
                                    txb_Img_Ext_05.Text = str_Separate[int_Round];
                                    break;
                                case 5:
                                    txb_Img_Ext_06.Text = str_Separate[int_Round];
                                    break;
                                case 6:
                                    txb_Img_Ext_07.Text = str_Separate[int_Round];
                                    break;
                                case 7:
                                    txb_Img_Ext_08.Text = str_Separate[int_Round];
                                    break;
                                case 8:
                                    txb_Img_Ext_09.Text = str_Separate[int_Round];
                                    break;
                                case 9:
                                    txb_Img_Ext_10.Text = str_Separate[int_Round];
                                    break;
                                case 10:
                                    txb_Img_Ext_11.Text = str_Separate[int_Round];
                                    break;
                                case 11:
                                    txb_Img_Ext_12.Text = str_Separate[int_Round];
                                    break;
                                case 12:
                                    txb_Img_Ext_13.Text = str_Separate[int_Round];
                                    break;
                                case 13:
                                    txb_Img_Ext_14.Text = str_Separate[int_Round];
                                    break;
                                case 14:
                                    txb_Img_Ext_15.Text = str_Separate[int_Round];
                                    break;
                                case 15:
                                    txb_Img_Ext_16.Text = str_Separate[int_Round];
                                    break;
                                case 16:
                                    txb_Img_Ext_17.Text = str_Separate[int_Round];
                                    break;
                                case 17:
                                    txb_Img_Ext_18.Text = str_Separate[int_Round];
                                    break;
                                case 18:
                                    txb_Img_Ext_19.Text = str_Separate[int_Round];
                                    break;
                                case 19:
                                    txb_Img_Ext_20.Text = str_Separate[int_Round];
                                    break;
                                // Parts beyond the twentieth have no box; they are only reported
                                // on the console and are lost at the next save.
                                default:
                                    Console.WriteLine("Image extension limit exceeded.");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Discarded read that moves the parser past the image line.
                    tfp_TxtRead.ReadLine();
                }

                // Same split-and-fill as for images, applied to the third line and the video
                // boxes.
                if (int_Usual_Video == 1)
                {
                    str_Video_Extensions = tfp_TxtRead.ReadLine();
                    if (string.IsNullOrEmpty(str_Video_Extensions)) { }
                    else
                    {
                        string[] str_Separate = str_Video_Extensions.Split(',');
                        for (int_Round = 0; int_Round < str_Separate.Count(); int_Round++)
                        {
                            switch (int_Round)
                            {
                                case 0:
                                    txb_Video_Ext_01.Text = str_Separate[int_Round];
                                    break;
                                case 1:
                                    txb_Video_Ext_02.Text = str_Separate[int_Round];
                                    break;
                                case 2:
                                    txb_Video_Ext_03.Text = str_Separate[int_Round];
                                    break;
                                case 3:
                                    txb_Video_Ext_04.Text = str_Separate[int_Round];
                                    break;
                                case 4:
                                    txb_Video_Ext_05.Text = str_Separate[int_Round];
                                    break;
                                case 5:
                                    txb_Video_Ext_06.Text = str_Separate[int_Round];
                                    break;
                                case 6:
                                    txb_Video_Ext_07.Text = str_Separate[int_Round];
                                    break;
                                case 7:
                                    txb_Video_Ext_08.Text = str_Separate[int_Round];
                                    break;
                                case 8:
                                    txb_Video_Ext_09.Text = str_Separate[int_Round];
                                    break;
                                case 9:
                                    txb_Video_Ext_10.Text = str_Separate[int_Round];
                                    break;
                                case 10:
                                    txb_Video_Ext_11.Text = str_Separate[int_Round];
                                    break;
                                case 11:
                                    txb_Video_Ext_12.Text = str_Separate[int_Round];
                                    break;
                                case 12:
                                    txb_Video_Ext_13.Text = str_Separate[int_Round];
                                    break;
                                case 13:
                                    txb_Video_Ext_14.Text = str_Separate[int_Round];
                                    break;
                                case 14:
                                    txb_Video_Ext_15.Text = str_Separate[int_Round];
                                    break;
                                case 15:
                                    txb_Video_Ext_16.Text = str_Separate[int_Round];
                                    break;
                                case 16:
                                    txb_Video_Ext_17.Text = str_Separate[int_Round];
                                    break;
                                case 17:
                                    txb_Video_Ext_18.Text = str_Separate[int_Round];
                                    break;
                                case 18:
                                    txb_Video_Ext_19.Text = str_Separate[int_Round];
                                    break;
                                case 19:
                                    txb_Video_Ext_20.Text = str_Separate[int_Round];
                                    break;
                                default:
                                    Console.WriteLine("Video extension limit exceeded.");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Discarded read of the video line; nothing follows it in the file.
                    tfp_TxtRead.ReadLine();
                }
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {
                // Closing the parser in finally releases Setup.txt even after a read error, so a
                // later save can reopen it for writing.
                tfp_TxtRead.Close();
            }
        }

        /// <summary>
        /// Sets dialog mode so that Select_Directory asks for a folder starting from the current
        /// path.
        /// </summary>
        private async void btn_Reference_Click(object sender, EventArgs e)
        {
            int_DirMode = 1;
            await Select_Directory();
        }

        /// <summary>
        /// Reloads just the saved directory line, leaving the extension boxes alone, and lists that
        /// folder at once.
        /// </summary>
        private async void btn_Usual_Directory_Click(object sender, EventArgs e)
        {
            int_Usual_Directory = 1;
            int_Usual_Image = 0;
            int_Usual_Video = 0;
            // This await must finish before listing, because Select_Directory in mode 0 reads the
            // text box that this load fills.
            await Setup_File_Load();
            int_DirMode = 0;
            await Select_Directory();
        }

        /// <summary>
        /// Decides the target folder (from the text box in mode 0, otherwise from a dialog), then
        /// fills list_Files with every file in the tree. It fills list_ViewFiles with only the
        /// files whose extension is in the image boxes. Finally it resets the viewer to the start.
        /// The rename and list methods call it in mode 0 to refresh both lists after they change
        /// files.
        /// </summary>
        private async Task Select_Directory()
        {
            switch (int_DirMode)
            {
                // Mode 0 checks the typed path and leaves early, with a message, when it is empty
                // or missing; both lists then keep their old contents.
                case 0: // 標準ディレクトリ
                    if (string.IsNullOrEmpty(txb_SelectFolder.Text))
                    {
                        MessageBox.Show("　ディレクトリ(フォルダ)名が指定されていません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        if (Directory.Exists(txb_SelectFolder.Text)) { }
                        else
                        {
                            MessageBox.Show("　ディレクトリ(フォルダ)が存在しません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    break;
                // Mode 1 and every other value fall through to the same dialog branch.
                case 1:
                default: // ディレクトリ選択画面
                    FolderBrowserDialog fbd_selectFolder = new();
                    // The dialog opens at the current path, and its result replaces the text box
                    // only when the user confirms with OK.
                    fbd_selectFolder.SelectedPath = txb_SelectFolder.Text;
                    fbd_selectFolder.Description = "全件インポート処理するフォルダをご指定ください。";
                    if (fbd_selectFolder.ShowDialog(this) == DialogResult.OK) { }
                    else
                    {
                        // On cancel the method returns before the lists are cleared, so the
                        // previous listing stays visible.
                        MessageBox.Show("　キャンセルされました。処理は進めていません。", "Report from File ReName System");
                        return;
                    }
                    txb_SelectFolder.Text = fbd_selectFolder.SelectedPath;
                    break;
            }

            // int_Count ends as the number of non-empty image boxes. Those values sit packed at
            // the front of the array, so the match loop below checks only the first int_Count
            // slots.
            int int_Count = 0;
            // Twenty slots, one per box, so the array cannot overflow even when every box is
            // filled.
            string[] str_Extension_Reference = new string[20];
            if (string.IsNullOrEmpty(txb_Img_Ext_01.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_01.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_02.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_02.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_03.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_03.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_04.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_04.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_05.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_05.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_06.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_06.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_07.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_07.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_08.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_08.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_09.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_09.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_10.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_10.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_11.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_11.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_12.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_12.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_13.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_13.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_14.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_14.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_15.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_15.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_16.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_16.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_17.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_17.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_18.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_18.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_19.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_19.Text; int_Count++; }
            if (string.IsNullOrEmpty(txb_Img_Ext_20.Text)) { }
            else { str_Extension_Reference[int_Count] = txb_Img_Ext_20.Text; int_Count++; }

            // Both lists are cleared only once a valid folder is known.
            list_Files.Items.Clear();
            list_ViewFiles.Items.Clear();
            DirectoryInfo diDirectoryInformation = new(txb_SelectFolder.Text);
            FileInfo[] fi_Files;
            // AllDirectories walks every subfolder, so a single unreadable folder throws; the
            // catch shows the error and leaves both lists empty.
            try { fi_Files = diDirectoryInformation.GetFiles("*.*", SearchOption.AllDirectories); }
            catch (Exception error)
            { // 読めないサブフォルダなどがあるときは、落ちずにエラーを知らせる。
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;
                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (FileInfo sel_file_name in fi_Files)
            {
                // Every file goes into list_Files whatever its extension; How_Long_Video reads its
                // selection from this list.
                list_Files.Items.Add(sel_file_name.FullName);

                // The extension keeps its leading dot and is lowercased, e.g. "Photo.JPG" gives
                // ".jpg". The Leave handlers lowercase the boxes, so a typed "JPG" matches it.
                string str_Extension = sel_file_name.Extension.ToLowerInvariant();
                if (string.IsNullOrEmpty(str_Extension)) { continue; }
                else
                {
                    // Only image extensions feed the viewer list, even when the Video radio button
                    // is checked.
                    for (int_Round = 0; int_Round < int_Count; int_Round++)
                    {
                        // Compares with the dot added, e.g. box "jpg" gives ".jpg". The break
                        // stops a file that matches two boxes from being added twice.
                        if (str_Extension == "." + str_Extension_Reference[int_Round])
                        {
                            list_ViewFiles.Items.Add(sel_file_name.FullName);
                            break;
                        }
                    }
                }
            }
            // Yields briefly to the message loop after filling the lists.
            await Task.Delay(10);
            // A fresh listing clears any pending stop request and puts the viewer back on the
            // first file.
            int_Stop = 0;
            int_Viewer_Value = 0;
            numUpDn_View_Index.Value = int_Viewer_Value;
        }

        /// <summary>
        /// Each Leave handler lowercases its box when focus moves on, so the value agrees with the
        /// lowercased file extensions used in matching.
        /// </summary>
        private void txb_Img_Ext_01_Leave(object sender, EventArgs e) { txb_Img_Ext_01.Text = txb_Img_Ext_01.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_02_Leave(object sender, EventArgs e) { txb_Img_Ext_02.Text = txb_Img_Ext_02.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_03_Leave(object sender, EventArgs e) { txb_Img_Ext_03.Text = txb_Img_Ext_03.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_04_Leave(object sender, EventArgs e) { txb_Img_Ext_04.Text = txb_Img_Ext_04.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_05_Leave(object sender, EventArgs e) { txb_Img_Ext_05.Text = txb_Img_Ext_05.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_06_Leave(object sender, EventArgs e) { txb_Img_Ext_06.Text = txb_Img_Ext_06.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_07_Leave(object sender, EventArgs e) { txb_Img_Ext_07.Text = txb_Img_Ext_07.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_08_Leave(object sender, EventArgs e) { txb_Img_Ext_08.Text = txb_Img_Ext_08.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_09_Leave(object sender, EventArgs e) { txb_Img_Ext_09.Text = txb_Img_Ext_09.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_10_Leave(object sender, EventArgs e) { txb_Img_Ext_10.Text = txb_Img_Ext_10.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_11_Leave(object sender, EventArgs e) { txb_Img_Ext_11.Text = txb_Img_Ext_11.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_12_Leave(object sender, EventArgs e) { txb_Img_Ext_12.Text = txb_Img_Ext_12.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_13_Leave(object sender, EventArgs e) { txb_Img_Ext_13.Text = txb_Img_Ext_13.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_14_Leave(object sender, EventArgs e) { txb_Img_Ext_14.Text = txb_Img_Ext_14.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_15_Leave(object sender, EventArgs e) { txb_Img_Ext_15.Text = txb_Img_Ext_15.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_16_Leave(object sender, EventArgs e) { txb_Img_Ext_16.Text = txb_Img_Ext_16.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_17_Leave(object sender, EventArgs e) { txb_Img_Ext_17.Text = txb_Img_Ext_17.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_18_Leave(object sender, EventArgs e) { txb_Img_Ext_18.Text = txb_Img_Ext_18.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_19_Leave(object sender, EventArgs e) { txb_Img_Ext_19.Text = txb_Img_Ext_19.Text.ToLowerInvariant(); }
        private void txb_Img_Ext_20_Leave(object sender, EventArgs e) { txb_Img_Ext_20.Text = txb_Img_Ext_20.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_01_Leave(object sender, EventArgs e) { txb_Video_Ext_01.Text = txb_Video_Ext_01.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_02_Leave(object sender, EventArgs e) { txb_Video_Ext_02.Text = txb_Video_Ext_02.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_03_Leave(object sender, EventArgs e) { txb_Video_Ext_03.Text = txb_Video_Ext_03.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_04_Leave(object sender, EventArgs e) { txb_Video_Ext_04.Text = txb_Video_Ext_04.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_05_Leave(object sender, EventArgs e) { txb_Video_Ext_05.Text = txb_Video_Ext_05.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_06_Leave(object sender, EventArgs e) { txb_Video_Ext_06.Text = txb_Video_Ext_06.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_07_Leave(object sender, EventArgs e) { txb_Video_Ext_07.Text = txb_Video_Ext_07.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_08_Leave(object sender, EventArgs e) { txb_Video_Ext_08.Text = txb_Video_Ext_08.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_09_Leave(object sender, EventArgs e) { txb_Video_Ext_09.Text = txb_Video_Ext_09.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_10_Leave(object sender, EventArgs e) { txb_Video_Ext_10.Text = txb_Video_Ext_10.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_11_Leave(object sender, EventArgs e) { txb_Video_Ext_11.Text = txb_Video_Ext_11.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_12_Leave(object sender, EventArgs e) { txb_Video_Ext_12.Text = txb_Video_Ext_12.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_13_Leave(object sender, EventArgs e) { txb_Video_Ext_13.Text = txb_Video_Ext_13.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_14_Leave(object sender, EventArgs e) { txb_Video_Ext_14.Text = txb_Video_Ext_14.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_15_Leave(object sender, EventArgs e) { txb_Video_Ext_15.Text = txb_Video_Ext_15.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_16_Leave(object sender, EventArgs e) { txb_Video_Ext_16.Text = txb_Video_Ext_16.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_17_Leave(object sender, EventArgs e) { txb_Video_Ext_17.Text = txb_Video_Ext_17.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_18_Leave(object sender, EventArgs e) { txb_Video_Ext_18.Text = txb_Video_Ext_18.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_19_Leave(object sender, EventArgs e) { txb_Video_Ext_19.Text = txb_Video_Ext_19.Text.ToLowerInvariant(); }
        private void txb_Video_Ext_20_Leave(object sender, EventArgs e) { txb_Video_Ext_20.Text = txb_Video_Ext_20.Text.ToLowerInvariant(); }

        /// <summary>
        /// Same path as the date-based rename item in the function menu: the radio button chooses
        /// the extension group, and mode 0 numbers files per day.
        /// </summary>
        private async void btn_Change_Click(object sender, EventArgs e)
        {
            if (rdb_Target_Image.Checked) { int_Type = 0; } else { int_Type = 1; }
            int_RenameMode = 0;
            await File_Name_Change();
        }

        /// <summary>
        /// Choosing Image clears the forward text, so image names carry no prefix before the
        /// number.
        /// </summary>
        private void rdb_Target_Image_CheckedChanged(object sender, EventArgs e) { txb_Text_Forward.Text = ""; }
        /// <summary>
        /// Choosing Video puts "Mov-" in the forward text, which File_Name_Change inserts before
        /// the number; the user can still edit it.
        /// </summary>
        private void rdb_Target_Video_CheckedChanged(object sender, EventArgs e) { txb_Text_Forward.Text = "Mov-"; }

        /// <summary>
        /// Every character other than the digits 0 to 9, control characters included, is marked
        /// handled so the control never receives it.
        /// </summary>
        private void txb_Start_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || '9' < e.KeyChar) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Looks up the file through a Shell32 folder object and returns the detail text at index
        /// 27 for it, unparsed. Callers feed that text to TimeSpan.TryParse and treat a failed
        /// parse as an unknown length.
        /// </summary>
        public string GetMovieDurationText(string str_Movie_Path)
        {
            FileInfo fileInfo = new(str_Movie_Path);
            string fullPath = fileInfo.FullName;

            Shell shell = new();

            // The folder comes from the directory part of the full path, and the item is then
            // looked up in it by its bare file name.
            Folder folder = shell.NameSpace(System.IO.Path.GetDirectoryName(fullPath));
            FolderItem folderItem = folder.ParseName(System.IO.Path.GetFileName(fullPath));

            // The text comes back exactly as the shell formats it; this method does no parsing or
            // checking.
            string duration = folder.GetDetailsOf(folderItem, 27);
            return duration;
        }

        /// <summary>
        /// Shows the duration of the file selected in list_Files, the list of all files, so any
        /// file type can be chosen.
        /// </summary>
        private void How_Long_Video()
        {
            // SelectedIndex is -1 when nothing is selected, which stops the lookup before it
            // starts.
            if (list_Files.SelectedIndex < 0)
            {
                MessageBox.Show("　リストからファイルを選択してください。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                string str_File_Name = list_Files.SelectedItem.ToString();
                string str_Duration = GetMovieDurationText(str_File_Name);
                Console.WriteLine("Time\t" + str_Duration + "\t" + str_File_Name);
                // Example: "01:02:03" parses and is shown as 01 hours, 02 minutes and 03 seconds.
                // Empty text, or text that is not a time, takes the warning branch instead.
                if (TimeSpan.TryParse(str_Duration, out TimeSpan ts_VideoLong))
                {
                    MessageBox.Show(ts_VideoLong.Hours.ToString("00") + " 時間 " + ts_VideoLong.Minutes.ToString("00") + " 分 " + ts_VideoLong.Seconds.ToString("00") + " 秒\r\n\n\n" + str_File_Name, "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("　ファイルの『長さ』が不明です。属性を持たないか、動画ファイルではありません。ファイル名や拡張子をご確認ください。\r\n\n\n" + str_File_Name, "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Renames every file under the folder tree whose extension is in the chosen group, in two
        /// passes. First each file gets a unique temporary name and a table row. Then the rows are
        /// sorted by last write time, and each file gets its final name. The run ends with an XML
        /// copy, a CSV log and a relisting. The form is disabled throughout.
        /// </summary>
        private async Task File_Name_Change()
        {
            if (string.IsNullOrEmpty(txb_SelectFolder.Text))
            {
                MessageBox.Show("　ディレクトリ(フォルダ)名が指定されていません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                if (Directory.Exists(txb_SelectFolder.Text)) { }
                else
                {
                    MessageBox.Show("　ディレクトリ(フォルダ)が存在しません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Button2 (No) is the default, and anything but Yes, Cancel included, ends the method
            // with no change.
            DialogResult result = MessageBox.Show("　ファイル名を所定の方法で書き換えます。この処理は不可逆的です。\r\n\n　念のため、本システムでは救済策として置換処理のログを残していますので、ログを参考に手作業で戻すことはできる可能性があります。\r\n\n　この処理を実行しますか？", "Report from File ReName System", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes) { } else { return; }
            // A second confirmation is needed when the target differs from the directory loaded
            // from or saved to Setup.txt.
            if (txb_SelectFolder.Text == str_Usual_Directory) { }
            else
            {
                result = MessageBox.Show("　標準情報として登録されているディレクトリ名と、処理対象としているディレクトリ名が異なります。\r\n\n　誤りでないか念のためご確認願います。\r\n\n　この処理を実行しますか？\r\n\n\n\n標準登録されているディレクトリ\r\n" + str_Usual_Directory + "\r\n\n実行予定されているディレクトリ\r\n" + txb_SelectFolder.Text, "Report from File ReName System", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes) { } else { return; }
            }
            // Disabling the form blocks other commands while the renames run; the outer finally
            // turns it back on on every exit path, early returns included.
            this.Enabled = false;
            try
            {
                // Builds the packed list of non-empty boxes for the group chosen by int_Type, in
                // the same way as Select_Directory, but here video boxes are used when int_Type is
                // 1.
                int int_Count = 0;
                string[] str_Extension_Reference = new string[20];
                // int_Type 0 gathers the image boxes; any other value gathers the video boxes.
                if (int_Type == 0)
                {
                    if (string.IsNullOrEmpty(txb_Img_Ext_01.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_01.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_02.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_02.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_03.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_03.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_04.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_04.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_05.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_05.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_06.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_06.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_07.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_07.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_08.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_08.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_09.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_09.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_10.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_10.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_11.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_11.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_12.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_12.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_13.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_13.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_14.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_14.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_15.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_15.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_16.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_16.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_17.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_17.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_18.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_18.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_19.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_19.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Img_Ext_20.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Img_Ext_20.Text; int_Count++; }
                }
                else
                {
                    if (string.IsNullOrEmpty(txb_Video_Ext_01.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_01.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_02.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_02.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_03.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_03.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_04.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_04.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_05.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_05.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_06.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_06.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_07.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_07.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_08.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_08.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_09.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_09.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_10.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_10.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_11.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_11.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_12.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_12.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_13.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_13.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_14.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_14.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_15.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_15.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_16.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_16.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_17.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_17.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_18.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_18.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_19.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_19.Text; int_Count++; }
                    if (string.IsNullOrEmpty(txb_Video_Ext_20.Text)) { }
                    else { str_Extension_Reference[int_Count] = txb_Video_Ext_20.Text; int_Count++; }
                }
                DirectoryInfo diDirectoryInformation = new(txb_SelectFolder.Text);
                // The whole tree is scanned, so files in subfolders are renamed as well; an
                // unreadable subfolder throws to the outer catch before any file has been touched.
                FileInfo[] fi_Files = diDirectoryInformation.GetFiles("*.*", SearchOption.AllDirectories);
                // This count covers all files, matched or not, and is what the two warnings below
                // and the final summary report.
                int int_Total_Files = fi_Files.Count();
                // Above 50 files a further Yes is needed. Above 200 both prompts appear, so 300
                // files means two more confirmations.
                if (int_Total_Files > 50)
                {
                    result = MessageBox.Show("　この対象群には " + int_Total_Files.ToString() + " 個のファイルがあります。\r\n\n　一度書き換えたファイル名は元に戻せません。\r\n\n　この処理を実行しますか？", "Report from File ReName System", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes) { } else { return; }
                }
                // This second prompt also warns that subfolders are renamed too.
                if (int_Total_Files > 200)
                {
                    result = MessageBox.Show("　この処理ではサブディレクトリ(サブフォルダ)まで書換が行われます。対象群には " + int_Total_Files.ToString() + " 個のファイルがあります。選択した内容に誤りがないか再度ご確認ください。\r\n\n　この処理を実行しますか？", "Report from File ReName System", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes) { } else { return; }
                }

                // One row per matched file. Column 7 holds the temporary name and column 8 builds
                // up the final name, so the log records both for manual recovery.
                DataTable dtTbl_FileNameList = new()
                {
                    TableName = "FileName"
                };
                dtTbl_FileNameList.Columns.Add("FullName"); // (0)
                dtTbl_FileNameList.Columns.Add("DirectoryName"); // (1)
                dtTbl_FileNameList.Columns.Add("Name"); // (2)
                dtTbl_FileNameList.Columns.Add("Extension"); // (3)
                dtTbl_FileNameList.Columns.Add("Length"); // (4)
                dtTbl_FileNameList.Columns.Add("CreationTime"); // (5)
                // Typed as DateTime so that the sort below is chronological rather than by string
                // order.
                dtTbl_FileNameList.Columns.Add("LastWriteTime", typeof(DateTime)); // (6)
                dtTbl_FileNameList.Columns.Add("Temporary_Name"); // (7)
                dtTbl_FileNameList.Columns.Add("New_Name"); // (8)

                // Second-resolution stamp shared by all temporary names in this run.
                string str_TempCode = DateTime.Now.ToString("yyMMddHHmmss");
                int int_Temporary = 1;

                foreach (FileInfo sel_file_name in fi_Files)
                {
                    // Each file is tested against each gathered extension until one matches; a
                    // file with no match gets no row and keeps its name.
                    for (int_Round = 0; int_Round < int_Count; int_Round++)
                    {
                        // Lowercased with its dot, e.g. ".MP4" gives ".mp4", to compare against
                        // the boxes and to end the temporary name.
                        string str_Extension = sel_file_name.Extension.ToLowerInvariant();

                        if (str_Extension == "." + str_Extension_Reference[int_Round])
                        {
                            DataRow dtRow = dtTbl_FileNameList.NewRow();
                            try
                            {
                                dtRow[0] = sel_file_name.FullName;
                                dtRow[1] = sel_file_name.DirectoryName;
                                dtRow[2] = sel_file_name.Name;
                                dtRow[3] = sel_file_name.Extension.ToLowerInvariant();
                                dtRow[4] = sel_file_name.Length;
                                dtRow[5] = sel_file_name.CreationTime;
                                dtRow[6] = sel_file_name.LastWriteTime;
                                // Temporary name is stamp + "-" + 3-digit serial + extension, e.g.
                                // "<stamp>-001.jpg", then "-002", and past 999 the serial simply
                                // grows to "1000". The serial keeps the names unique within the
                                // run, so no final name can collide with a file still waiting to
                                // be renamed.
                                dtRow[7] = str_TempCode + "-" + int_Temporary.ToString("000") + str_Extension;
                                int_Temporary++;
                                // For videos, column 8 first receives only the bracketed duration,
                                // which the second pass inserts before the extension.
                                if (int_Type == 1)
                                {
                                    try
                                    {
                                        string str_Duration = GetMovieDurationText(sel_file_name.FullName);
                                        Console.WriteLine(str_Duration + "\t" + sel_file_name.FullName);
                                        if (string.IsNullOrEmpty(str_Duration)) { }
                                        else
                                        {
                                            if (TimeSpan.TryParse(str_Duration, out TimeSpan ts_VideoLong))
                                            {
                                                // Example: 1:02:03 gives "(01h02m03s)" and 0:04:05
                                                // gives "(04m05s)". If the text is empty or does not
                                                // parse, column 8 stays unset, and the final name
                                                // gets no duration.
                                                if (ts_VideoLong.Hours > 0) { dtRow[8] = "(" + ts_VideoLong.Hours.ToString("00") + "h" + ts_VideoLong.Minutes.ToString("00") + "m" + ts_VideoLong.Seconds.ToString("00") + "s)"; }
                                                else { dtRow[8] = "(" + ts_VideoLong.Minutes.ToString("00") + "m" + ts_VideoLong.Seconds.ToString("00") + "s)"; }
                                            }
                                        }
                                    }
                                    finally { }
                                }
                                // The rename keeps the file in its own folder; only the name
                                // changes, to the temporary one.
                                Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(sel_file_name.FullName, dtRow[7].ToString());
                            }
                            catch
                            { // 途中で書き換えられなかったときは、仮の名前にしたファイルを元の名前に戻してからエラーを知らせる。
                                // Renames every file already recorded in the table back from its
                                // temporary name to its original one, then rethrows. The current
                                // file's row is added only afterwards, in finally, so the loop
                                // covers only earlier files.
                                foreach (DataRow dtRow_Done in dtTbl_FileNameList.Rows) { Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(dtRow_Done[1] + "\\" + dtRow_Done[7], dtRow_Done[2].ToString()); }
                                throw;
                            }
                            finally
                            { // ループを抜けるときは必ず Finally に来るので、DataTable に書ける。
                                // Runs on both success and failure, so the current row joins the
                                // table after any rollback loop has finished.
                                dtTbl_FileNameList.Rows.Add(dtRow);
                            }
                            // Leaves the extension loop after the first match, so a file is
                            // renamed once even if its extension appears in two boxes.
                            break;
                        }
                    }
                }
                // Number of files actually given temporary names; with none matched, the second
                // pass and the logs are skipped.
                int int_Target_Files = dtTbl_FileNameList.Rows.Count;
                if (int_Target_Files > 0)
                {
                    // Oldest first, so numbers rise with modification time, and files from the
                    // same day stay together for the per-day counter.
                    string str_Sort = "[" + dtTbl_FileNameList.Columns[6].ColumnName + "] ASC"; // [LastWriteTime] ASC
                    // Select returns the rows in sorted order; CopyToDataTable builds a new table
                    // from them, and that table is used from here on.
                    dtTbl_FileNameList = dtTbl_FileNameList.Select("", str_Sort).CopyToDataTable();
                    // Starting number from the form; in mode 0 it is reset for each new day.
                    int int_Day_Count = decimal.ToInt32(numUpDn_Start_Number.Value);
                    string str_Day_Prev = "";
                    string str_Number;
                    string str_Day_This;
                    switch (int_RenameMode)
                    {
                        // Mode 0: final name = yyMMdd of last write + "-" + forward text + padded
                        // number + back text + duration + lowercased extension.
                        case 0:
                            for (int_Round = 0; int_Round < int_Target_Files; int_Round++)
                            {
                                str_Day_This = DateTime.Parse(dtTbl_FileNameList.Rows[int_Round][6].ToString()).ToString("yyMMdd");
                                // Same day as the previous row adds one; a new day restarts at the
                                // start value. Example with start 1, digits 3 and files on days
                                // D1, D1, D2: "D1-001.jpg", "D1-002.jpg", "D2-001.jpg".
                                if (str_Day_Prev == str_Day_This) { int_Day_Count++; } else { str_Day_Prev = str_Day_This; int_Day_Count = decimal.ToInt32(numUpDn_Start_Number.Value); }
                                // The format "D" plus the digit count pads with zeros: 7 with
                                // digits 3 gives "007". A longer number is not cut, so 1234 gives
                                // "1234".
                                str_Number = String.Format("{0:D" + numUpDn_Digit.Value.ToString() + "}", int_Day_Count);
                                // An image row's column 8 is DBNull, whose string form is empty,
                                // so nothing appears between the back text and the extension. A
                                // video adds its duration, e.g. "D1-Mov-001(04m05s).mp4".
                                dtTbl_FileNameList.Rows[int_Round][8] = str_Day_Prev + "-" + txb_Text_Forward.Text + str_Number + txb_Text_Back.Text + dtTbl_FileNameList.Rows[int_Round][8] + dtTbl_FileNameList.Rows[int_Round][3];
                                // Renames from the temporary name (folder + column 7) to the final
                                // name; if this throws, the outer catch reports it, and files not
                                // yet reached keep their temporary names.
                                Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(dtTbl_FileNameList.Rows[int_Round][1] + "\\" + dtTbl_FileNameList.Rows[int_Round][7], dtTbl_FileNameList.Rows[int_Round][8].ToString());
                            }
                            break;
                        // Mode 1: one running count across all files with no date prefix. Example
                        // with start 5, digits 3, forward "A-": "A-005.jpg", "A-006.jpg", and so
                        // on.
                        case 1:
                            for (int_Round = 0; int_Round < int_Target_Files; int_Round++)
                            {
                                str_Number = String.Format("{0:D" + numUpDn_Digit.Value.ToString() + "}", int_Day_Count);
                                dtTbl_FileNameList.Rows[int_Round][8] = txb_Text_Forward.Text + str_Number + txb_Text_Back.Text + dtTbl_FileNameList.Rows[int_Round][8] + dtTbl_FileNameList.Rows[int_Round][3];
                                Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(dtTbl_FileNameList.Rows[int_Round][1] + "\\" + dtTbl_FileNameList.Rows[int_Round][7], dtTbl_FileNameList.Rows[int_Round][8].ToString());
                                // Incremented after each rename, so the first file gets exactly
                                // the start value.
                                int_Day_Count++;
                            }
                            break;
                    }
                    // Fixed file names, so each run overwrites the previous XML copy and schema,
                    // whereas the CSV log below gets a new timestamped name each second.
                    string str_XML = str_XML_Directory + "\\XML.xml";
                    string str_XSD = str_XML_Directory + "\\XSD_Schema.xsd";
                    dtTbl_FileNameList.TableName = "FileName";
                    // The table name becomes the element name in the written XML and schema.
                    dtTbl_FileNameList.WriteXmlSchema(str_XSD);
                    dtTbl_FileNameList.WriteXml(str_XML);
                    if (Directory.Exists(str_Log_Directory)) { } else { Directory.CreateDirectory(str_Log_Directory); }
                    // The log file name carries the run time to the second, e.g.
                    // FileReName_yyMMdd_HHmmss.csv.
                    StreamWriter file_CSV_write = new(str_Log_Directory + "\\FileReName_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".csv", false, Encoding.UTF8);
                    try
                    {
                        file_CSV_write.WriteLine(dtTbl_FileNameList.Columns[0].ColumnName
                            + "," + dtTbl_FileNameList.Columns[1].ColumnName
                            + "," + dtTbl_FileNameList.Columns[2].ColumnName
                            + "," + dtTbl_FileNameList.Columns[3].ColumnName
                            + "," + dtTbl_FileNameList.Columns[4].ColumnName
                            + "," + dtTbl_FileNameList.Columns[5].ColumnName
                            + "," + dtTbl_FileNameList.Columns[6].ColumnName
                            + "," + dtTbl_FileNameList.Columns[7].ColumnName
                            + "," + dtTbl_FileNameList.Columns[8].ColumnName
                           );
                        for (int_Round = 0; int_Round < int_Target_Files; int_Round++)
                        {
                            // One line per file, in sorted order, holding original full path,
                            // folder, old name, extension, size, times, temporary name and final
                            // name.
                            file_CSV_write.WriteLine(
                                dtTbl_FileNameList.Rows[int_Round][0]
                                + "," + dtTbl_FileNameList.Rows[int_Round][1]
                                + "," + dtTbl_FileNameList.Rows[int_Round][2]
                                + "," + dtTbl_FileNameList.Rows[int_Round][3]
                                + "," + dtTbl_FileNameList.Rows[int_Round][4]
                                + "," + dtTbl_FileNameList.Rows[int_Round][5]
                                + "," + dtTbl_FileNameList.Rows[int_Round][6]
                                + "," + dtTbl_FileNameList.Rows[int_Round][7]
                                + "," + dtTbl_FileNameList.Rows[int_Round][8]
                               );
                        }
                    }
                    finally
                    {
                        file_CSV_write.Close();
                    }
                    // Relists the folder from the text box, so both lists show the new names and
                    // the viewer restarts at 0.
                    int_DirMode = 0;
                    await Select_Directory();
                }
                // The summary below reports the total file count and the renamed count, i.e. files
                // whose extension matched.
                dtTbl_FileNameList.Clear();
                MessageBox.Show("　対象群にあった " + int_Total_Files.ToString() + " 個のファイル中、拡張子が一致し処理対象となったファイル数は " + int_Target_Files.ToString() + " 個でした。\r\n\n対象群：" + int_Total_Files.ToString() + "\r\n処理数：" + int_Target_Files.ToString(), "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns from the large-count prompts, so
                // the form never stays disabled.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces every occurrence of the Before text with the After text in the names of all
        /// files under the folder tree, renaming each file directly with no temporary names. It
        /// then writes the same XML copy and CSV log as the date rename and relists the folder.
        /// Matching is case-sensitive and covers the extension as well.
        /// </summary>
        private async Task Filename_substitution()
        {
            if (string.IsNullOrEmpty(txb_SelectFolder.Text))
            {
                MessageBox.Show("　ディレクトリ(フォルダ)名が指定されていません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                if (Directory.Exists(txb_SelectFolder.Text)) { }
                else
                {
                    MessageBox.Show("　ディレクトリ(フォルダ)が存在しません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // An empty search text stops here; focus moves to that box so the user can fill it in.
            if (string.IsNullOrEmpty(txb_Text_Substitution_Before.Text))
            {
                MessageBox.Show("　置換対象となるターゲット文字列が指定されていません。対象がなければ置換できません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txb_Text_Substitution_Before.Focus();
                return;
            }

            DialogResult result = MessageBox.Show("　ファイル名を指定文字に置換します。この処理は不可逆的です。\r\n\n　この処理を実行しますか？\r\n\n対象文字列\r\n" + txb_Text_Substitution_Before.Text + "\r\n\n置換後文字列\r\n" + txb_Text_Substitution_After.Text, "Report from File ReName System", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes) { } else { return; }
            // Disabled until the finally block below re-enables it after success or error.
            this.Enabled = false;
            try
            {
                DirectoryInfo diDirectoryInformation = new(txb_SelectFolder.Text);
                // The whole tree is scanned, so matching names in subfolders are renamed too.
                FileInfo[] fi_Files = diDirectoryInformation.GetFiles("*.*", SearchOption.AllDirectories);
                int int_Total_Files = fi_Files.Count();

                DataTable dtTbl_FileNameList = new()
                {
                    TableName = "FileName"
                };
                dtTbl_FileNameList.Columns.Add("FullName"); // (0)
                dtTbl_FileNameList.Columns.Add("DirectoryName"); // (1)
                dtTbl_FileNameList.Columns.Add("Name"); // (2)
                dtTbl_FileNameList.Columns.Add("Extension"); // (3)
                dtTbl_FileNameList.Columns.Add("Length"); // (4)
                dtTbl_FileNameList.Columns.Add("CreationTime"); // (5)
                // Kept as plain text, unlike the date rename, since no sort is done here.
                dtTbl_FileNameList.Columns.Add("LastWriteTime"); // (6)
                dtTbl_FileNameList.Columns.Add("Temporary_Name"); // (7)
                dtTbl_FileNameList.Columns.Add("New_Name"); // (8)

                string str_Before = txb_Text_Substitution_Before.Text;
                string str_After = txb_Text_Substitution_After.Text;

                foreach (FileInfo sel_file_name in fi_Files)
                {
                    String str_Name = sel_file_name.Name;
                    // Ordinal, case-sensitive test on the name including its extension. Example:
                    // Before "IMG_" matches "IMG_0001.jpg" but not "img_0001.jpg".
                    if (str_Name.Contains(str_Before))
                    {
                        DataRow dtRow = dtTbl_FileNameList.NewRow();
                        try
                        {
                            dtRow[0] = sel_file_name.FullName;
                            dtRow[1] = sel_file_name.DirectoryName;
                            dtRow[2] = sel_file_name.Name;
                            dtRow[3] = sel_file_name.Extension.ToLowerInvariant();
                            dtRow[4] = sel_file_name.Length;
                            dtRow[5] = sel_file_name.CreationTime;
                            dtRow[6] = sel_file_name.LastWriteTime;
                            // Replace changes every occurrence: Before "a", After "b" turn
                            // "a_a.txt" into "b_b.txt". Column 7 stays empty because there is no
                            // temporary stage.
                            dtRow[8] = sel_file_name.Name.Replace(str_Before, str_After);
                        }
                        finally
                        { // ループを抜けるときは必ず Finally に来るので、DataTable に書ける。
                            // The row is logged even if filling it threw, and this happens before
                            // the rename, so the log may list a file whose rename then fails.
                            dtTbl_FileNameList.Rows.Add(dtRow);
                        }
                        // The same replacement, applied to the local copy used as the new name.
                        str_Name = str_Name.Replace(str_Before, str_After);
                        // Renames in place within the file's own folder; a failure here goes to
                        // the outer catch, and files already renamed keep their new names.
                        Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(sel_file_name.DirectoryName + @"\" + sel_file_name.Name, str_Name);
                        // Short pause after each rename; the await also lets the UI message loop
                        // run between files.
                        await Task.Delay(10);
                    }
                }
                // Count of files whose names contained the search text.
                int int_Target_Files = dtTbl_FileNameList.Rows.Count;
                if (int_Target_Files > 0)
                {
                    string str_XML = str_XML_Directory + "\\XML.xml";
                    string str_XSD = str_XML_Directory + "\\XSD_Schema.xsd";
                    dtTbl_FileNameList.TableName = "FileName";
                    dtTbl_FileNameList.WriteXmlSchema(str_XSD);
                    dtTbl_FileNameList.WriteXml(str_XML);
                    if (Directory.Exists(str_Log_Directory)) { } else { Directory.CreateDirectory(str_Log_Directory); }
                    StreamWriter file_CSV_write = new(str_Log_Directory + "\\FileReName_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".csv", false, Encoding.UTF8);
                    try
                    {
                        file_CSV_write.WriteLine(dtTbl_FileNameList.Columns[0].ColumnName
                            + "," + dtTbl_FileNameList.Columns[1].ColumnName
                            + "," + dtTbl_FileNameList.Columns[2].ColumnName
                            + "," + dtTbl_FileNameList.Columns[3].ColumnName
                            + "," + dtTbl_FileNameList.Columns[4].ColumnName
                            + "," + dtTbl_FileNameList.Columns[5].ColumnName
                            + "," + dtTbl_FileNameList.Columns[6].ColumnName
                            + "," + dtTbl_FileNameList.Columns[7].ColumnName
                            + "," + dtTbl_FileNameList.Columns[8].ColumnName
                           );
                        for (int_Round = 0; int_Round < int_Target_Files; int_Round++)
                        {
                            file_CSV_write.WriteLine(
                                dtTbl_FileNameList.Rows[int_Round][0]
                                + "," + dtTbl_FileNameList.Rows[int_Round][1]
                                + "," + dtTbl_FileNameList.Rows[int_Round][2]
                                + "," + dtTbl_FileNameList.Rows[int_Round][3]
                                + "," + dtTbl_FileNameList.Rows[int_Round][4]
                                + "," + dtTbl_FileNameList.Rows[int_Round][5]
                                + "," + dtTbl_FileNameList.Rows[int_Round][6]
                                + "," + dtTbl_FileNameList.Rows[int_Round][7]
                                + "," + dtTbl_FileNameList.Rows[int_Round][8]
                               );
                        }
                    }
                    finally
                    {
                        file_CSV_write.Close();
                    }
                    // Relists the folder so the list boxes show the substituted names.
                    int_DirMode = 0;
                    await Select_Directory();
                }
                dtTbl_FileNameList.Clear();
                // Reports all files scanned versus files renamed.
                MessageBox.Show("　対象群にあった " + int_Total_Files.ToString() + " 個のファイル中、拡張子が一致し処理対象となったファイル数は " + int_Target_Files.ToString() + " 個でした。\r\n\n対象群：" + int_Total_Files.ToString() + "\r\n処理数：" + int_Target_Files.ToString(), "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same export as the file list item in the function menu.
        /// </summary>
        private async void btn_File_List_Click(object sender, EventArgs e) { await File_List_Create(); }

        /// <summary>
        /// Writes a CSV of every file under the folder tree, ordered by last write time, and
        /// renames nothing. Each line gets a daily ID, a running serial and a type taken from the
        /// extension. It then relists the folder and opens the export folder.
        /// </summary>
        private async Task File_List_Create()
        {
            if (string.IsNullOrEmpty(txb_SelectFolder.Text))
            {
                MessageBox.Show("　ディレクトリ(フォルダ)名が指定されていません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                if (Directory.Exists(txb_SelectFolder.Text)) { }
                else
                {
                    MessageBox.Show("　ディレクトリ(フォルダ)が存在しません。", "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The output name carries the run time to the second, so repeated exports in the same
            // second share one file name.
            string str_CSV_File_Name = str_EXP_Directory + "\\File_List_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".csv";

            this.Enabled = false;
            try
            {
                DirectoryInfo diDirectoryInformation = new(txb_SelectFolder.Text);
                FileInfo[] fi_Files = diDirectoryInformation.GetFiles("*.*", SearchOption.AllDirectories);
                int int_Total_Files = fi_Files.Count();
                DataTable dtTbl_FileNameList = new()
                {
                    TableName = "FileList"
                };
                dtTbl_FileNameList.Columns.Add("FullName"); // (0)
                dtTbl_FileNameList.Columns.Add("DirectoryName"); // (1)
                dtTbl_FileNameList.Columns.Add("Name"); // (2)
                dtTbl_FileNameList.Columns.Add("Extension"); // (3)
                dtTbl_FileNameList.Columns.Add("Length"); // (4)
                dtTbl_FileNameList.Columns.Add("CreationTime"); // (5)
                dtTbl_FileNameList.Columns.Add("LastWriteTime"); // (6)
                dtTbl_FileNameList.Columns.Add("Type"); // (7)
                dtTbl_FileNameList.Columns.Add("Serial"); // (8)
                dtTbl_FileNameList.Columns.Add("ID"); // (9)
                if (Directory.Exists(str_EXP_Directory)) { } else { Directory.CreateDirectory(str_EXP_Directory); }
                // The writer is closed at the end of the try block; the extra columns in the table
                // only give header names and the row layout.
                StreamWriter file_CSV_write = new(str_CSV_File_Name, false, Encoding.UTF8);
                // Header order is ID, Serial, Type, Name, DirectoryName, FullName, Extension,
                // Length, CreationTime, LastWriteTime, the same order as each data line.
                file_CSV_write.WriteLine(dtTbl_FileNameList.Columns[9].ColumnName
                    + "," + dtTbl_FileNameList.Columns[8].ColumnName
                    + "," + dtTbl_FileNameList.Columns[7].ColumnName
                    + "," + dtTbl_FileNameList.Columns[2].ColumnName
                    + "," + dtTbl_FileNameList.Columns[1].ColumnName
                    + "," + dtTbl_FileNameList.Columns[0].ColumnName
                    + "," + dtTbl_FileNameList.Columns[3].ColumnName
                    + "," + dtTbl_FileNameList.Columns[4].ColumnName
                    + "," + dtTbl_FileNameList.Columns[5].ColumnName
                    + "," + dtTbl_FileNameList.Columns[6].ColumnName
                   );
                string str_Day_Prev = "";
                int int_Count = 0;
                // Replaced on the first file, since str_Day_Prev starts empty and never equals a
                // real day.
                int int_Day_Count = 1;
                // LINQ ordering by LastWriteTime, so per-day numbers rise with time and each day's
                // files are contiguous.
                foreach (FileInfo sel_file_name in fi_Files.OrderBy(fi_File => fi_File.LastWriteTime)) // 日ごとの番号が重ならないよう日時順に
                {
                    // Four-digit year here, unlike the yyMMdd prefix used by the rename.
                    string str_Day_This = sel_file_name.LastWriteTime.ToString("yyyyMMdd");
                    if (str_Day_Prev == str_Day_This)
                    {
                        int_Day_Count++;
                    }
                    else
                    {
                        str_Day_Prev = str_Day_This; int_Day_Count = decimal.ToInt32(numUpDn_Start_Number.Value);
                    }
                    // Always four digits, whatever the Digit control says; e.g. start 1 gives
                    // "0001", then "0002" within the same day.
                    string str_Number = int_Day_Count.ToString("0000");
                    int_Count++;

                    DataRow dtRow = dtTbl_FileNameList.NewRow();
                    try
                    {
                        dtRow[0] = sel_file_name.FullName;
                        dtRow[1] = sel_file_name.DirectoryName;
                        dtRow[2] = sel_file_name.Name;
                        dtRow[3] = sel_file_name.Extension.ToLowerInvariant();
                        dtRow[4] = sel_file_name.Length;
                        dtRow[5] = sel_file_name.CreationTime;
                        dtRow[6] = sel_file_name.LastWriteTime;
                        // Type is the uppercase extension without its dot: ".jpg" gives "JPG", and
                        // a file with no extension gives an empty type.
                        dtRow[7] = sel_file_name.Extension.ToUpperInvariant().Replace(".", "");
                        // Serial counts every file across all days, from 000001, six digits wide.
                        dtRow[8] = int_Count.ToString("000000");
                        // ID is yyyyMMdd + "-" + per-day number, e.g. "<yyyyMMdd>-0001" for the
                        // first file of a day and "-0002" for the next.
                        dtRow[9] = str_Day_This + "-" + str_Number;
                        file_CSV_write.WriteLine(dtRow[9]
                                                    + "," + dtRow[8]
                                                    + "," + dtRow[7]
                                                    + "," + dtRow[2]
                                                    + "," + dtRow[1]
                                                    + "," + dtRow[0]
                                                    + "," + dtRow[3]
                                                    + "," + dtRow[4]
                                                    + "," + dtRow[5]
                                                    + "," + dtRow[6]
                                                    );
                    }
                    finally
                    {
                        dtTbl_FileNameList.Rows.Add(dtRow);
                    }
                }
                // Closed only when every line has been written; an exception before this point
                // jumps to the catch without reaching it.
                file_CSV_write.Close();
                int int_Target_Files = dtTbl_FileNameList.Rows.Count;
                dtTbl_FileNameList.Clear();
                // Refreshes both lists from the text box folder before the summary is shown.
                int_DirMode = 0;
                await Select_Directory();
                MessageBox.Show("　対象群にあった " + int_Total_Files.ToString() + " 個のファイル中、リスト化されたファイル数は " + int_Target_Files.ToString() + " 個でした。ファイル名は変更しておりません。\r\n\n対象群：" + int_Total_Files.ToString() + "\r\n処理数：" + int_Target_Files.ToString() + "\r\n\n出力ファイル名：\r\n" + str_CSV_File_Name, "Report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Opens the export folder in the shell so the new CSV can be found.
                Process.Start(str_EXP_Directory);
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Shows list_ViewFiles in turn, from the current index, waiting the display time between
        /// images. The await in each pass keeps the UI responsive, so Stop, Prev and Next still
        /// work while it runs. It ends at the list end, on a stop request or on an error, and then
        /// re-enables the start button.
        /// </summary>
        private async void Picture_Viewer()
        {
            // The start button's Enabled state works as a running flag: a second call while it is
            // off returns at once, so only one loop ever runs.
            if (btn_Viewer_Start.Enabled) { btn_Viewer_Start.Enabled = false; } else { return; } // 表示中にもう一つのループを始めない
            // Switches to the Viewer tab so the images are visible.
            tabControl1.SelectedIndex = 1;
            try
            {
                // Starts from the current index rather than 0, so a stopped show resumes where it
                // left off. A run that reaches the end leaves the index equal to the item count,
                // and a later start shows nothing until Prev, Set Index, a list click or a
                // relisting moves it back.
                for (; int_Viewer_Value < list_ViewFiles.Items.Count; int_Viewer_Value++)
                {
                    numUpDn_View_Index.Value = int_Viewer_Value;
                    // Checked before the next image is shown, so the index steps back one onto the
                    // image still on screen; e.g. stopping while image 4 shows leaves the index at
                    // 4, and the next start shows 4 again.
                    if (int_Stop == 1) { int_Viewer_Value--; numUpDn_View_Index.Value = int_Viewer_Value; break; }
                    // Setting the selection also raises list_ViewFiles_SelectedIndexChanged, which
                    // writes the same index and path again.
                    list_ViewFiles.SelectedIndex = int_Viewer_Value;
                    txb_ViewFileName.Text = list_ViewFiles.Items[int_Viewer_Value].ToString();
                    pictureBox1.ImageLocation = txb_ViewFileName.Text;
                    // Waits the number of milliseconds in the display time control (200 by
                    // default); the Stop flag is seen only after this wait ends.
                    await Task.Delay(Convert.ToInt32(numUpDn_DisplayTime.Value));
                }
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
            finally
            {
                // Re-enabled on every exit, so a later start can begin a new loop.
                btn_Viewer_Start.Enabled = true;
            }
        }

        /// <summary>
        /// Clears a pending stop first, or the loop would end at once on its first check.
        /// </summary>
        private void btn_Viewer_Start_Click(object sender, EventArgs e)
        {
            int_Stop = 0;
            Picture_Viewer();
        }

        /// <summary>
        /// Only raises the flag; the running loop notices it after its current delay.
        /// </summary>
        private void btn_Viewer_Stop_Click(object sender, EventArgs e) { int_Stop = 1; }

        /// <summary>
        /// Moves back one image if not already at the first.
        /// </summary>
        private void btn_Viewer_Prev_Click(object sender, EventArgs e)
        {
            try
            {
                // At index 0 the click does nothing, so the index never goes negative here.
                if (int_Viewer_Value > 0)
                {
                    int_Viewer_Value--;
                    numUpDn_View_Index.Value = int_Viewer_Value;
                    list_ViewFiles.SelectedIndex = int_Viewer_Value;
                    txb_ViewFileName.Text = list_ViewFiles.Items[int_Viewer_Value].ToString();
                    pictureBox1.ImageLocation = txb_ViewFileName.Text;
                }
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Moves forward one image if not already at the last.
        /// </summary>
        private void btn_Viewer_Next_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the last item, Count - 1; with an empty list the test fails, so nothing
                // happens.
                if (int_Viewer_Value < list_ViewFiles.Items.Count - 1)
                {
                    int_Viewer_Value++;
                    numUpDn_View_Index.Value = int_Viewer_Value;
                    list_ViewFiles.SelectedIndex = int_Viewer_Value;
                    txb_ViewFileName.Text = list_ViewFiles.Items[int_Viewer_Value].ToString();
                    pictureBox1.ImageLocation = txb_ViewFileName.Text;
                }
            }
            catch (Exception error)
            {
                Console.WriteLine(error.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Jumps to the index typed in the up-down control, clamped to the last item.
        /// </summary>
        private void btn_Viewer_Set_Index_Click(object sender, EventArgs e)
        {
            try
            {
                int_Viewer_Value = decimal.ToInt32(numUpDn_View_Index.Value);
                // Example: with 10 files, a typed 25 becomes 9. With an empty list the clamp gives
                // -1, and the resulting exception is shown by the catch below.
                if (int_Viewer_Value < list_ViewFiles.Items.Count) { } else { int_Viewer_Value = list_ViewFiles.Items.Count - 1; }
                numUpDn_View_Index.Value = int_Viewer_Value;
                list_ViewFiles.SelectedIndex = int_Viewer_Value;
                txb_ViewFileName.Text = list_ViewFiles.Items[int_Viewer_Value].ToString();
                pictureBox1.ImageLocation = txb_ViewFileName.Text;
            }
            catch (Exception error)
            {
                string strError = $"{DateTime.Now}" + " [Error]\r\n" + error.Message + "\r\n\n" + "[Error Code] (HResult): \r\n" + error.HResult.ToString() + "\r\n\n" + "[Object] (Source): \r\n" + error.Source + "\r\n\n" + "[Method] (TargetSite): \r\n" + error.TargetSite;

                MessageBox.Show("　エラーが発生しました。\r\n\n" + strError, "Error report from File ReName System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(error.Message);
            }
        }

        /// <summary>
        /// A click in the viewer list makes that file current and shows it, so Prev, Next and the
        /// auto viewer continue from it.
        /// </summary>
        private void list_ViewFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is being cleared or has no selection; returning
            // avoids indexing with -1.
            if (list_ViewFiles.SelectedIndex < 0) { return; }
            int_Viewer_Value = list_ViewFiles.SelectedIndex;
            numUpDn_View_Index.Value = int_Viewer_Value;
            txb_ViewFileName.Text = list_ViewFiles.Items[int_Viewer_Value].ToString();
            pictureBox1.ImageLocation = txb_ViewFileName.Text;
        }
    }
}
