/*
 * Shows the details of one library item in a modal window and reports back whether the user chose
 * to download it. Construction runs InitializeComponent, stores the id and type, lets Init fill
 * the icon list and read the bookmark state, and then fills the labels and the download button
 * from a detail dictionary fetched from DownloadMiddleList or DownloadPrimaryList. If that
 * dictionary is empty, the window cancels and closes. On Load, Middle items fetch their preview on
 * worker threads: GetPreViewInfo lists archive entries or hands a single preview to LoadFile,
 * which chooses LoadImage or LoadVideo by extension and falls back to the cannot-preview picture,
 * with every change to shown controls made through Invoke. The bookmark button toggles server
 * state through UserSoftRecord using the FrmLogin.info entries, and the download button sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Tool;
using GALBEZO.View.Properties;

namespace GALBEZO.View
{
    /// <summary>
    /// Modal details window for one library item. A DialogResult of OK means the user confirmed the
    /// download; Cancel is set when no details could be loaded.
    /// </summary>
    public class FrmDownLoadPageSoftDetail : SubMyForm
    {
        /// <summary>
        /// Set by both constructors. It chooses whether details and previews come from the Middle
        /// or the Primary list, decides whether the preview tab stays, and is sent as an int with
        /// every bookmark request.
        /// </summary>
        private ConstantData.SchoolType ct;
        private FastLabel labType;
        private FastLabel labVersion;
        private FastLabel labDate;
        private FastLabel labID;
        private FastLabel labSize;
        private FastLabel labName;
        private ToolTip toolInfo;
        private MILightTabControl tabContent;
        private TabPage tabIntro;
        private TabPage tabPreView;
        private RichTextBoxLight txtContent;
        /// <summary>
        /// Holds the 34x34 file-type icons for archive entries. Init adds them under fixed keys
        /// that GetPreViewInfo looks up by name.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// Fills the preview tab. LoadFile swaps loading, page and cannot-preview controls in and
        /// out of it, and LoadCannotPreView adds to it from any thread.
        /// </summary>
        private FastPanel panPreView;
        /// <summary>
        /// Lays out the six icon and label pairs in one row, in the order ID, user, date, size,
        /// version and type.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private FastLabel labUser;
        /// <summary>
        /// IsSelected mirrors the server's bookmark state. Init sets it on open and
        /// btnCollect_Click flips it after each server call.
        /// </summary>
        private EffectButton btnCollect;
        /// <summary>
        /// Its second text line and that line's normal color show the fee, and both are set once
        /// the details have loaded.
        /// </summary>
        private DownLoadButton btnDownload;

        /// <summary>
        /// Sent with every details, preview and bookmark request, so it must be set before Init or
        /// either detail loader runs.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Its first character is a fee type code. The first constructor takes it from the caller,
        /// and GetSearchSoftInfo overwrites it with the value under key "p".
        /// </summary>
        private string fee = "";
        /// <summary>
        /// The first constructor stores the caller's value. The second constructor derives it from
        /// the name under key "n", and it stays empty if those details never load.
        /// </summary>
        public string extension = "";
        /// <summary>
        /// Empty until CreateUrl runs. LoadImage substitutes it for the {%previewdir%} placeholder
        /// in each page path, so it must end with a slash.
        /// </summary>
        private string preViewUrl = "";
        /// <summary>
        /// Owns the tooltip and the image list created in InitializeComponent, and Dispose releases
        /// them with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// GetDetail replaces this dictionary through its out parameter. Every indexer read after
        /// that expects the keys the server returned.
        /// </summary>
        private Dictionary<string, string> detail = new Dictionary<string, string>();

        /// <summary>
        /// Used when the caller already knows the fee code, and the extension is taken as given.
        /// fee must be non-empty because GetSoftInfo switches on its first character.
        /// </summary>
        public FrmDownLoadPageSoftDetail(string id, string fee, string extension, ConstantData.SchoolType ct)
        {
            // Must come first, because Init adds images to imageList1 and may select btnCollect,
            // and both are created here.
            this.InitializeComponent();
            this.id = id;
            this.fee = fee;
            this.extension = extension;
            this.ct = ct;
            // id must be assigned before Init, which checks the bookmark state for this id.
            this.Init();
            // If nothing loads, GetSoftInfo has already set DialogResult to Cancel and called
            // Close by the time the constructor returns.
            this.GetSoftInfo();
        }

        /// <summary>
        /// Used when only the id is known. The fee code and the extension are read from the loaded
        /// details instead.
        /// </summary>
        public FrmDownLoadPageSoftDetail(string id, ConstantData.SchoolType ct)
        {
            this.InitializeComponent();
            this.id = id;
            this.ct = ct;
            this.Init();
            // GetSearchSoftInfo also fills fee and extension, which this constructor leaves empty
            // until then.
            this.GetSearchSoftInfo();
        }

        /// <summary>
        /// Preview is offered only for Middle items, since previews come from DownloadMiddleList.
        /// For any other type the preview tab is removed and only the introduction remains.
        /// </summary>
        private void LoadContent()
        {
            // Runs from the Load handler, so the window handle exists before any preview thread
            // calls Invoke.
            if (this.ct == ConstantData.SchoolType.Middle)
            {
                // CreateUrl must run before GetPreViewInfo, because LoadImage substitutes
                // preViewUrl into every page path.
                this.CreateUrl();
                this.GetPreViewInfo();
            }
            else
            {
                // Removing the page also removes panPreView with it, so later preview calls have
                // nothing visible to draw into.
                this.tabContent.TabPages.Remove(this.tabPreView);
            }
        }

        /// <summary>
        /// Fills the labels and the fee button from the details, using the fee code the caller
        /// passed in. It cancels the window before touching any control when no details exist.
        /// </summary>
        private void GetSoftInfo()
        {
            string userLevel = "所有用户";
            string feeText = "0";
            string price = "0.00";
            ConstantData.SchoolType schoolType = this.ct;
            // A type that is neither Middle nor Primary loads nothing. detail then stays the empty
            // dictionary from its initializer, and the check below cancels the window.
            if (schoolType != ConstantData.SchoolType.Middle)
            {
                if (schoolType == ConstantData.SchoolType.Primary)
                {
                    DownloadPrimaryList.GetDetail(this.id, out this.detail);
                }
            }
            else
            {
                DownloadMiddleList.GetDetail(this.id, out this.detail);
            }
            // Cancelling here keeps the indexers below from running on an empty dictionary. Every
            // key read after this point must exist, or the indexer throws.
            if (this.detail.Count <= 0)
            {
                base.DialogResult = DialogResult.Cancel;
                base.Close();
                return;
            }
            // Keys "t", "v", "a", "s", "i" and "u" are required on this path, along with "l" and
            // either "c" or "2t".
            this.labName.Text = this.detail["t"];
            this.labVersion.Text = this.detail["v"];
            // If "c" is absent, the indexer throws KeyNotFoundException and "2t" is used instead.
            // If "2t" or "l" is also missing, the exception leaves the constructor.
            try
            {
                this.labType.Text = this.detail["c"] + " " + this.detail["l"];
            }
            catch (Exception)
            {
                this.labType.Text = this.detail["2t"] + " " + this.detail["l"];
            }
            this.labDate.Text = this.detail["a"];
            // The ID label shows the id given to the constructor, not a value from the details.
            this.labID.Text = this.id;
            // The size is shown as stored, with a unit suffix: "512" becomes "512KB".
            this.labSize.Text = this.detail["s"] + "KB";
            this.txtContent.Text = this.detail["i"];
            this.labUser.Text = this.detail["u"];
            ConstantData.SchoolType schoolType2 = this.ct;
            Image image;
            string tip;
            // The icon generators take the raw fee code and the form font. Primary uses the P
            // generator, while Middle and every other type use the M generator.
            if (schoolType2 != ConstantData.SchoolType.Middle)
            {
                if (schoolType2 == ConstantData.SchoolType.Primary)
                {
                    DownLoadPageProcess.GeneratePFeeOnlyIcon(this.fee, this.Font, out image, out tip);
                }
                else
                {
                    DownLoadPageProcess.GenerateMFeeOnlyIcon(this.fee, this.Font, out image, out tip);
                }
            }
            else
            {
                DownLoadPageProcess.GenerateMFeeOnlyIcon(this.fee, this.Font, out image, out tip);
            }
            // The first character of fee is a type code, and for 'p' and '$' the rest is the
            // amount. "p5" shows "5普通点" and "$12" shows "12储值", while 'f' and 's' ignore the rest.
            // Any other code keeps feeText at "0" and the button's default color. An empty fee
            // throws IndexOutOfRangeException.
            switch (this.fee[0])
            {
                case 'f':
                    feeText = "免费";
                    // Only the normal-state color of the second text changes. Its hover and click
                    // colors stay white, as set in InitializeComponent.
                    this.btnDownload.ForeColorTwoNormal = Color.Green;
                    break;
                case 'p':
                    feeText = this.fee.Remove(0, 1) + "普通点";
                    this.btnDownload.ForeColorTwoNormal = Color.Blue;
                    break;
                case 's':
                    // For 's', only Primary gets its own label and color. Middle and every other
                    // type share the orange "1高级点".
                    if (this.ct != ConstantData.SchoolType.Middle)
                    {
                        if (this.ct != ConstantData.SchoolType.Primary)
                        {
                            this.btnDownload.ForeColorTwoNormal = Color.Orange;
                            feeText = "1高级点";
                        }
                        else
                        {
                            feeText = "网校通专供";
                            this.btnDownload.ForeColorTwoNormal = Color.Purple;
                            DownLoadPageProcess.GeneratePFeeOnlyIcon(this.fee, this.Font, out image, out tip);
                        }
                    }
                    else
                    {
                        this.btnDownload.ForeColorTwoNormal = Color.Orange;
                        feeText = "1高级点";
                    }
                    break;
                case '$':
                    userLevel = "高级会员";
                    this.btnDownload.ForeColorTwoNormal = Color.Red;
                    feeText = this.fee.Remove(0, 1) + "储值";
                    break;
            }
            // Invalidate makes the button repaint with the new text and color.
            this.btnDownload.TextTwo = feeText;
            this.btnDownload.Invalidate();
        }

        /// <summary>
        /// Does the same as GetSoftInfo but takes the fee code from key "p" and the extension from
        /// key "n". Its empty-details check comes after the fill block rather than before it.
        /// </summary>
        private void GetSearchSoftInfo()
        {
            string userLevel = "所有用户";
            string feeText = "0";
            string price = "0.00";
            ConstantData.SchoolType schoolType2 = this.ct;
            if (schoolType2 != ConstantData.SchoolType.Middle)
            {
                if (schoolType2 == ConstantData.SchoolType.Primary)
                {
                    DownloadPrimaryList.GetDetail(this.id, out this.detail);
                }
            }
            else
            {
                DownloadMiddleList.GetDetail(this.id, out this.detail);
            }
            // On success the method returns early. Only an empty dictionary reaches the Cancel and
            // Close at the end.
            if (this.detail.Count > 0)
            {
                this.labName.Text = this.detail["t"];
                this.labVersion.Text = this.detail["v"];
                try
                {
                    this.labType.Text = this.detail["c"] + " " + this.detail["l"];
                }
                catch (Exception)
                {
                    this.labType.Text = this.detail["2t"] + " " + this.detail["l"];
                }
                this.labDate.Text = this.detail["a"];
                this.labID.Text = this.id;
                this.labSize.Text = this.detail["s"] + "KB";
                this.txtContent.Text = this.detail["i"];
                this.labUser.Text = this.detail["u"];
                ConstantData.SchoolType schoolType = this.ct;
                Image img;
                string img_tip;
                if (schoolType != ConstantData.SchoolType.Middle)
                {
                    if (schoolType == ConstantData.SchoolType.Primary)
                    {
                        // The icon is generated straight from the details value, before that value
                        // is copied into fee just below.
                        DownLoadPageProcess.GeneratePFeeOnlyIcon(this.detail["p"], this.Font, out img, out img_tip);
                    }
                    else
                    {
                        DownLoadPageProcess.GenerateMFeeOnlyIcon(this.detail["p"], this.Font, out img, out img_tip);
                    }
                }
                else
                {
                    DownLoadPageProcess.GenerateMFeeOnlyIcon(this.detail["p"], this.Font, out img, out img_tip);
                }
                // Here fee comes from the details, so this path needs key "p" holding at least one
                // character.
                this.fee = this.detail["p"];
                // The codes 'f', 'p' and '$' map as in GetSoftInfo. Any other first character
                // leaves the button reading "0".
                switch (this.fee[0])
                {
                    case 'f':
                        feeText = "免费";
                        this.btnDownload.ForeColorTwoNormal = Color.Green;
                        break;
                    case 'p':
                        feeText = this.fee.Remove(0, 1) + "普通点";
                        this.btnDownload.ForeColorTwoNormal = Color.Blue;
                        break;
                    // Unlike GetSoftInfo, this path labels 's' the same for every school type.
                    case 's':
                        feeText = "1高级点";
                        this.btnDownload.ForeColorTwoNormal = Color.Orange;
                        break;
                    case '$':
                        userLevel = "高级会员";
                        this.btnDownload.ForeColorTwoNormal = Color.Red;
                        feeText = this.fee.Remove(0, 1) + "储值";
                        break;
                }
                this.btnDownload.TextTwo = feeText;
                this.btnDownload.Invalidate();
                // The extension is the last dot-separated part of "n", without the dot.
                // "lesson.v2.ppt" gives "ppt", and a name with no dot leaves extension empty.
                string[] array = this.detail["n"].Split(new char[]
                {
                    '.'
                });
                this.extension = ((array.Length > 1) ? array[array.Length - 1] : "");
                return;
            }
            // Reached only when the lookup returned no entries, which includes a school type that
            // is neither Middle nor Primary.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Stores the randomly chosen host base in preViewUrl. LoadContent calls it once per Load,
        /// before any page path is built.
        /// </summary>
        private void CreateUrl()
        {
            // Next(1, 4) excludes its upper bound, so the preview host is img1, img2 or img3.
            Random random = new Random();
            this.preViewUrl = "http://img" + random.Next(1, 4) + ".preview.example/Viewfiles/";
            // Writes the chosen base to standard output.
            Console.WriteLine(this.preViewUrl);
        }

        /// <summary>
        /// Runs from both constructors after InitializeComponent and after id and ct are set,
        /// because the bookmark check sends both.
        /// </summary>
        private void Init()
        {
            // These keys must match the ImageKey values set in GetPreViewInfo. They are added
            // here, before any preview thread can use the list.
            this.imageList1.Images.Add("video", Resources.video);
            this.imageList1.Images.Add("excel", Resources.excel);
            this.imageList1.Images.Add("word", Resources.word);
            this.imageList1.Images.Add("ppt", Resources.ppt);
            this.imageList1.Images.Add("picture", Resources.picture);
            this.imageList1.Images.Add("pdf", Resources.pdf);
            this.imageList1.Images.Add("unknown", Resources.unknown);
            // The bookmark button starts selected only when the server reports the item as already
            // bookmarked.
            UserSoftRecord userSoftRecord = new UserSoftRecord(FrmLogin.info["enetapi"]);
            // The request sends the id, ct as an int, and the userid and signature entries from
            // FrmLogin.info. Only a true result changes the button, which otherwise keeps its
            // designer value of false.
            if (userSoftRecord.CollectIsExist(this.id, (int)this.ct, FrmLogin.info["userid"], FrmLogin.info["signature"]))
            {
                this.btnCollect.IsSelected = true;
            }
        }

        /// <summary>
        /// Called only from the download button's mouse click. This class downloads nothing itself
        /// and only reports the choice to its caller.
        /// </summary>
        private void StartDownLoad()
        {
            // With ShowDialog, setting DialogResult closes the window and hands OK back to the
            // caller.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fetches the preview description for the id on a new thread. An archive becomes a
        /// clickable list of entries, while a single file goes straight to LoadFile. A null
        /// description or any exception shows the cannot-preview picture.
        /// </summary>
        private void GetPreViewInfo()
        {
            // Fetching runs on a worker thread so the window stays responsive. Every change to
            // shown controls goes through Invoke because those controls belong to the UI thread.
            Thread thread = new Thread((ThreadStart)delegate
            {
                try
                {
                    TableLayoutPanel panel = new TableLayoutPanel();
                    panel.Dock = DockStyle.Fill;
                    PictureBox box = new PictureBox();
                    box.Image = Resources.loading;
                    box.Size = new Size(70, 70);
                    box.Anchor = AnchorStyles.None;
                    box.SizeMode = PictureBoxSizeMode.Zoom;
                    panel.Controls.Add(box);
                    // A loading picture fills the tab until the result replaces it.
                    this.tabPreView.Invoke(new EventHandler((object sender, EventArgs args) => {
                        this.tabPreView.Controls.Add(panel);
                    }));
                    // Blocks only the worker thread. A null result means the server has no preview
                    // for this id.
                    E_Preview preView = DownloadMiddleList.GetPreView(this.id);
                    if (preView != null)
                    {
                        // An archive is shown as a list of its entries. Choosing one loads that
                        // entry's preview into panPreView.
                        if (preView.IsRar)
                        {
                            ListView panFiles = new ListView();
                            // Because the list uses imageList1, the ImageKey strings set below
                            // resolve to the icons added in Init.
                            panFiles.LargeImageList = this.imageList1;
                            panFiles.Dock = DockStyle.Top;
                            panFiles.BackColor = Color.FromArgb(240, 240, 240);
                            // Docked at the top of the preview tab, 80 pixels high, with the icons
                            // and wrapped names laid out in LargeIcon view.
                            panFiles.Height = 80;
                            panFiles.BorderStyle = BorderStyle.None;
                            panFiles.LabelWrap = true;
                            panFiles.ShowItemToolTips = true;
                            panFiles.View = System.Windows.Forms.View.LargeIcon;
                            List<E_Preview> previewList = preView.PreviewList;
                            foreach (E_Preview preview in previewList)
                            {
                                ListViewItem item = new ListViewItem(preview.SoftName);
                                string softExt = preview.SoftExt;
                                // Matching uses the lower-cased extension with its leading dot.
                                // Anything not listed gets the "unknown" icon.
                                switch (softExt.ToLower())
                                {
                                    case ".avi":
                                        item.ImageKey = "video";
                                        break;
                                    case ".mp3":
                                        item.ImageKey = "video";
                                        break;
                                    case ".mov":
                                        item.ImageKey = "video";
                                        break;
                                    case ".wmv":
                                        item.ImageKey = "video";
                                        break;
                                    case ".mp4":
                                        item.ImageKey = "video";
                                        break;
                                    case ".flv":
                                        item.ImageKey = "video";
                                        break;
                                    case ".xls":
                                        item.ImageKey = "excel";
                                        break;
                                    case ".xlsx":
                                        item.ImageKey = "excel";
                                        break;
                                    case ".jpg":
                                        item.ImageKey = "picture";
                                        break;
                                    case ".jpeg":
                                        item.ImageKey = "picture";
                                        break;
                                    case ".doc":
                                        item.ImageKey = "word";
                                        break;
                                    case ".docx":
                                        item.ImageKey = "word";
                                        break;
                                    case ".ppt":
                                        item.ImageKey = "ppt";
                                        break;
                                    case ".pptx":
                                        item.ImageKey = "ppt";
                                        break;
                                    case ".pdf":
                                        item.ImageKey = "pdf";
                                        break;
                                    default:
                                        item.ImageKey = "unknown";
                                        break;
                                }
                                // Storing the entry on the item lets the selection handler pass it
                                // to LoadFile without a lookup.
                                item.Tag = preview;
                                panFiles.Items.Add(item);
                            }
                            panFiles.SelectedIndexChanged += delegate (object sender, EventArgs args)
                            {
                                // SelectedIndexChanged also fires when the selection is cleared,
                                // so an empty selection is ignored.
                                if (panFiles.SelectedItems.Count > 0)
                                {
                                    // Each new selection starts a fresh LoadFile thread, which
                                    // first clears whatever panPreView showed before.
                                    this.LoadFile((E_Preview)panFiles.SelectedItems[0].Tag);
                                }
                            };
                            this.tabPreView.Invoke(new EventHandler((object sender, EventArgs args) => {
                                // The loading panel comes off before the list goes on, so the two
                                // never show together.
                                this.tabPreView.Controls.Remove(panel);
                                this.tabPreView.Controls.Add(panFiles);
                            }));
                        }
                        else
                        {
                            // LoadFile starts its own thread and marshals its own UI changes.
                            this.LoadFile(preView);
                        }
                    }
                    else
                    {
                        // The call runs on the UI thread. LoadCannotPreView's own Invoke on
                        // panPreView then runs directly on that same thread.
                        this.tabContent.Invoke(new EventHandler((object sender, EventArgs args) => {
                            this.LoadCannotPreView();
                        }));
                    }
                }
                catch (Exception)
                {
                    // Invoke can throw once the window is closed or disposed. That failure is
                    // swallowed so the worker thread ends quietly.
                    try
                    {
                        this.tabContent.Invoke(new EventHandler((object sender, EventArgs args) =>
                        {
                            this.LoadCannotPreView();
                        }));
                    }
                    catch (Exception) { }
                }
            });
            // Started from the Load handler, so the constructor and Load return without waiting on
            // the network.
            thread.Start();
        }

        /// <summary>
        /// Clears panPreView and shows a loading picture. It then builds the preview for one file
        /// off-screen in a scrolling panel and swaps that panel in once every page has been
        /// fetched. The thread it starts swallows any exception.
        /// </summary>
        private void LoadFile(E_Preview preView)
        {
            Thread thread = new Thread((ThreadStart)delegate
            {
                try
                {
                    // Earlier preview controls are disposed, not just removed, so switching
                    // between archive entries does not accumulate them.
                    this.panPreView.Invoke(new EventHandler((object sender, EventArgs args) => {
                        foreach (Control control in this.panPreView.Controls)
                        {
                            control.Dispose();
                        }
                        this.panPreView.Controls.Clear();
                    }));
                    // Separate from panel below. This one only holds the spinner while the real
                    // content loads.
                    TableLayoutPanel panels = new TableLayoutPanel();
                    panels.Dock = DockStyle.Fill;
                    PictureBox pb = new PictureBox();
                    pb.Anchor = AnchorStyles.None;
                    pb.Image = Resources.loading;
                    pb.Size = new Size(70, 70);
                    pb.SizeMode = PictureBoxSizeMode.Zoom;
                    panels.Controls.Add(pb);
                    this.panPreView.Invoke(new EventHandler((object sender, EventArgs args) => {
                        this.panPreView.Controls.Add(panels);
                    }));
                    // AutoScroll lets pages whose total height exceeds the tab scroll, since each
                    // page box keeps the height the server gave it.
                    TableLayoutPanel panel = new TableLayoutPanel();
                    panel.Dock = DockStyle.Fill;
                    panel.AutoScroll = true;
                    // These are substring tests against filter text, so SoftExt is expected with
                    // its leading dot: ".pptx" matches the document list. Documents and images
                    // both preview as page images.
                    if ("文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)".Contains(preView.SoftExt))
                    {
                        this.LoadImage(panel, preView.PreviewFileList);
                    }
                    else if ("图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)".Contains(preView.SoftExt))
                    {
                        this.LoadImage(panel, preView.PreviewFileList);
                    }
                    else if ("媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)".Contains(preView.SoftExt))
                    {
                        // Media files end up in LoadVideo, which shows the cannot-preview picture.
                        this.LoadVideo(panel, preView.PreviewFileList);
                    }
                    else
                    {
                        this.LoadCannotPreView();
                    }
                    // The swap runs after all downloads finish, so the pages appear together
                    // rather than one by one.
                    this.panPreView.Invoke(new EventHandler((object sender, EventArgs args) => {
                        this.panPreView.Controls.Remove(panels);
                        this.panPreView.Controls.Add(panel);
                    }));
                }
                catch (Exception)
                {
                }
            });
            thread.Start();
        }

        /// <summary>
        /// Runs on the preview worker thread and downloads each page synchronously, one after
        /// another.
        /// </summary>
        private void LoadImage(TableLayoutPanel panel, List<E_PreviewFile> info)
        {
            if (info != null)
            {
                bool flag = false;
                foreach (E_PreviewFile current in info)
                {
                    try
                    {
                        // Each page box takes its height from the server's page height, so long
                        // pages scroll inside the AutoScroll panel.
                        PictureBox box = new PictureBox();
                        box.Height = current.Height;
                        box.SizeMode = PictureBoxSizeMode.CenterImage;
                        box.Dock = DockStyle.Fill;
                        WebClient webClient = new WebClient();
                        byte[] buffer = webClient.DownloadData(current.Path.Replace("{%previewdir%}", this.preViewUrl));
                        using (MemoryStream memoryStream = new MemoryStream(buffer))
                        using (Image image = Image.FromStream(memoryStream))
                        {
                            // Image.FromStream needs its stream to stay open for the image's
                            // lifetime. Copying into a new Bitmap lets the using blocks dispose
                            // both the stream and the decoded source.
                            box.Image = new Bitmap(image);
                        }
                        webClient.Dispose();
                        // Pages are added in list order. Docked Fill inside the TableLayoutPanel,
                        // each page takes its own cell.
                        panel.Controls.Add(box);
                        // flag records that at least one page loaded. A page that fails to
                        // download or decode is skipped.
                        if (!flag)
                        {
                            flag = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The cannot-preview picture appears only when every page failed or the list is
                // null.
                if (!flag)
                {
                    this.LoadCannotPreView();
                    return;
                }
            }
            else
            {
                this.LoadCannotPreView();
            }
        }

        /// <summary>
        /// Both branches show the cannot-preview picture, so a media file never displays a player,
        /// whether or not a file list came back.
        /// </summary>
        private void LoadVideo(TableLayoutPanel panel, List<E_PreviewFile> info)
        {
            if (info != null)
            {
                this.LoadCannotPreView();
            }
            else
            {
                this.LoadCannotPreView();
            }
        }

        /// <summary>
        /// Callable from any thread because the add goes through Invoke. An exception, such as one
        /// from a window already closed, is swallowed.
        /// </summary>
        private void LoadCannotPreView()
        {
            try
            {
                PictureBox box = new PictureBox();
                box.Image = Resources.sorry;
                box.Dock = DockStyle.Fill;
                box.SizeMode = PictureBoxSizeMode.CenterImage;
                // Each call adds another picture and does not clear what panPreView already holds.
                this.panPreView.Invoke(new EventHandler((object sender, EventArgs args) =>
                {
                    this.panPreView.Controls.Add(box);
                }));
            }
            catch (Exception)
            {
            }
        }

        private void linkDownLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        
        /// <summary>
        /// Runs after the constructor has filled the labels, once the window handle exists for the
        /// preview threads' Invoke calls.
        /// </summary>
        private void FrmDownLoadPageSoftDetail_Load(object sender, EventArgs e)
        {
            this.LoadContent();
            // A new Font is derived from the current one, keeping its family and size and adding
            // bold.
            this.labName.Font = new Font(this.labName.Font, FontStyle.Bold);
        }

        private void FrmDownLoadPageSoftDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the bookmark on the server according to the button's current state, then flips
        /// the button to match.
        /// </summary>
        private void btnCollect_Click(object sender, EventArgs e)
        {
            // A new record object is made per click, pointed at the enetapi entry of
            // FrmLogin.info.
            UserSoftRecord userSoftRecord = new UserSoftRecord(FrmLogin.info["enetapi"]);
            if (this.btnCollect.IsSelected)
            {
                // DeleteCollect takes a list, so the single id is wrapped in one.
                userSoftRecord.DeleteCollect(new List<string>
				{
					this.id
				}, (int)this.ct, FrmLogin.info["userid"], FrmLogin.info["signature"]);
                // The return value of DeleteCollect is not read. The button flips as soon as the
                // call returns without throwing, and an exception would leave the state unchanged.
                this.btnCollect.IsSelected = false;
                return;
            }
            // The displayed title is sent along with the new bookmark.
            userSoftRecord.AddCollect(this.id, (int)this.ct, this.labName.Text, FrmLogin.info["userid"], FrmLogin.info["signature"]);
            // As with removal, the button becomes selected once AddCollect returns, whatever the
            // server answered.
            this.btnCollect.IsSelected = true;
        }

        /// <summary>
        /// Wired to MouseClick rather than Click, so only a mouse click triggers it, and the button
        /// has TabStop set to false.
        /// </summary>
        private void downLoadButton1_MouseClick(object sender, MouseEventArgs e)
        {
            this.StartDownLoad();
        }

        private void downLoadButton1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer container, which holds the tooltip and the image list, and then
        /// lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control with layout suspended, then resumes it. It wires
        /// btnCollect's Click, btnDownload's MouseClick, and the form's Load and FormClosing
        /// events, and the preview tab is added before the introduction tab, so it is the one shown
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALBEZO.View.FrmDownLoadPageSoftDetail));
            this.labType = new GALBEZO.Beautify.FastLabel();
            this.labVersion = new GALBEZO.Beautify.FastLabel();
            this.labDate = new GALBEZO.Beautify.FastLabel();
            this.labID = new GALBEZO.Beautify.FastLabel();
            this.labSize = new GALBEZO.Beautify.FastLabel();
            this.labName = new GALBEZO.Beautify.FastLabel();
            this.toolInfo = new System.Windows.Forms.ToolTip(this.components);
            this.labUser = new GALBEZO.Beautify.FastLabel();
            this.btnCollect = new GALBEZO.Beautify.EffectButton();
            this.tabContent = new GALBEZO.Beautify.MILightTabControl();
            this.tabPreView = new System.Windows.Forms.TabPage();
            this.panPreView = new GALBEZO.Beautify.FastPanel();
            this.tabIntro = new System.Windows.Forms.TabPage();
            this.txtContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnDownload = new GALBEZO.Beautify.DownLoadButton();
            this.tabContent.SuspendLayout();
            this.tabPreView.SuspendLayout();
            this.tabIntro.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).BeginInit();
            this.SuspendLayout();
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.BackColor = System.Drawing.Color.Transparent;
            this.labType.Depth = 0;
            this.labType.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labType.Location = new System.Drawing.Point(284, 0);
            this.labType.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labType.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(32, 17);
            this.labType.TabIndex = 0;
            this.labType.Text = "类型";
            this.toolInfo.SetToolTip(this.labType, "资料类型");
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.BackColor = System.Drawing.Color.Transparent;
            this.labVersion.Depth = 0;
            this.labVersion.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labVersion.Location = new System.Drawing.Point(231, 0);
            this.labVersion.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labVersion.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(32, 17);
            this.labVersion.TabIndex = 0;
            this.labVersion.Text = "版本";
            this.toolInfo.SetToolTip(this.labVersion, "资料版本");
            // 
            // labDate
            // 
            this.labDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labDate.AutoSize = true;
            this.labDate.BackColor = System.Drawing.Color.Transparent;
            this.labDate.Depth = 0;
            this.labDate.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labDate.Location = new System.Drawing.Point(125, 0);
            this.labDate.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labDate.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(32, 17);
            this.labDate.TabIndex = 0;
            this.labDate.Text = "时间";
            this.toolInfo.SetToolTip(this.labDate, "上传时间");
            // 
            // labID
            // 
            this.labID.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labID.AutoSize = true;
            this.labID.BackColor = System.Drawing.Color.Transparent;
            this.labID.Depth = 0;
            this.labID.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labID.Location = new System.Drawing.Point(18, 0);
            this.labID.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labID.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(21, 17);
            this.labID.TabIndex = 0;
            this.labID.Text = "ID";
            this.toolInfo.SetToolTip(this.labID, "资料编号");
            // 
            // labSize
            // 
            this.labSize.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labSize.AutoSize = true;
            this.labSize.BackColor = System.Drawing.Color.Transparent;
            this.labSize.Depth = 0;
            this.labSize.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labSize.Location = new System.Drawing.Point(178, 0);
            this.labSize.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labSize.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labSize.Name = "labSize";
            this.labSize.Size = new System.Drawing.Size(32, 17);
            this.labSize.TabIndex = 0;
            this.labSize.Text = "大小";
            this.toolInfo.SetToolTip(this.labSize, "文件大小");
            // 
            // labName
            // 
            this.labName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labName.BackColor = System.Drawing.Color.Transparent;
            this.labName.Depth = 0;
            this.labName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labName.Location = new System.Drawing.Point(0, 13);
            this.labName.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(650, 44);
            this.labName.TabIndex = 5;
            this.labName.Text = "Name";
            // 
            // labUser
            // 
            this.labUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labUser.AutoSize = true;
            this.labUser.BackColor = System.Drawing.Color.Transparent;
            this.labUser.Depth = 0;
            this.labUser.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.labUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labUser.Location = new System.Drawing.Point(60, 0);
            this.labUser.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labUser.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(44, 17);
            this.labUser.TabIndex = 7;
            this.labUser.Text = "用户名";
            this.toolInfo.SetToolTip(this.labUser, "上传人用户名");
            // 
            // btnCollect
            // 
            this.btnCollect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCollect.BackColor = System.Drawing.Color.Transparent;
            this.btnCollect.BackgroundImage = global::GALBEZO.View.Properties.Resources.collectNormal;
            this.btnCollect.BtnClick = global::GALBEZO.View.Properties.Resources.collectClick;
            this.btnCollect.BtnEnter = global::GALBEZO.View.Properties.Resources.collectEnter;
            this.btnCollect.BtnNormal = global::GALBEZO.View.Properties.Resources.collectNormal;
            this.btnCollect.ColClick = System.Drawing.Color.Transparent;
            this.btnCollect.ColEnter = System.Drawing.Color.Transparent;
            this.btnCollect.ColNormal = System.Drawing.Color.Transparent;
            this.btnCollect.Depth = 0;
            this.btnCollect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCollect.FontClick = System.Drawing.Color.White;
            this.btnCollect.FontNormal = System.Drawing.Color.Orange;
            this.btnCollect.Image = null;
            this.btnCollect.IsSelected = false;
            this.btnCollect.IsShowNumber = false;
            this.btnCollect.IsShowText = false;
            this.btnCollect.Location = new System.Drawing.Point(408, 112);
            this.btnCollect.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(31, 35);
            this.btnCollect.TabIndex = 14;
            this.btnCollect.Text = "effectButton1";
            this.toolInfo.SetToolTip(this.btnCollect, "收藏");
            this.btnCollect.UseVisualStyleBackColor = false;
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // tabContent
            // 
            this.tabContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabContent.Controls.Add(this.tabPreView);
            this.tabContent.Controls.Add(this.tabIntro);
            this.tabContent.Depth = 0;
            this.tabContent.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabContent.Location = new System.Drawing.Point(7, 151);
            this.tabContent.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.tabContent.Name = "tabContent";
            this.tabContent.SelectedIndex = 0;
            this.tabContent.ShowNumber = false;
            this.tabContent.Size = new System.Drawing.Size(635, 390);
            this.tabContent.TabIndex = 12;
            // 
            // tabPreView
            // 
            this.tabPreView.Controls.Add(this.panPreView);
            this.tabPreView.Location = new System.Drawing.Point(4, 26);
            this.tabPreView.Name = "tabPreView";
            this.tabPreView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPreView.Size = new System.Drawing.Size(627, 360);
            this.tabPreView.TabIndex = 1;
            this.tabPreView.Text = "预览";
            this.tabPreView.UseVisualStyleBackColor = true;
            // 
            // panPreView
            // 
            this.panPreView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPreView.Location = new System.Drawing.Point(3, 3);
            this.panPreView.Name = "panPreView";
            this.panPreView.Size = new System.Drawing.Size(621, 354);
            this.panPreView.TabIndex = 0;
            this.panPreView.Text = "fastPanel1";
            // 
            // tabIntro
            // 
            this.tabIntro.Controls.Add(this.txtContent);
            this.tabIntro.Location = new System.Drawing.Point(4, 26);
            this.tabIntro.Name = "tabIntro";
            this.tabIntro.Padding = new System.Windows.Forms.Padding(3);
            this.tabIntro.Size = new System.Drawing.Size(627, 360);
            this.tabIntro.TabIndex = 0;
            this.tabIntro.Text = "简介";
            this.tabIntro.UseVisualStyleBackColor = true;
            // 
            // txtContent
            // 
            this.txtContent.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.Depth = 0;
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.txtContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtContent.Location = new System.Drawing.Point(3, 3);
            this.txtContent.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.Size = new System.Drawing.Size(621, 354);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            this.txtContent.WaterMark = "";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(34, 34);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.labID);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox2);
            this.flowLayoutPanel1.Controls.Add(this.labUser);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox3);
            this.flowLayoutPanel1.Controls.Add(this.labDate);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox4);
            this.flowLayoutPanel1.Controls.Add(this.labSize);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox5);
            this.flowLayoutPanel1.Controls.Add(this.labVersion);
            this.flowLayoutPanel1.Controls.Add(this.pictureBox6);
            this.flowLayoutPanel1.Controls.Add(this.labType);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 63);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(646, 32);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GALBEZO.View.Properties.Resources.dID;
            this.pictureBox1.Location = new System.Drawing.Point(3, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::GALBEZO.View.Properties.Resources.dUser;
            this.pictureBox2.Location = new System.Drawing.Point(45, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::GALBEZO.View.Properties.Resources.dDate;
            this.pictureBox3.Location = new System.Drawing.Point(110, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 15);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::GALBEZO.View.Properties.Resources.dSize;
            this.pictureBox4.Location = new System.Drawing.Point(163, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 15);
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::GALBEZO.View.Properties.Resources.dVersion;
            this.pictureBox5.Location = new System.Drawing.Point(216, 0);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(15, 15);
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::GALBEZO.View.Properties.Resources.dType;
            this.pictureBox6.Location = new System.Drawing.Point(269, 0);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(15, 15);
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.BackColorClick = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(226)))));
            this.btnDownload.BackColorEnter = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(226)))));
            this.btnDownload.BackColorNormal = System.Drawing.Color.White;
            this.btnDownload.Depth = 0;
            this.btnDownload.FontOne = new System.Drawing.Font("微软雅黑", 13F);
            this.btnDownload.FontTwo = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDownload.ForeColorOneClick = System.Drawing.Color.White;
            this.btnDownload.ForeColorOneEnter = System.Drawing.Color.White;
            this.btnDownload.ForeColorOneNormal = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(226)))));
            this.btnDownload.ForeColorTwoClick = System.Drawing.Color.White;
            this.btnDownload.ForeColorTwoEnter = System.Drawing.Color.White;
            this.btnDownload.ForeColorTwoNormal = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(158)))), ((int)(((byte)(226)))));
            this.btnDownload.ImageClick = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageClick")));
            this.btnDownload.ImageEnter = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageEnter")));
            this.btnDownload.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageNormal")));
            this.btnDownload.Location = new System.Drawing.Point(445, 112);
            this.btnDownload.MouseState = GALBEZO.Beautify.MouseStateBase.Out;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(193, 35);
            this.btnDownload.TabIndex = 15;
            this.btnDownload.TabStop = false;
            this.btnDownload.TextOne = "立即下载";
            this.btnDownload.TextTwo = "消费";
            this.btnDownload.MouseClick += new System.Windows.Forms.MouseEventHandler(this.downLoadButton1_MouseClick);
            // 
            // FrmDownLoadPageSoftDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(650, 544);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCollect);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tabContent);
            this.Controls.Add(this.labName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(530, 500);
            this.Name = "FrmDownLoadPageSoftDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源详细信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDownLoadPageSoftDetail_FormClosing);
            this.Load += new System.EventHandler(this.FrmDownLoadPageSoftDetail_Load);
            this.tabContent.ResumeLayout(false);
            this.tabPreView.ResumeLayout(false);
            this.tabIntro.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
