/*
 * Builds and shows an album preview. The constructor stores its arguments in static fields and
 * sizes the form to the primary screen. Load then copies a template HTML page and rewrites its
 * placeholders with the album's pages, sizes, labels and music. Each rewrite is a separate
 * read-modify-write of the same index.html through RplaceInFile. The embedded browser is then
 * pointed at the result. A wait panel covers the browser until the page has loaded, and the upload
 * button appears only for previews that come from an upload.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenvaZo
{
    public partial class Preview : Form
    {
        /// <summary>
        /// Every preview argument is held in a static field, so all Preview instances share one
        /// set. Each new Preview overwrites them, and Load reads them back instead of taking
        /// parameters; Load may also rewrite imgPath.
        /// </summary>
        public static string imgPath = "";
        public static string AlbumSizeID = "";
        public static string AlbumName = "";
        public static string PrevSource = "";
        public static string AlbumBGSound = "";
        public static string sourcefilename = "";
        public static string AlbumSize = "";
        public static string ImageWidthHeight = "";
        public static string applicationDirectory = "";
        public static string firstWPVideoPath = "";
        public static string lastWPVideoPath = "";
        public static string BGSoundPath="";

        /// <summary>
        /// These flags decide whether company and party details may appear at all; the Config row
        /// then decides each field separately.
        /// </summary>
        public static Boolean showCompdet = false;
        public static Boolean showPartyDet = false;
        /// <summary>
        /// Used for the local database queries and for rewriting the folder name in Load.
        /// </summary>
        Common _cmn = new Common();

        public Preview(string ImagePath, string SizeID, string albumname, string PreviewSource, string SoundID, string AlbmSize, string imgwh, Boolean SCD, Boolean SPD, string FWPVideo, string LWPVideo, string bgspath)
        {
            InitializeComponent();
            // The form fills the primary screen less 50 px of width and 80 px of height, so a
            // 1920x1080 screen gives a 1870x1000 form.
            this.Width = Screen.PrimaryScreen.Bounds.Width - 50;
            this.Height = Screen.PrimaryScreen.Bounds.Height - 80;
            StartPosition = FormStartPosition.CenterScreen;
            // Because DialogResult is set, clicking Continue Upload closes the form when it is
            // shown with ShowDialog and returns OK to the caller.
            OK.DialogResult = DialogResult.OK;

            imgPath = ImagePath;
            AlbumSizeID = SizeID;
            AlbumName = albumname;
            PrevSource = PreviewSource;
            AlbumBGSound = SoundID;
            AlbumSize = AlbmSize;
            ImageWidthHeight = imgwh;
            showCompdet = SCD;
            showPartyDet = SPD;
            firstWPVideoPath = FWPVideo;
            lastWPVideoPath = LWPVideo;
            BGSoundPath = bgspath;
            // Places the wait panel near the middle of the form: for a 1870x1000 form, Left = 935
            // - 150 = 785 and Top = 500 - 50 = 450.
            pnlloadfiles.Left = this.Width / 2 - 150;
            pnlloadfiles.Top = this.Height / 2 - 50;

            // ExtractAssociatedIcon throws FileNotFoundException when the icon file is missing, so
            // the form can't be built without it.
            Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\images\\ebooklogo.ico");
        }

        private void Preview_Load(object sender, EventArgs e)
        {
            try
            {
                // The panel stays visible until webBrowser1_DocumentCompleted hides it.
                pnlloadfiles.Visible = true;

                if (PrevSource == "Upload")
                {
                    OK.Visible = true;
                }
                else
                {
                    OK.Visible = false;
                }

                string fileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\AlbumPreview\\index.html";
                sourcefilename = fileName;

                try
                {
                    // Copying the untouched template over index.html restores every placeholder
                    // that an earlier preview replaced. A failed copy is ignored, and the current
                    // index.html is edited as it stands.
                    File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\AlbumPreview\\index1.html", sourcefilename, true);
                }
                catch { }

                int i = 0;
                // Takes the last path segment. With a trailing backslash that segment is empty, so
                // no rewrite happens.
                string[] pathParts = imgPath.Split('\\');
                string directoryName = pathParts[pathParts.Length - 1];

                if (directoryName.Contains("_"))
                {
                    // Takes the text after the first underscore, so "7_Party's" gives "Party's".
                    string nameAfterUnderscore = directoryName.Substring(directoryName.IndexOf('_') + 1);
                    string cleanedName = "";
                    if (nameAfterUnderscore.Contains("'") || !Directory.Exists(imgPath))
                    {
                        cleanedName = _cmn.RemoveSpecialCharacters(nameAfterUnderscore);
                        // Replace changes every occurrence of that text anywhere in the whole
                        // path, not only in the last segment.
                        imgPath = imgPath.Replace(nameAfterUnderscore, cleanedName);
                    }
                }
                DataTable dt = new DataTable();
                // Only read when showCompdet or showPartyDet is set. Those paths take Rows[0], so
                // they need at least one Config row.
                dt = _cmn.getDataTableLocal("Select ShowCompNameinPreview,ShowCompNoinPreview,ShowPartyNameinPreview,ShowPartyNoinPreview from Config");
                DirectoryInfo dirInfo = new DirectoryInfo(@imgPath);
                FileInfo[] files = dirInfo.GetFiles("*.jpg");
                // In name order, as Windows lists them; other file systems list them in any order.
                Array.Sort(files, (a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase));

                string findText = "<div id=\"features\"></div>";
                // The features div is built in page order. It holds the front cover, an opening
                // video or blank page and the front image page. Then come the numbered pages in
                // pairs, the back image page, padding, a closing video or blank page, and the back
                // cover.
                string replaceText = "<div id=\"features\"><div id='cover'><img src='file:///" + imgPath + "\\FrontCover.jpg' width='100%' height='100%' /></div>";
                if (!String.IsNullOrEmpty(firstWPVideoPath))
                {
                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='../../Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + firstWPVideoPath + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                }
                else
                    replaceText += "<div id='div1'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";

                // This expects at least one .jpg in the folder, because an empty folder throws
                // here and Load rethrows it. The pages rely on the name order above.
                if (files[files.Length - 1].Name == "FrontImage.jpg")
                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\FrontImage.jpg' width='100%' height='100%'></div>";
                else
                {
                    // When FrontImage.jpg isn't last, the first sorted file takes its place and
                    // the pair loop starts at index 1 instead of 0.
                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[0].Name + "' width='100%' height='100%'></div>";
                    i = 1;
                }
                if (i == 0)
                {
                    // Each pass adds files[i] as a left page and files[i+1] as a right page, skips
                    // the right one when it is a named cover or image, and moves on by two. With
                    // six numbered files and the four named images sorted last (10 files), passes
                    // start at 0, 2 and 4 and stop at 6 = 10 - 4.
                    while (i < files.Length - 4)
                    {
                        replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + files[i++].Name + "' width='100%' height='100%'></div>";
                        if (!files[i].Name.Equals("FrontCover.jpg") && !files[i].Name.Equals("FrontImage.jpg") && !files[i].Name.Equals("BackImage.jpg") && !files[i].Name.Equals("BackCover.jpg"))
                        {
                            replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[i].Name + "' width='100%' height='100%'></div>";
                        }
                        
                        i++;
                    }
                }
                else if (i == 1)
                {
                    // This is the same pair loop, starting one file later.
                    while (i < files.Length - 4)
                    {
                        replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + files[i++].Name + "' width='100%' height='100%'></div>";

                        if (!files[i].Name.Equals("FrontCover.jpg") && !files[i].Name.Equals("FrontImage.jpg") && !files[i].Name.Equals("BackImage.jpg") && !files[i].Name.Equals("BackCover.jpg"))
                        {
                            replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[i].Name + "' width='100%' height='100%'></div>";
                        }
                        i++;
                    }
                }
                // When the four named images sort last, BackImage.jpg sits at Length - 3 (index 7
                // of 10). This index needs at least three files, or it throws.
                if (files[files.Length - 3].Name == "BackImage.jpg")
                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\BackImage.jpg' width='100%' height='100%'></div>";
                else
                {
                    // Otherwise the file at that position becomes the back image page, but only
                    // when there are four or more files.
                    if (files.Length >= 4)
                    {
                        replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + files[files.Length - 3].Name + "' width='100%' height='100%'></div>";
                    }
                }
              
                // An odd file count gets one blank page so that left and right pages still pair up
                // before the closing page below, which holds the last video when there is one.
                if (files.Length % 2 != 0)
                {
                    replaceText += "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                }
                
                if (!String.IsNullOrEmpty(lastWPVideoPath))
                {
                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='../../Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + lastWPVideoPath + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                }
                else
                    replaceText += "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";

                // The extra closing tag ends the features div that opened at the start of
                // replaceText.
                replaceText = replaceText + "<div id='last_cover'><img src='file:///" + imgPath + "\\BackCover.jpg' alt='Image Not Found' width='100%' height='100%' /></div></div>";
                RplaceInFile(fileName, replaceText, findText);

                // The next four rewrites replace the template's script defaults with the album
                // size, the image size and the form's dimensions.
                findText = "var Albm = '12X18';";
                replaceText = "var Albm = '" + AlbumSize + "';";
                RplaceInFile(fileName, replaceText, findText);

                findText = "var IMG_wXh = '2025X1350';";
                replaceText = "var IMG_wXh = '" + ImageWidthHeight + "';";
                RplaceInFile(fileName, replaceText, findText);

                findText = "var height_in01 = screen.height;";
                replaceText = "var height_in01 =" + this.Height + ";";
                RplaceInFile(fileName, replaceText, findText);

                findText = "var width_in01 = screen.width;";
                // The page width is the form width less 30, so 1870 gives 1840.
                replaceText = "var width_in01 =" + (this.Width - 30) + ";";
                RplaceInFile(fileName, replaceText, findText);

                // The company name and city appear only when showCompdet is set and the Config
                // flag is "Y"; otherwise both are blanked. findText is reassigned between calls,
                // so each RplaceInFile call targets a different placeholder.
                findText = "Example Soft";
                if (showCompdet)
                {
                    if (dt.Rows[0]["ShowCompNameinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewCompName.ToString();
                        RplaceInFile(fileName, replaceText, findText);

                        findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                        replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">" + Common.PreviewCompLocation + "</span>";
                        RplaceInFile(fileName, replaceText, findText);
                    }
                    else
                    {
                        replaceText = "";
                        RplaceInFile(fileName, replaceText, findText);

                        findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                        replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>";
                        RplaceInFile(fileName, replaceText, findText);
                    }
                }
                else
                {
                    replaceText = "";
                    RplaceInFile(fileName, replaceText, findText);

                    findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>";
                    replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>";
                    RplaceInFile(fileName, replaceText, findText);
                }

                findText = "Demo Album";
                replaceText = AlbumName.ToString();
                RplaceInFile(fileName, replaceText, findText);

                findText = "10 Sheets";
                // The count includes every .jpg, covers and front/back images too, so ten files
                // give "10 Sheets".
                replaceText = files.Length + " Sheets";
                RplaceInFile(fileName, replaceText, findText);

                // Each branch leaves findText and replaceText set for the shared RplaceInFile call
                // after the branches. When the party name is hidden, the "Created By -" label is
                // removed first.
                findText = "Sample Photo House, Sampletown";
                if (showPartyDet)
                {
                    if (dt.Rows[0]["ShowPartyNameinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewPartyName.ToString();
                    }
                    else
                    {
                        findText = "Created By -";
                        replaceText = "";
                        RplaceInFile(fileName, replaceText, findText);
                        findText = "Sample Photo House, Sampletown";
                        replaceText = "";
                    }
                }
                else
                {
                    findText = "Created By -";
                    replaceText = "";
                    RplaceInFile(fileName, replaceText, findText);
                    findText = "Sample Photo House, Sampletown";
                    replaceText = "";
                }
                RplaceInFile(fileName, replaceText, findText);


                // The party phone is kept only when showPartyDet is set and ShowPartyNoinPreview
                // is "Y"; in every other case it is blanked.
                findText = "5550100100";
                if (showPartyDet)
                {
                    if (dt.Rows[0]["ShowPartyNoinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewPartyPhone.ToString();
                    }
                    else
                    {
                        replaceText = "";
                    }
                }
                else
                {
                    replaceText = "";
                }
                RplaceInFile(fileName, replaceText, findText);

                // An empty value or "0" means no sound: the template's default music URL is then
                // blanked, so no music plays.
                findText = "http://music-host.example/AlbumSoundFile/DefaultSound/1.mp3";
                replaceText = "";
                if (!String.IsNullOrEmpty(AlbumBGSound) && AlbumBGSound != "0")
                {
                    // "9" selects the custom file at BGSoundPath, and any other value is looked up
                    // as an ID in AlbumBGMusic, whose stored MusicPath is prefixed with "..".
                    if (AlbumBGSound.Equals("9"))
                    {
                        replaceText = "file:///"+BGSoundPath;
                    }
                    else
                    {
                        int soundId;
                        // A non-numeric value leaves soundId at 0, so only a number ever reaches
                        // the query text.
                        int.TryParse(AlbumBGSound, out soundId);
                        replaceText = ".." + _cmn.getOneRecordLocal("Select MusicPath from AlbumBGMusic where ID=" + soundId);
                    }
                }
                RplaceInFile(fileName, replaceText, findText);

                webBrowser1.ScriptErrorsSuppressed = true;
                // Loading the rewritten file raises ProgressChanged and then DocumentCompleted,
                // which hides the wait panel.
                webBrowser1.Url = new Uri("file:///" + fileName);
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Returns 32 when PROCESSOR_ARCHITECTURE is unset, empty or starts with "x86", compared
        /// case-insensitively over three characters; otherwise it returns 64, so "AMD64" gives 64.
        /// </summary>
        private int GetOSArchitecture()
        {
            string pa =
                Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            return ((string.IsNullOrEmpty(pa) || string.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        /// <summary>
        /// Reads the whole file, replaces every match and writes the file back, so each call is a
        /// full rewrite. findText is a regular expression pattern and replaceText is a replacement
        /// string: "." in findText matches any character, and "$" in replaceText starts a
        /// substitution. Any error is caught and ignored, so a failed call leaves no sign.
        /// </summary>
        public void RplaceInFile(String filePath, String replaceText, String findText)
        {
            try
            {
                StreamReader reader = new StreamReader(filePath);
                string fileText = reader.ReadToEnd();
                reader.Close();
                fileText = System.Text.RegularExpressions.Regex.Replace(fileText, @findText, replaceText);

                StreamWriter writer = new StreamWriter(filePath);
                writer.Write(fileText);
                writer.Close();
            }
            catch
            {
            }
        }        

        private void Preview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a full collection and waits for finalizers as the form closes.
            // SuppressFinalize(this) keeps the runtime from running this form's finalizer later.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // A completed document means the page has loaded, so the wait panel is hidden.
            // DoEvents lets pending messages, paints among them, run around the change.
            Application.DoEvents();
            pnlloadfiles.Visible = false;
            Application.DoEvents();
        }

        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            Application.DoEvents();
            // Repaints the wait panel during loading so that its label stays drawn while the
            // browser works.
            pnlloadfiles.Refresh();
            Application.DoEvents();
        }
    }
}
