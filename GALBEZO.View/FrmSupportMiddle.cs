/*
 * A Windows Forms screen where a support user describes one middle-school resource file and queues
 * it as a record in the support upload list. Combo boxes are filled from business-layer tables,
 * each with a placeholder first row. A file is picked by dialog or dropped onto the form or the
 * intro box, then size-checked, and its text can be read on a background task to fill the title
 * and intro. CheckInfo validates the input, AddToDataGrid builds and inserts the record, and the
 * button handlers then tell FrmSupportMResouceAttribute to refresh or upload. In the other
 * direction, the static Modify delegate lets that list form push a grid row back into these
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    /// <summary>
    /// 中学客服上传：客服为客户描述一份中学资源，写入客服上传清单。
    /// The lists cascade as in FrmMiddle: subject and grade load the classes and knowledge
    /// points, a class loads its chapters, a chapter its nodes, and a type its sub-types.
    /// </summary>
    public partial class FrmSupportMiddle : Beautify.FastBufferForm
    {
        /// <summary>
        /// Static entry point to ModifyTask, invoked by FrmSupportMResouceAttribute with a grid row
        /// of the support upload list. Each new instance takes it over.
        /// </summary>
        public static Action<DataGridViewRow> Modify;

        public FrmSupportMiddle()
        {
            // InitializeComponent must run first, because InitMiddle uses the controls it creates.
            InitializeComponent();
            InitMiddle();
        }

        #region 初始化设置
        private void InitMiddle()
        {
            Modify = new Action<DataGridViewRow>(ModifyTask);
            // Drag events on the intro box are routed to the form's file handlers, so a dropped
            // file is loaded as the resource rather than dropped in as text.
            rtbMContent.DragDrop += RtbMContent_DragDrop;
            rtbMContent.DragEnter += RtbMContent_DragEnter;
            comMTitleClass.SelectedIndex = 0;
            // Defaults the uploader to the logged-in name. ModifyTask may replace it with the
            // stored uploader.
            txtUser.Text = FrmLogin.username;
            GetChannel();
            GetGrade();
            GetSoftType();
            GetProvince();
            // GetYear adds items without clearing them, so it is called only once, here.
            GetYear();
        }

        private void ModifyTask(DataGridViewRow row)
        {
            // Parents are set before children: subject and grade before class, class before
            // chapter before node, and type before sub-type. A child list is rebuilt when its
            // parent changes, so it must already hold the stored entry when its own text is set.
            // Empty cells fall back to the placeholder, or to 全国 for area.
            comMSubject.Text = CellText(row, "Channel", "请选择");
            comMGrade.Text = CellText(row, "Grade", "请选择");
            comMClass.Text = CellText(row, "Class", "请选择");
            comMChapter.Text = CellText(row, "Chapter", "请选择");
            comMNode.Text = CellText(row, "Node", "请选择");
            comMPoint.Text = CellText(row, "Special", "请选择");
            comMClassOne.Text = CellText(row, "Type", "请选择");
            comMClassTwo.Text = CellText(row, "Cate", "请选择");
            comMArea.Text = CellText(row, "Area", "全国");
            comMYear.Text = row.Cells["Year"].Value.ToString();
            txtMSchool.Text = row.Cells["SchoolName"].Value.ToString();
            // Tag is cleared first so a school from an earlier row is not kept. Only a SchoolID
            // above zero marks the name as a chosen school; "0" or an empty cell leaves Tag null,
            // and AddToDataGrid then leaves the school out.
            txtMSchool.Tag = null;
            if (AdditionalMethod.ToInt(row.Cells["SchoolID"].Value.ToString()) > 0)
                txtMSchool.Tag = row.Cells["SchoolID"].Value.ToString();
            txtMAdditional.Text = row.Cells["Path"].Value.ToString();
            comMTitle.Text = row.Cells["Name"].Value.ToString();
            comMTitleClass.Text = row.Cells["Prefixion"].Value.ToString();
            rtbMContent.Text = row.Cells["Info"].Value.ToString();
            // Only the exact text 是 checks a flag box; any other cell text leaves it unchecked.
            cbSchool.Checked = row.Cells["IsSchool"].Value.ToString() == "是";
            cbSupply.Checked = row.Cells["IsSupply"].Value.ToString() == "是";
            cbAnalyze.Checked = row.Cells["IsAnalyze"].Value.ToString() == "是";
            cbAnswer.Checked = row.Cells["IsAnswer"].Value.ToString() == "是";
            cbSelfCommand.Checked = row.Cells["IsSelfCommand"].Value.ToString() == "是";
            cbNewExam.Checked = row.Cells["IsNewExam"].Value.ToString() == "是";
            // Format codes as in the teacher form: 1 is image, 2 is document.
            int format = AdditionalMethod.ToInt(row.Cells["SoftFormatID"].Value.ToString());
            // Any other format code, such as 0, leaves both boxes unchecked.
            cbDoc.Checked = format == 2;
            cbImg.Checked = format == 1;
            txtPoint.Text = row.Cells["Point"].Value.ToString();
            txtUser.Text = row.Cells["UploadUser"].Value.ToString();
        }

        private static string CellText(DataGridViewRow row, string name, string empty)
        {
            // An empty cell returns the fallback so the box shows it; for example, an empty Node
            // cell shows 请选择.
            string text = row.Cells[name].Value.ToString();
            return text.Length > 0 ? text : empty;
        }

        /// <summary>
        /// 以“请选择”为首项绑定列表
        /// </summary>
        private static void Bind(ComboBox box, DataTable dt, string display, string value, string first)
        {
            // A null or empty table leaves the box unbound with no placeholder, so Items.Count is
            // 0. CheckInfo and AddToDataGrid read a count of 0 as "this level does not apply".
            if (dt == null || dt.Rows.Count == 0)
            {
                box.DataSource = null;
                box.Items.Clear();
                return;
            }
            // The placeholder is inserted into the caller's own table at index 0, with value 0.
            // Reading its value through ToInt therefore yields 0.
            DataRow row = dt.NewRow();
            row[display] = first;
            row[value] = 0;
            dt.Rows.InsertAt(row, 0);
            // Display and value members are set before DataSource so the box binds with the right
            // columns at once.
            box.DisplayMember = display;
            box.ValueMember = value;
            box.DataSource = dt;
        }

        private void GetChannel()
        {
            Bind(comMSubject, new MCLBLL().GetChannel(), "ChannelName", "ChannelID", "请选择");
        }

        private void GetGrade()
        {
            Bind(comMGrade, new MCLDBLL().GetGrade(), "GradeName", "GradeID", "请选择");
        }

        private void GetSoftType()
        {
            Bind(comMClassOne, new MCLDBLL().GetSoftType(), "SoftType", "SoftTypeID", "请选择");
        }

        private void GetProvince()
        {
            // The national entry with ID 1 leads and is chosen by default, so an area is always set.
            Bind(comMArea, new MAreaBLL().GetProvince(), "ProvinceName", "ProvinceID", "全国");
            // When there were no provinces, Bind left the box unbound, so there is no DataSource
            // table to index.
            if (comMArea.Items.Count > 0)
            {
                ((DataTable)comMArea.DataSource).Rows[0]["ProvinceID"] = 1;
            }
        }

        /// <summary>
        /// 年份：明年至前两年，默认今年（以服务器时间为准）
        /// </summary>
        private void GetYear()
        {
            // Uses the server time stored at login when present, otherwise the local clock.
            DateTime time = FrmLogin.info.ContainsKey("servertime") ? DateTime.Parse(FrmLogin.info["servertime"]) : DateTime.Now;
            // For a year Y the list holds four items in descending order: Y+1, Y, Y-1, Y-2.
            for (int i = time.Year + 1; i >= time.AddYears(-2).Year; i--)
            {
                comMYear.Items.Add(i);
            }
            // Selecting by the int time.Year matches because the items were added as ints.
            comMYear.SelectedItem = time.Year;
        }

        /// <summary>
        /// 教材与知识点：按学科和年级所属学部
        /// </summary>
        private void GetClassAndPoint()
        {
            // Chapters and nodes belong to the previous textbook, so they are emptied before the
            // textbook list is rebuilt.
            comMChapter.DataSource = null;
            comMChapter.Items.Clear();
            comMNode.DataSource = null;
            comMNode.Items.Clear();
            // The grade must be a bound DataRowView, because its DepartMentID column is read
            // below.
            if (comMSubject.Text == "请选择" || comMGrade.Text == "请选择" || !(comMGrade.SelectedItem is DataRowView))
            {
                Bind(comMClass, null, "ClassName", "ClassID", "请选择");
                Bind(comMPoint, null, "SpecialName", "SpecialID", "请选择");
                return;
            }
            DataRowView grade = (DataRowView)comMGrade.SelectedItem;
            MCLBLL bll = new MCLBLL();
            Bind(comMClass, bll.GetClass(comMSubject.SelectedValue.ToString(), grade["DepartMentID"].ToString(), grade["GradeID"].ToString(), false), "ClassName", "ClassID", "请选择");
            // Knowledge points depend only on subject and department, not on the grade itself.
            Bind(comMPoint, bll.GetPoint(comMSubject.SelectedValue.ToString(), grade["DepartMentID"].ToString()), "SpecialName", "SpecialID", "请选择");
        }

        private void GetChapter()
        {
            // Nodes always belong to the old chapter list, so they are cleared whether or not a
            // new chapter list follows.
            comMNode.DataSource = null;
            comMNode.Items.Clear();
            // SelectedValue is null when the textbook list is unbound.
            if (comMClass.Text == "请选择" || comMClass.SelectedValue == null)
            {
                comMChapter.DataSource = null;
                comMChapter.Items.Clear();
                return;
            }
            Bind(comMChapter, new MXKBLL().GetChapter(comMSubject.SelectedValue.ToString(), comMClass.SelectedValue.ToString()), "ChapterName", "ChapterID", "请选择");
        }

        private void GetNode()
        {
            if (comMChapter.Text == "请选择" || comMChapter.SelectedValue == null)
            {
                comMNode.DataSource = null;
                comMNode.Items.Clear();
                return;
            }
            Bind(comMNode, new MXKBLL().GetNode(comMSubject.SelectedValue.ToString(), comMClass.SelectedValue.ToString(), comMChapter.SelectedValue.ToString()), "NodeName", "NodeID", "请选择");
        }

        private void GetSoftCate()
        {
            DataTable dt = null;
            // A placeholder or unbound type leaves dt null. Bind then empties the sub-type box,
            // and the next line hides it.
            if (comMClassOne.Text != "请选择" && comMClassOne.SelectedValue != null)
            {
                dt = new MCLDBLL().GetSoftCate(comMClassOne.SelectedValue.ToString(), true);
            }
            Bind(comMClassTwo, dt, "SoftLanguage", "SoftLanguageID", "请选择");
            // With no sub-types the box is hidden, and AddToDataGrid reads it only while shown.
            comMClassTwo.Visible = comMClassTwo.Items.Count > 0;
        }
        #endregion

        #region 基本方法
        private void ShowToolTip(string title, string text, Control col)
        {
            Msg.ShowToolTip.Show(title, text, col);
        }

        /// <summary>
        /// 检查信息，有误时提示并返回false
        /// </summary>
        private bool CheckInfo()
        {
            // Checks run in the form's order and stop at the first failure, showing a tooltip on
            // that control.
            if (comMSubject.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[学科]!", comMSubject); return false;
            }
            if (comMGrade.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[年级]!", comMGrade); return false;
            }
            if (comMClassOne.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[类型]!", comMClassOne); return false;
            }
            // A sub-type is required only while its box is visible.
            if (comMClassTwo.Visible && comMClassTwo.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[子类型]!", comMClassTwo); return false;
            }
            if (comMClass.Text.Equals("请选择") || comMClass.SelectedValue == null)
            {
                ShowToolTip("错误", "请选择[教材]!", comMClass); return false;
            }
            // A chapter is required only when the textbook has chapters; a node is never required.
            if (comMChapter.Items.Count > 0 && comMChapter.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[章]!", comMChapter); return false;
            }
            // A path of zero or one character counts as no file chosen.
            if (txtMAdditional.Text.Length <= 1)
            {
                ShowToolTip("错误", "请选择要上传的资源!", txtMAdditional); return false;
            }
            // Title length must be 10 to 150 inclusive; a 9-character title is rejected.
            if (comMTitle.Text.Length < 10 || comMTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", comMTitle); return false;
            }
            if (rtbMContent.Text.Length < 50 || rtbMContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbMContent); return false;
            }
            decimal point;
            // Points must parse as a decimal of at least 0, so "abc" or -1 fails.
            if (!decimal.TryParse(txtPoint.Text, out point) || point < 0)
            {
                ShowToolTip("错误", "请填写正确的[点数]!", txtPoint); return false;
            }
            if (txtUser.Text.Trim().Length == 0)
            {
                ShowToolTip("错误", "请填写[上传者]!", txtUser); return false;
            }
            string id = "";
            string state = "";
            // A record for the same path and user that is not finished blocks queueing the file
            // again. A finished one only asks whether to upload again.
            if (new Pal_MSupportListUploadBLL().IsExit(txtMAdditional.Text, FrmLogin.username, out id, out state))
            {
                if (!state.Equals("上传完毕"))
                {
                    ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtMAdditional); return false;
                }
                // Answering Yes falls through to true, and a second record for the same path is
                // inserted.
                if (Msg.ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 添加到客服上传清单
        /// </summary>
        private bool AddToDataGrid()
        {
            if (!CheckInfo()) return false;
            // CheckInfo has ensured a real textbook is selected, so the item is a bound row.
            DataRowView classRow = (DataRowView)comMClass.SelectedItem;
            List<string> keys = new List<string>();
            // Keys are comma-joined in this order: type, sub-type, subject, textbook, knowledge
            // point, school, area, grade, year, chapter, node. Optional parts are skipped, for
            // example "Type,Subject,Class,全国,Grade,Year".
            keys.Add(comMClassOne.Text);
            if (comMClassTwo.Visible) keys.Add(comMClassTwo.Text);
            keys.Add(comMSubject.Text);
            keys.Add(comMClass.Text);
            if (comMPoint.Text != "请选择" && comMPoint.Text.Length > 0) keys.Add(comMPoint.Text);
            if (txtMSchool.Tag != null) keys.Add(txtMSchool.Text);
            keys.Add(comMArea.Text);
            keys.Add(comMGrade.Text);
            keys.Add(comMYear.Text);
            if (comMChapter.Items.Count > 0 && comMChapter.Text != "请选择") keys.Add(comMChapter.Text);
            if (comMNode.Items.Count > 0 && comMNode.Text != "请选择") keys.Add(comMNode.Text);

            Pal_MSupportListUpload pal = new Pal_MSupportListUpload();
            pal.FileIcon = GetInformation.GetImage(txtMAdditional.Text);
            // New records start as 等待上传 with ProgressValue 0.
            pal.State = "等待上传";
            pal.Name = comMTitle.Text;
            pal.Prefixion = comMTitleClass.Text;
            pal.Path = txtMAdditional.Text;
            pal.Info = rtbMContent.Text;
            pal.Keys = string.Join(",", keys.ToArray());
            // User is the login name, the same name CheckInfo uses for the duplicate lookup.
            // UploadUser is the typed uploader.
            pal.User = FrmLogin.username;
            pal.UploadUser = txtUser.Text.Trim();
            pal.Channel = comMSubject.Text;
            pal.ChannelID = AdditionalMethod.ToInt(comMSubject.SelectedValue.ToString());
            pal.Grade = comMGrade.Text;
            pal.GradeID = AdditionalMethod.ToInt(comMGrade.SelectedValue.ToString());
            pal.Class = classRow["ClassName"].ToString();
            pal.ClassID = AdditionalMethod.ToInt(classRow["ClassID"].ToString());
            // Version columns are read only when the textbook table has them; otherwise they are
            // stored as an empty string and 0.
            pal.Version = classRow.Row.Table.Columns.Contains("Version") ? classRow["Version"].ToString() : "";
            pal.VersionID = classRow.Row.Table.Columns.Contains("VersionID") ? AdditionalMethod.ToInt(classRow["VersionID"].ToString()) : 0;
            pal.Chapter = "";
            pal.ChapterID = 0;
            // Chapter, node and knowledge point use the same tests as the keys, so the record and
            // its keys agree.
            if (comMChapter.Items.Count > 0 && comMChapter.Text != "请选择")
            {
                pal.Chapter = comMChapter.Text;
                pal.ChapterID = AdditionalMethod.ToInt(comMChapter.SelectedValue.ToString());
            }
            pal.Node = "";
            pal.NodeID = 0;
            if (comMNode.Items.Count > 0 && comMNode.Text != "请选择")
            {
                pal.Node = comMNode.Text;
                pal.NodeID = AdditionalMethod.ToInt(comMNode.SelectedValue.ToString());
            }
            pal.Special = "";
            pal.SpecialID = 0;
            if (comMPoint.Items.Count > 0 && comMPoint.Text != "请选择")
            {
                pal.Special = comMPoint.Text;
                pal.SpecialID = AdditionalMethod.ToInt(comMPoint.SelectedValue.ToString());
            }
            pal.Type = comMClassOne.Text;
            pal.TypeID = AdditionalMethod.ToInt(comMClassOne.SelectedValue.ToString());
            pal.Cate = "";
            pal.CateID = 0;
            if (comMClassTwo.Visible && comMClassTwo.Text != "请选择")
            {
                pal.Cate = comMClassTwo.Text;
                pal.CateID = AdditionalMethod.ToInt(comMClassTwo.SelectedValue.ToString());
            }
            pal.Area = comMArea.Text;
            // The area ID comes from the bound value, so the national entry gives 1.
            pal.AreaID = AdditionalMethod.ToInt(comMArea.SelectedValue.ToString());
            pal.Year = comMYear.Text;
            pal.SchoolName = "";
            pal.SchoolID = 0;
            if (txtMSchool.Tag != null)
            {
                pal.SchoolName = txtMSchool.Text;
                pal.SchoolID = AdditionalMethod.ToInt(txtMSchool.Tag.ToString());
            }
            // If both boxes were checked, document would win. Neither checked gives 0 and 无.
            pal.SoftFormatID = cbDoc.Checked ? 2 : cbImg.Checked ? 1 : 0;
            pal.SoftFormat = cbDoc.Checked ? cbDoc.Text : cbImg.Checked ? cbImg.Text : "无";
            // Every flag is written as 0 or 1, because the list shows any nonzero value as 是.
            pal.IsSchool = cbSchool.Checked ? 1 : 0;
            pal.IsSupply = cbSupply.Checked ? 1 : 0;
            pal.IsAnalyze = cbAnalyze.Checked ? 1 : 0;
            pal.IsAnswer = cbAnswer.Checked ? 1 : 0;
            pal.IsSelfCommand = cbSelfCommand.Checked ? 1 : 0;
            pal.IsNewExam = cbNewExam.Checked ? 1 : 0;
            // Parse cannot fail here, because CheckInfo already parsed the same text with
            // TryParse.
            pal.Point = decimal.Parse(txtPoint.Text);
            pal.ProgressValue = 0;
            // ChannelType 2 is the middle-school route of the upload lists.
            pal.ChannelType = 2;
            // Returns the insert result. The button handlers notify the list form only when it is
            // true.
            return new Pal_MSupportListUploadBLL().InsertUploadList(pal);
        }

        private void SelectSchool()
        {
            FrmSelectSchool frm = new FrmSelectSchool(1, comMSubject.SelectedValue.ToString(), comMGrade.SelectedValue.ToString(), AdditionalMethod.ToInt(comMArea.SelectedValue.ToString()));
            // Cancelling the dialog leaves the earlier school name and Tag as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtMSchool.Text = frm.School;
                txtMSchool.Tag = frm.ID;
            }
        }
        #endregion

        #region 文件与简介
        private void GetFile(string fileName)
        {
            FileInfo fil = new FileInfo(fileName);
            // The limit is 500 × 1024 × 1024 = 524,288,000 bytes. A larger file only shows a
            // tooltip and keeps the previous file.
            if (fil.Length > 500 * 1024 * 1024)
            {
                ShowToolTip("错误", "文件不能超过" + 500 + "MB！", txtMAdditional);
                return;
            }
            // The title defaults to the file name without extension; "unit1.docx" gives "unit1".
            comMTitle.Text = Path.GetFileNameWithoutExtension(fileName);
            txtMAdditional.Text = fileName;
            // With cbFill unchecked, the intro is left as it is and no background work starts.
            if (!cbFill.Checked)
            {
                return;
            }
            Label lab;
            // Both buttons stay disabled until extraction ends, so a record cannot be queued with
            // an unfinished intro.
            btnMAdd.Enabled = false;
            btnUpload.Enabled = false;
            Panel box = ContentProcess.WaitPictureBox(out lab, rtbMContent);
            // Progress text arrives on the worker thread. BeginInvoke moves the label update to
            // the UI thread without waiting.
            Action<string> action = (string value) =>
            {
                BeginInvoke(new Action(() => { lab.Text = value; }));
            };
            Task th = new Task(() =>
            {
                action("获取简介");
                string title = "";
                string content = FileProcess.GetContent(fileName, action, out title, cbReadContentNonOle.Checked);
                try
                {
                    // Results go back to the UI thread, where the wait panel is removed and any
                    // extracted title is appended. If the form has closed meanwhile, Invoke throws
                    // and the catch discards it.
                    Invoke(new Action(() =>
                    {
                        box.Dispose();
                        if (title != "") comMTitle.Text += title;
                        btnMAdd.Enabled = true;
                        btnUpload.Enabled = true;
                        rtbMContent.Text = content;
                    }));
                }
                catch (Exception)
                {
                }
            });
            th.Start();
        }

        private void OpenFile()
        {
            string fileName = "";
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        private void FrmSupportMiddle_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is used.
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            GetFile(fileName);
        }

        private void FrmSupportMiddle_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Move is allowed only when the first file passes CheckFormat. Data that is not a
                // file list throws, and the catch refuses the drop.
                e.Effect = FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()) ? DragDropEffects.Move : DragDropEffects.None;
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void RtbMContent_DragDrop(object sender, DragEventArgs e)
        {
            FrmSupportMiddle_DragDrop(rtbMContent, e);
        }

        private void RtbMContent_DragEnter(object sender, DragEventArgs e)
        {
            FrmSupportMiddle_DragEnter(rtbMContent, e);
        }
        #endregion

        #region 事件响应
        private void comMSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetClassAndPoint();
        }

        private void comMGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetClassAndPoint();
        }

        private void comMClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetChapter();
        }

        private void comMChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetNode();
        }

        private void comMClassOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSoftCate();
        }

        /// <summary>
        /// 特供资源属于网校通
        /// </summary>
        private void cbSupply_CheckedChanged(object sender, EventArgs e)
        {
            // Together with cbSchool_CheckedChanged, this keeps the rule that a checked cbSupply
            // implies a checked cbSchool.
            if (cbSupply.Checked) cbSchool.Checked = true;
        }

        private void cbSchool_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbSchool.Checked) cbSupply.Checked = false;
        }

        /// <summary>
        /// 文档和图片格式二选一
        /// </summary>
        private void cbDoc_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoc.Checked) cbImg.Checked = false;
        }

        private void cbImg_CheckedChanged(object sender, EventArgs e)
        {
            if (cbImg.Checked) cbDoc.Checked = false;
        }

        private void btnMSelect_Click(object sender, EventArgs e)
        {
            // The school picker needs the subject and grade IDs, so both must be chosen first.
            if (comMSubject.Text == "请选择" || comMGrade.Text == "请选择")
            {
                ShowToolTip("错误", "请先选择[学科]和[年级]!", comMSubject);
                return;
            }
            SelectSchool();
        }

        private void btnMBrowse_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void txtMAdditional_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenFile();
        }

        private void btnMAdd_Click(object sender, EventArgs e)
        {
            // The list form is told to refresh only after a successful insert.
            if (AddToDataGrid()) FrmSupportMResouceAttribute.updateContent();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // After a successful insert, the list form is asked to upload the record, identified
            // by its title.
            if (AddToDataGrid()) FrmSupportMResouceAttribute.uploadContent(comMTitle.Text);
        }
        #endregion
    }
}
