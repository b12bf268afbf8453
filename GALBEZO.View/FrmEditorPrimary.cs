/*
 * Describes one primary-school resource with its editor pricing and flags, checks the entries and
 * inserts them as a record in the editor upload list through Pal_PEditorListUploadBLL. The
 * constructor fills the subject, resource-type and province lists, and each list's
 * SelectedIndexChanged handler reloads the lists below it, so a lower list only has values once
 * the lists above it are set. A file chosen by dialog or drag-and-drop sets the path and title,
 * and when cbFill is checked a background task reads an intro and then re-enables the add and
 * upload buttons on the UI thread. AddToDataGrid runs CheckError first and then builds a record
 * whose Keys string ModifyTask later splits to restore the keyword box, when a grid row is handed
 * back through the static Modify delegate. The supply, boutique and third-party boxes exclude each
 * other, and CheckValue switches the price fields between points with stored value and cash.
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
    /// 小学编辑上传：描述一份小学资源及其编辑属性（价格、特供、精品、小升初、第三方），写入编辑上传清单。
    /// The lists cascade as in FrmPrimary: subject loads column and version, version loads grade,
    /// grade loads chapter, chapter loads node, and type loads sub-type.
    /// </summary>
    public partial class FrmEditorPrimary : Beautify.FastBufferForm
    {
        /// <summary>
        /// Static entry point to ModifyTask, called by FrmEditorPResouceAttribute with a grid row
        /// of the editor upload list. Each new instance takes it over.
        /// </summary>
        public static Action<DataGridViewRow> Modify;

        public FrmEditorPrimary()
        {
            // InitializeComponent has to run before InitPrimary, because InitPrimary reads and
            // wires the designer controls.
            InitializeComponent();
            InitPrimary();
        }

        #region 初始化设置

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitPrimary()
        {
            Modify = ModifyTask;
            // The rich text box gets its own drag handlers that forward to the form's handlers, so
            // a file dropped on the intro area is handled like a file dropped on the form.
            rtbPContent.DragDrop += RtbPContent_DragDrop;
            rtbPContent.DragEnter += RtbPContent_DragEnter;
            // Starting on the first prefix means comPTitleClass.Text already holds a value when
            // AddToDataGrid copies it to Prefixion.
            comPTitleClass.SelectedIndex = 0;
            // The uploader starts as the logged-in user. It can be edited, but CheckError rejects
            // a blank value.
            txtUser.Text = FrmLogin.username;
            // CheckTP has to run before CheckValue, because CheckValue reads cbTP.Visible to pick
            // its defaults. With the box hidden it always takes the points branch.
            CheckTP();
            GetChannel();
            // Only the top-level lists are filled here. Column, version, grade, chapter, node and
            // sub-type are loaded from selections in the lists above them.
            GetClassOne();
            GetProvince();
            CheckValue();
        }

        /// <summary>
        /// The third-party fields are shown only when the primary rights say IsTP.
        /// </summary>
        private void CheckTP()
        {
            // Missing rights, a null IsTP and a false IsTP all count as having no third-party
            // access.
            bool tp = FrmLogin.primary != null && FrmLogin.primary.IsTP.HasValue && FrmLogin.primary.IsTP.Value;
            // Visibility doubles as the third-party switch: ModifyTask, CheckError, AddToDataGrid
            // and CheckValue all test cbTP.Visible before they touch the third-party fields.
            cbTP.Visible = tp;
            labTPMoney.Visible = tp;
            txtRealMoney.Visible = tp;
            labTPRate.Visible = tp;
            txtRealMoneyRate.Visible = tp;
            labTPYear.Visible = tp;
            txtTPYear.Visible = tp;
        }

        /// <summary>
        /// Copies a grid row of the upload list back into the controls by text, not by ID. Empty
        /// list cells fall back to 请选择 through CellText, so CheckError asks for those selections
        /// again.
        /// </summary>
        private void ModifyTask(DataGridViewRow row)
        {
            comPSubject.Text = CellText(row, "Channel", "请选择");
            comPColumn.Text = CellText(row, "Class", "请选择");
            comPVersion.Text = CellText(row, "Version", "请选择");
            comPGrade.Text = CellText(row, "Grade", "请选择");
            comPChapter.Text = CellText(row, "Chapter", "请选择");
            comPNode.Text = CellText(row, "Node", "请选择");
            comPClassOne.Text = CellText(row, "Type", "请选择");
            comPClassTwo.Text = CellText(row, "Cate", "请选择");
            comPArea.Text = CellText(row, "Area", "请选择");
            txtPSchool.Text = CellText(row, "SchoolName", "");
            // Tag marks a chosen school. It is cleared first and set only when ToInt gives a
            // SchoolID above zero, so a row without a school makes AddToDataGrid leave out the
            // school name, the school ID and the school key.
            txtPSchool.Tag = null;
            if (AdditionalMethod.ToInt(row.Cells["SchoolID"].Value.ToString()) > 0)
                txtPSchool.Tag = row.Cells["SchoolID"].Value.ToString();
            txtPAdditional.Text = row.Cells["Path"].Value.ToString();
            txtPTitle.Text = row.Cells["Name"].Value.ToString();
            comPTitleClass.Text = row.Cells["Prefixion"].Value.ToString();
            rtbPContent.Text = row.Cells["Info"].Value.ToString();
            // Keys holds the attribute texts, the year, then the keywords, as AddToDataGrid
            // joined them; the part after the year is the keyword text.
            string year = row.Cells["Year"].Value.ToString();
            string keys = row.Cells["Keys"].Value.ToString();
            // Finds the last ",year" and skips the comma, the year and the next comma. For
            // example, keys "A,B,yyyy,k1,k2" with year "yyyy" gives at = 3, and Substring(3 + 4 +
            // 2) is "k1,k2".
            int at = year.Length > 0 ? keys.LastIndexOf("," + year) : -1;
            // With no keywords, as in "A,B,yyyy", the length is 8, which is not above 9, so the
            // box is emptied. An empty year or a year that is not found also gives an empty box.
            txtPKeyword.Text = at >= 0 && keys.Length > at + year.Length + 2 ? keys.Substring(at + year.Length + 2) : "";
            // The grid shows these flags as the text 是, and any other cell text leaves the box
            // unchecked.
            cbSupply.Checked = row.Cells["IsSupply"].Value.ToString() == "是";
            cbBoutique.Checked = row.Cells["IsBoutique"].Value.ToString() == "是";
            cbPToM.Checked = row.Cells["PToM"].Value.ToString() == "是";
            cbAnonymous.Checked = row.Cells["IsAnonymous"].Value.ToString() == "是";
            // Third-party values are only restored when the current user can see those fields.
            // Otherwise the fields keep what they held.
            if (cbTP.Visible)
            {
                cbTP.Checked = row.Cells["IsTP"].Value.ToString() == "是";
                txtRealMoney.Text = row.Cells["SoftCash"].Value.ToString();
                txtRealMoneyRate.Text = row.Cells["BackCashRate"].Value.ToString();
                txtTPYear.Text = row.Cells["DeductYears"].Value.ToString();
            }
            txtUser.Text = row.Cells["UploadUser"].Value.ToString();
            txtCensor.Text = row.Cells["CensorUser"].Value.ToString();
            txtPoint.Text = row.Cells["Point"].Value.ToString();
            txtMoney.Text = row.Cells["Money"].Value.ToString();
            txtMoneyRate.Text = row.Cells["MoneyRate"].Value.ToString();
        }

        /// <summary>
        /// Turns an empty cell into the given fallback. For the list boxes this is 请选择, so a blank
        /// field counts as "not chosen" instead of as a value.
        /// </summary>
        private static string CellText(DataGridViewRow row, string name, string empty)
        {
            string text = row.Cells[name].Value.ToString();
            return text.Length > 0 ? text : empty;
        }

        private void GetChannel()
        {
            PCLBLL bll = new PCLBLL();
            DataTable dt = bll.GetChannel();
            // With no channels the subject list keeps no data source and the method returns before
            // adding the placeholder.
            if (dt == null || dt.Rows.Count == 0) return;
            // The 请选择 row with ID 0 is the starting choice. The subject handler passes this text
            // to RemoveFirstItem once the user picks a subject.
            DataRow row = dt.NewRow();
            row["ChannelName"] = "请选择";
            row["ChannelID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPSubject.DisplayMember = "ChannelName";
            comPSubject.ValueMember = "ChannelID";
            comPSubject.DataSource = dt;
        }

        /// <summary>
        /// 更新栏目：编辑端的栏目
        /// </summary>
        private void GetClass()
        {
            PCLBLL bll = new PCLBLL();
            // Columns depend on the subject's SelectedValue, so this runs from the subject handler
            // and not at start-up.
            DataTable dt = bll.GetClassByEditorID(comPSubject.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                // An empty result clears the list, so columns of an earlier subject do not stay
                // selectable.
                comPColumn.DataSource = null;
                comPColumn.Items.Clear();
                return;
            }
            DataRow row = dt.NewRow();
            row["ClassName"] = "请选择";
            row["ClassID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPColumn.DataSource = dt;
            comPColumn.DisplayMember = "ClassName";
            comPColumn.ValueMember = "ClassID";
        }

        /// <summary>
        /// 更新版本
        /// </summary>
        private void GetVersion()
        {
            PXXBLL bll = new PXXBLL();
            DataTable dt = bll.GetVersion(comPSubject.SelectedValue.ToString());
            // Only a null table skips the list. An empty table still gets the national row, so the
            // version list always has at least one entry to choose.
            if (dt == null) return;
            // The national entry with ID 0 leads the list, as in the teacher form.
            DataRow row = dt.NewRow();
            row["SoftVersionName"] = "全国通用";
            row["SoftVersionID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPVersion.DisplayMember = "SoftVersionName";
            comPVersion.ValueMember = "SoftVersionID";
            comPVersion.DataSource = dt;
        }

        /// <summary>
        /// 更新年级
        /// </summary>
        private void GetGrade()
        {
            PCLBLL bll = new PCLBLL();
            // Grades need both version and subject IDs. There is no placeholder row, so the first
            // grade returned becomes the selection.
            DataTable dt = bll.GetGrade(comPVersion.SelectedValue.ToString(), comPSubject.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                // Clearing on an empty result leaves SelectedValue null, which CheckError tests
                // along with the 请选择 text.
                comPGrade.Items.Clear();
                comPGrade.DataSource = null;
                return;
            }
            comPGrade.DisplayMember = "GradeName";
            comPGrade.ValueMember = "GradeID";
            comPGrade.DataSource = dt;
        }

        /// <summary>
        /// 更新章节
        /// </summary>
        private void GetChapter()
        {
            PXKBLL bll = new PXKBLL();
            // Chapters are looked up by subject, version and grade, the three selections above
            // them.
            DataTable dt = bll.GetChapter(comPSubject.SelectedValue.ToString(), comPVersion.SelectedValue.ToString(), comPGrade.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPChapter.DataSource = null;
                comPChapter.Items.Clear();
                return;
            }
            DataRow row = dt.NewRow();
            row["ChapterName"] = "请选择";
            row["ChapterID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPChapter.DisplayMember = "ChapterName";
            comPChapter.ValueMember = "ChapterID";
            comPChapter.DataSource = dt;
        }

        /// <summary>
        /// 更新节
        /// </summary>
        private void GetNode()
        {
            PXKBLL bll = new PXKBLL();
            // Nodes are looked up by subject and chapter.
            DataTable dt = bll.GetNode(comPSubject.SelectedValue.ToString(), comPChapter.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPNode.DataSource = null;
                comPNode.Items.Clear();
                return;
            }
            DataRow row = dt.NewRow();
            row["NodeName"] = "请选择";
            row["NodeID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPNode.DisplayMember = "NodeName";
            comPNode.ValueMember = "NodeID";
            comPNode.DataSource = dt;
        }

        /// <summary>
        /// 更新地区
        /// </summary>
        private void GetProvince()
        {
            MAreaBLL bll = new MAreaBLL();
            DataTable dt = bll.GetProvince();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            // The lead row here is 全国 with ID 1, not a 请选择 row with ID 0, and CheckError does not
            // test the area field.
            row["ProvinceName"] = "全国";
            row["ProvinceID"] = "1";
            dt.Rows.InsertAt(row, 0);
            comPArea.DisplayMember = "ProvinceName";
            comPArea.ValueMember = "ProvinceID";
            comPArea.DataSource = dt;
        }

        /// <summary>
        /// 更新资源类型一级分类
        /// </summary>
        private void GetClassOne()
        {
            PClDBLL bll = new PClDBLL();
            // Resource types are loaded once at start-up. Their selection drives the sub-type list
            // through GetClassTwo.
            DataTable dt = bll.GetSoftType();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            row["SoftType"] = "请选择";
            row["SoftTypeID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPClassOne.DisplayMember = "SoftType";
            comPClassOne.ValueMember = "SoftTypeID";
            comPClassOne.DataSource = dt;
        }

        /// <summary>
        /// 更新资源类型二级分类
        /// </summary>
        private void GetClassTwo()
        {
            PClDBLL bll = new PClDBLL();
            // Sub-types depend on the chosen type's SelectedValue.
            DataTable dt = bll.GetSoftCate(comPClassOne.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPClassTwo.DataSource = null;
                comPClassTwo.Items.Clear();
                // A type with no sub-types hides the box. AddToDataGrid checks Visible, so a
                // hidden box adds neither Cate nor a key.
                comPClassTwo.Visible = false;
                return;
            }
            DataRow row = dt.NewRow();
            row["SoftLanguage"] = "请选择";
            row["SoftLanguageID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPClassTwo.DataSource = dt;
            comPClassTwo.DisplayMember = "SoftLanguage";
            comPClassTwo.ValueMember = "SoftLanguageID";
            comPClassTwo.Visible = true;
        }
        #endregion

        #region 基本方法

        private void ShowToolTip(string title, string text, Control col)
        {
            Msg.ShowToolTip.Show(title, text, col);
        }

        /// <summary>
        /// 检查是否有误，有误时提示并返回true
        /// </summary>
        private bool CheckError()
        {
            // Checks run from the top of the form down and stop at the first problem, so the tip
            // points at the highest field that needs attention.
            if (comPSubject.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[学科]!", comPSubject); return true;
            }
            if (comPColumn.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[栏目]!", comPColumn); return true;
            }
            if (comPVersion.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[版本]!", comPVersion); return true;
            }
            if (comPGrade.Text.Equals("请选择") || comPGrade.SelectedValue == null)
            {
                ShowToolTip("错误", "请选择[年级]!", comPGrade); return true;
            }
            if (comPClassOne.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[类型]!", comPClassOne); return true;
            }
            // A path of one character or fewer counts as no file chosen.
            if (txtPAdditional.Text.Length <= 1)
            {
                ShowToolTip("错误", "请选择要上传的资源!", txtPAdditional); return true;
            }
            // The title must be 10 to 150 characters long, counted by string length.
            if (txtPTitle.Text.Length < 10 || txtPTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", txtPTitle); return true;
            }
            if (rtbPContent.Text.Length < 50 || rtbPContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbPContent); return true;
            }
            // Keywords are optional. If present, they need at most 200 characters and must match
            // ^(.+,.+)+$, which requires at least one comma with text on both sides. For example
            // "a,b" passes, while "a" and "a," fail.
            if (txtPKeyword.Text.Length > 0 && (txtPKeyword.Text.Length > 200 || !System.Text.RegularExpressions.Regex.IsMatch(txtPKeyword.Text, "^(.+,.+)+$")))
            {
                ShowToolTip("错误", "若填写,至少2个[关键字]并用半角逗号“,”隔开，保证在2～200字符之间!", txtPKeyword); return true;
            }
            decimal amount;
            // Points and stored value may be zero but not negative or non-numeric. AddToDataGrid's
            // decimal.Parse on these two boxes depends on this check having passed.
            if (!decimal.TryParse(txtPoint.Text, out amount) || amount < 0)
            {
                ShowToolTip("错误", "请填写正确的[点数]!", txtPoint); return true;
            }
            if (!decimal.TryParse(txtMoney.Text, out amount) || amount < 0)
            {
                ShowToolTip("错误", "请填写正确的[储值]!", txtMoney); return true;
            }
            // Cash is only required, and must then be above zero, when the third-party box is both
            // visible and checked.
            if (cbTP.Visible && cbTP.Checked && (!decimal.TryParse(txtRealMoney.Text, out amount) || amount <= 0))
            {
                ShowToolTip("错误", "第三方资料，现金必须大于0!", txtRealMoney); return true;
            }
            if (txtUser.Text.Trim().Length == 0)
            {
                ShowToolTip("错误", "请填写[上传者]!", txtUser); return true;
            }
            string id = "";
            string state = "";
            Pal_PEditorListUploadBLL bll = new Pal_PEditorListUploadBLL();
            // A record for the same path and user that is not finished blocks queueing the file
            // again. A finished one only asks whether to upload again.
            if (bll.IsExit(txtPAdditional.Text, FrmLogin.username, out id, out state))
            {
                // Any state other than 上传完毕 blocks the add and shows a tip.
                if (!state.Equals("上传完毕"))
                {
                    ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtPAdditional); return true;
                }
                // Answering No cancels the add without a tip, and CheckError still returns true.
                if (Msg.ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 添加到编辑上传清单
        /// </summary>
        private bool AddToDataGrid()
        {
            // A failed check returns false, so neither button handler notifies
            // FrmEditorPResouceAttribute.
            if (CheckError()) return false;
            // The current four-digit year goes into both Keys and Year, which lets ModifyTask find
            // it again.
            string year = DateTime.Now.ToString("yyyy");
            // Keys lists the display texts in a fixed order: type, sub-type, subject, column,
            // chapter, node, school, grade, area, year, keywords, leaving out optional ones that
            // are not set. With no sub-type, chapter, node or school and keywords "k1,k2", the
            // result is type,subject,column,grade,area,year,k1,k2.
            List<string> keys = new List<string>();
            keys.Add(comPClassOne.Text);
            if (comPClassTwo.Visible && comPClassTwo.Text != "请选择") keys.Add(comPClassTwo.Text);
            keys.Add(comPSubject.Text);
            keys.Add(comPColumn.Text);
            if (comPChapter.Items.Count > 0 && comPChapter.Text != "请选择") keys.Add(comPChapter.Text);
            if (comPNode.Items.Count > 0 && comPNode.Text != "请选择") keys.Add(comPNode.Text);
            if (txtPSchool.Tag != null) keys.Add(txtPSchool.Text);
            keys.Add(comPGrade.Text);
            keys.Add(comPArea.Text);
            // The year comes just before the keyword text, which ModifyTask relies on.
            keys.Add(year);
            if (txtPKeyword.Text.Length > 0) keys.Add(txtPKeyword.Text);

            Pal_PEditorListUpload up = new Pal_PEditorListUpload();
            up.FileIcon = GetInformation.GetImage(txtPAdditional.Text);
            // New records start as 等待上传. CheckError later compares a stored record's state with
            // 上传完毕.
            up.State = "等待上传";
            up.Name = txtPTitle.Text;
            up.Prefixion = comPTitleClass.Text;
            up.Path = txtPAdditional.Text;
            up.Info = rtbPContent.Text;
            up.Keys = string.Join(",", keys);
            // User is the login name that IsExit pairs with the path. UploadUser is the editable
            // uploader text.
            up.User = FrmLogin.username;
            up.Channel = comPSubject.Text;
            up.ChannelID = AdditionalMethod.ToInt(comPSubject.SelectedValue.ToString());
            up.Class = comPColumn.Text;
            up.ClassID = AdditionalMethod.ToInt(comPColumn.SelectedValue.ToString());
            up.Version = comPVersion.Text;
            up.VersionID = AdditionalMethod.ToInt(comPVersion.SelectedValue.ToString());
            up.Grade = comPGrade.Text;
            up.GradeID = AdditionalMethod.ToInt(comPGrade.SelectedValue.ToString());
            up.Type = comPClassOne.Text;
            up.TypeID = AdditionalMethod.ToInt(comPClassOne.SelectedValue.ToString());
            // Optional levels default to empty text and ID 0. They are filled under the same
            // conditions that add them to Keys above.
            up.Cate = "";
            up.CateID = 0;
            if (comPClassTwo.Visible && comPClassTwo.Text != "请选择")
            {
                up.Cate = comPClassTwo.Text;
                up.CateID = AdditionalMethod.ToInt(comPClassTwo.SelectedValue.ToString());
            }
            up.Chapter = "";
            up.ChapterID = 0;
            if (comPChapter.Items.Count > 0 && comPChapter.Text != "请选择")
            {
                up.Chapter = comPChapter.Text;
                up.ChapterID = AdditionalMethod.ToInt(comPChapter.SelectedValue.ToString());
            }
            up.Node = "";
            up.NodeID = 0;
            if (comPNode.Items.Count > 0 && comPNode.Text != "请选择")
            {
                up.Node = comPNode.Text;
                up.NodeID = AdditionalMethod.ToInt(comPNode.SelectedValue.ToString());
            }
            up.Area = comPArea.Text;
            up.AreaID = AdditionalMethod.ToInt(comPArea.SelectedValue.ToString());
            up.Year = year;
            // Special is always written empty with ID 0 by this form.
            up.Special = "";
            up.SpecialID = 0;
            up.SchoolName = "";
            up.SchoolID = 0;
            if (txtPSchool.Tag != null)
            {
                up.SchoolName = txtPSchool.Text;
                up.SchoolID = AdditionalMethod.ToInt(txtPSchool.Tag.ToString());
            }
            // Editor attributes.
            up.IsSupply = cbSupply.Checked ? 1 : 0;
            up.IsBoutique = cbBoutique.Checked ? 1 : 0;
            up.PToM = cbPToM.Checked ? 1 : 0;
            up.IsAnonymous = cbAnonymous.Checked ? 1 : 0;
            // Parse is used here without a fallback because CheckError has already run TryParse on
            // both boxes.
            up.Point = decimal.Parse(txtPoint.Text);
            up.Money = decimal.Parse(txtMoney.Text);
            // MoneyRate goes through ToInt and is not checked by CheckError.
            up.MoneyRate = AdditionalMethod.ToInt(txtMoneyRate.Text);
            // The third-party fields are zero unless the box is visible and checked. In that case
            // the cash value is the one CheckError required to be above zero.
            up.IsTP = 0;
            up.SoftCash = 0;
            up.BackCashRate = 0;
            up.DeductYears = 0;
            if (cbTP.Visible && cbTP.Checked)
            {
                up.IsTP = 1;
                up.SoftCash = decimal.Parse(txtRealMoney.Text);
                up.BackCashRate = AdditionalMethod.ToInt(txtRealMoneyRate.Text);
                up.DeductYears = AdditionalMethod.ToInt(txtTPYear.Text);
            }
            up.UploadUser = txtUser.Text.Trim();
            up.CensorUser = txtCensor.Text.Trim();
            up.ProgressValue = 0;
            // ChannelType 1 is the primary-school route of the upload list.
            up.ChannelType = 1;
            return new Pal_PEditorListUploadBLL().InsertUploadList(up);
        }

        /// <summary>
        /// 价格默认值：第三方资料只收现金，其余按点数和储值
        /// </summary>
        private void CheckValue()
        {
            // Runs at start-up and on every change of cbTP, and overwrites the other group's
            // fields with fixed values. A third-party record sets points, stored value and money
            // rate to 0, cash rate to 70 and years to 5. Otherwise the cash fields are set to 0
            // and the money rate to 50, while points and stored value are left as they are.
            bool tp = cbTP.Visible && cbTP.Checked;
            if (tp)
            {
                txtPoint.Text = "0";
                txtMoney.Text = "0";
                txtMoneyRate.Text = "0";
                txtRealMoneyRate.Text = "70";
                txtTPYear.Text = "5";
            }
            else
            {
                txtRealMoney.Text = "0";
                txtRealMoneyRate.Text = "0";
                txtTPYear.Text = "0";
                txtMoneyRate.Text = "50";
            }
            // Only the group in use can be edited, so the values forced to zero cannot be changed
            // by hand.
            txtPoint.Enabled = !tp;
            txtMoney.Enabled = !tp;
            txtMoneyRate.Enabled = !tp;
            txtRealMoney.Enabled = tp;
            txtRealMoneyRate.Enabled = tp;
            txtTPYear.Enabled = tp;
        }
        #endregion

        #region 文件与简介
        /// <summary>
        /// 拖拽和选择资源文件
        /// </summary>
        private void GetFile(string fileName)
        {
            FileInfo fil = new FileInfo(fileName);
            // Files over 500 * 1024 * 1024 bytes are refused before any field changes.
            if (fil.Length > 500 * 1024 * 1024)
            {
                ShowToolTip("错误", "文件不能超过" + 500 + "MB！", txtPAdditional);
                return;
            }
            // The title starts as the file name without its extension, and the full path goes into
            // txtPAdditional.
            txtPTitle.Text = Path.GetFileNameWithoutExtension(fileName);
            txtPAdditional.Text = fileName;
            // With cbFill unchecked the intro is left as it is and must be typed in.
            if (!cbFill.Checked)
            {
                return;
            }
            Label lab;
            // Both buttons stay off while the intro is read, as in the teacher form.
            btnPAdd.Enabled = false;
            btnUpload.Enabled = false;
            // The panel covers the intro box while the file is read, and lab shows the progress
            // text.
            Panel box = ContentProcess.WaitPictureBox(out lab, rtbPContent);
            // Progress goes to the label through BeginInvoke, so GetContent can report from the
            // worker thread without waiting for the UI.
            Action<string> action = (string value) =>
            {
                BeginInvoke(new Action(() => { lab.Text = value; }));
            };
            // The file is read on a Task to keep the form responsive, and every control change
            // goes back to the UI thread through Invoke.
            Task th = new Task(() =>
            {
                action("获取简介");
                string title = "";
                // GetContent returns the intro and, through title, text to add to the title.
                // cbReadContentNonOle is passed to it as its last argument.
                string content = FileProcess.GetContent(fileName, action, out title, cbReadContentNonOle.Checked);
                try
                {
                    Invoke(new Action(() =>
                    {
                        box.Dispose();
                        // A title found in the file is appended to the name-based title, not put
                        // in its place.
                        if (title != "") txtPTitle.Text += title;
                        btnPAdd.Enabled = true;
                        btnUpload.Enabled = true;
                        rtbPContent.Text = content;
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
            // GetFile is only called when OpenFile returns true, and fileName then holds the
            // chosen path.
            if (FileProcess.OpenFile("\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        private void FrmEditorPrimary_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is used.
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            GetFile(fileName);
        }

        private void FrmEditorPrimary_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Move is only offered for formats CheckFormat accepts. Any exception, for example
                // from data that is not a file drop, gives None.
                e.Effect = FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()) ? DragDropEffects.Move : DragDropEffects.None;
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void RtbPContent_DragDrop(object sender, DragEventArgs e)
        {
            // Hands the event to the form's handler, so both drop targets behave the same.
            FrmEditorPrimary_DragDrop(rtbPContent, e);
        }

        private void RtbPContent_DragEnter(object sender, DragEventArgs e)
        {
            FrmEditorPrimary_DragEnter(rtbPContent, e);
        }
        #endregion

        #region 事件响应
        private void comPSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a subject reloads columns and versions, and each of those depends on the
            // subject ID.
            AdditionalControl.RemoveFirstItem(comPSubject, "ChannelName", "请选择");
            GetClass();
            GetVersion();
        }

        private void comPColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPColumn, "ClassName", "请选择");
        }

        private void comPVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grades are cleared first, so an empty or failed load leaves no grades from the
            // earlier version.
            comPGrade.DataSource = null;
            comPGrade.Items.Clear();
            GetGrade();
        }

        private void comPGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chapters only load when a grade is actually selected. Otherwise the chapter list is
            // cleared so it cannot show chapters of another grade.
            if (comPGrade.Items.Count > 0 && comPGrade.SelectedIndex > -1)
            {
                GetChapter();
            }
            else
            {
                comPChapter.DataSource = null;
                comPChapter.Items.Clear();
            }
        }

        private void comPChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nodes only load for a real chapter. The 请选择 row or an empty chapter list clears the
            // nodes.
            if (comPChapter.Items.Count > 0 && comPChapter.Text != "请选择" && comPChapter.SelectedIndex > -1)
            {
                // RemoveFirstItem runs before GetNode, so the node lookup uses the chapter still
                // selected.
                AdditionalControl.RemoveFirstItem(comPChapter, "ChapterName", "请选择");
                GetNode();
            }
            else
            {
                comPNode.DataSource = null;
                comPNode.Items.Clear();
            }
        }

        private void comPNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPNode, "NodeName", "请选择");
        }

        private void comPClassOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPClassOne, "SoftType", "请选择");
            // Sub-types are only loaded for a real type. Otherwise the sub-type list is emptied.
            if (comPClassOne.Items.Count > 0 && comPClassOne.Text != "请选择")
            {
                GetClassTwo();
            }
            else
            {
                comPClassTwo.DataSource = null;
                comPClassTwo.Items.Clear();
            }
        }

        private void comPClassTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPClassTwo, "SoftLanguage", "请选择");
        }

        /// <summary>
        /// 特供与精品互斥
        /// </summary>
        private void cbSupply_CheckedChanged(object sender, EventArgs e)
        {
            // Checking supply unchecks boutique and third-party. Unchecking it changes nothing
            // else.
            if (cbSupply.Checked)
            {
                cbBoutique.Checked = false;
                cbTP.Checked = false;
            }
        }

        private void cbBoutique_CheckedChanged(object sender, EventArgs e)
        {
            // Checking boutique unchecks supply and third-party, so at most one of the three stays
            // checked.
            if (cbBoutique.Checked)
            {
                cbSupply.Checked = false;
                cbTP.Checked = false;
            }
        }

        private void cbTP_CheckedChanged(object sender, EventArgs e)
        {
            // Checking third-party unchecks supply and boutique. CheckValue runs on both check and
            // uncheck, which resets the prices to that mode's defaults.
            if (cbTP.Checked)
            {
                cbSupply.Checked = false;
                cbBoutique.Checked = false;
            }
            CheckValue();
        }

        private void btnPSelect_Click(object sender, EventArgs e)
        {
            // The school's name goes into the text and its ID into Tag. A set Tag is what makes
            // AddToDataGrid include the school.
            FrmSelectSchool frm = new FrmSelectSchool(0, null, null, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtPSchool.Text = frm.School;
                txtPSchool.Tag = frm.ID;
            }
        }

        private void btnPBrowse_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void txtPAdditional_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenFile();
        }

        private void btnPAdd_Click(object sender, EventArgs e)
        {
            // updateContent is only called once the record has been inserted.
            if (AddToDataGrid()) FrmEditorPResouceAttribute.updateContent();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // uploadContent gets the title only after a successful insert.
            if (AddToDataGrid()) FrmEditorPResouceAttribute.uploadContent(txtPTitle.Text);
        }
        #endregion
    }
}
