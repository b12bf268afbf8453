/*
 * Collects the classification, file, title, summary and keywords for one resource, checks them,
 * and inserts one Pal_ListUpload record through Pal_ListUploadBLL. Each list is bound to a
 * DataTable from a BLL class, usually with a placeholder row at index 0, and the selection-change
 * handlers reload the lists that depend on it. Choosing a file by drop, browse button or
 * double-click fills the path and title. It can also read a summary on a background task that a
 * one-second timer watches. The static Modify delegate loads a grid row back into the form by
 * reading the Keys layout that AddToDataGrid writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Model;
using GALBEZO.Tool;
using System.Resources;
using System.Threading.Tasks;
namespace GALBEZO.View
{
    /// <summary>
    /// Form that describes one resource file and writes it to the upload list. The lists depend on
    /// each other: subject loads column and version, version loads grade, grade loads chapter,
    /// chapter loads node, and type loads sub-type. Each is reloaded by the change handler of the
    /// list above it.
    /// </summary>
    public class FrmPrimary : Beautify.FastBufferForm
    {
        /// <summary>
        /// ModifyTask reads cells named Channel, Class, Version, Grade, Chapter, Node, Type, Cate,
        /// Area, SchoolName, SchoolID, Path, Name, Prefixion, Info, Year and Keys, so any row
        /// passed in must carry each of those columns.
        /// </summary>
        public static Action<DataGridViewRow> Modify;
        /// <summary>
        /// The text is the school name and the Tag is the school ID. Only SelectSchool and
        /// ModifyTask write either of them.
        /// </summary>
        private Beautify.MainTextBox txtPSchool;
        private Beautify.FastLabel label24;
        /// <summary>
        /// Starts hidden in the designer. GetClassTwo shows it only when the chosen type has
        /// sub-types, and hides it again when the next type has none.
        /// </summary>
        private Beautify.ComboBoxLight comPClassTwo;
        private Beautify.ComboBoxLight comPClassOne;
        private Beautify.LightButton btnPSelect;
        private Beautify.LightButton btnPBrowse;
        /// <summary>
        /// Holds the chosen file path. The box is read-only, so the path arrives through GetFile or
        /// ModifyTask.
        /// </summary>
        private Beautify.MainTextBox txtPAdditional;
        private Beautify.ComboBoxLight comPVersion;
        private Beautify.ComboBoxLight comPGrade;
        private Beautify.MainTextBox txtPTitle;
        /// <summary>
        /// Its six prefixes are fixed in the designer instead of coming from a table.
        /// </summary>
        private Beautify.ComboBoxLight comPTitleClass;
        private Beautify.ComboBoxLight comPSubject;
        private Beautify.FastLabel label27;
        private Beautify.FastLabel label1;
        private Beautify.FastLabel label2;
        private Beautify.ComboBoxLight comPColumn;
        private Beautify.FastLabel label3;
        /// <summary>
        /// Has no change handler. Its text and selected value are read only when AddToDataGrid
        /// builds the record.
        /// </summary>
        private Beautify.ComboBoxLight comPArea;
        private Beautify.ComboBoxLight comPChapter;
        private Beautify.FastLabel label4;
        private Beautify.ComboBoxLight comPNode;
        /// <summary>
        /// Public, unlike the other buttons. It is disabled together with btnUpload while a summary
        /// is being read, and GetContent or the timeout prompt in AddTimer turns both back on.
        /// </summary>
        public Beautify.LightButton btnPAdd;
        private Beautify.FastLabel label28;
        private Beautify.FastLabel label21;
        private Beautify.FastLabel label20;
        private Beautify.FastLabel label18;
        private Beautify.FastLabel label17;
        private Beautify.FastLabel label19;
        private Beautify.FastLabel label5;
        private Beautify.MainTextBox txtPKeyword;
        private System.Windows.Forms.Panel panBorder;
        private Beautify.RichTextBoxLight rtbPContent;
        private Beautify.LightButton btnUpload;
        /// <summary>
        /// Starts checked in the designer, so GetFile reads a summary unless the user clears it.
        /// </summary>
        private CheckBox cbFill;
        private Beautify.LightButton btnRule;
        private PictureBox pictureBox1;
        private Beautify.LightButton btnModel;
        private Beautify.LightButton btnTool;
        private Beautify.LightButton btnGetMsg;
        /// <summary>
        /// Starts unchecked. Its state is passed as the last argument to FileProcess.GetContent on
        /// every read.
        /// </summary>
        private CheckBox cbReadContentNonOle;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitPrimary binds data to controls that it
        /// creates.
        /// </summary>
        public FrmPrimary()
        {
            InitializeComponent();
            InitPrimary();
        }

        #region 初始化设置

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitPrimary()
        {
            // Modify is static, so it always targets the most recently constructed FrmPrimary. A
            // grid row passed to it is loaded back into this form's fields.
            Modify = ModifyTask;
            RegisterEvent();
            // ChangeDefault only touches the fixed prefix list, so it does not depend on any data
            // being loaded.
            ChangeDefault();
            // Binding the subject table raises its SelectedIndexChanged, which loads columns and
            // versions. The version binding then loads grades and chapters in turn. So the subject
            // list must be filled before anything reads the dependent lists.
            GetChannel();
            // Type and area do not depend on subject, so they are loaded on their own after the
            // subject cascade has settled.
            GetClassOne();
            GetProvince();
        }

        /// <summary>
        /// Values go in through Text, so each list is matched by display text. The order follows
        /// the cascade: setting the subject raises its handler, which reloads column and version,
        /// and setting the version reloads grades. Each dependent list is therefore set only after
        /// the list above it.
        /// </summary>
        private void ModifyTask(DataGridViewRow row)
        {
            // An empty cell falls back to the placeholder, so CheckError reports the field as
            // unchosen instead of accepting empty text.
            comPSubject.Text = row.Cells["Channel"].Value.ToString().Length > 0 ? row.Cells["Channel"].Value.ToString() : "请选择";
            comPColumn.Text = row.Cells["Class"].Value.ToString().Length > 0 ? row.Cells["Class"].Value.ToString() : "请选择";
            comPVersion.Text = row.Cells["Version"].Value.ToString().Length > 0 ? row.Cells["Version"].Value.ToString() : "请选择";
            comPGrade.Text = row.Cells["Grade"].Value.ToString().Length > 0 ? row.Cells["Grade"].Value.ToString() : "请选择";
            comPChapter.Text = row.Cells["Chapter"].Value.ToString().Length > 0 ? row.Cells["Chapter"].Value.ToString() : "请选择";
            comPNode.Text = row.Cells["Node"].Value.ToString().Length > 0 ? row.Cells["Node"].Value.ToString() : "请选择";
            comPClassOne.Text = row.Cells["Type"].Value.ToString().Length > 0 ? row.Cells["Type"].Value.ToString() : "请选择";
            comPClassTwo.Text = row.Cells["Cate"].Value.ToString().Length > 0 ? row.Cells["Cate"].Value.ToString() : "请选择";
            comPArea.Text = row.Cells["Area"].Value.ToString().Length > 0 ? row.Cells["Area"].Value.ToString() : "请选择";
            // The school name has no placeholder, so an empty cell leaves the box empty.
            txtPSchool.Text = row.Cells["SchoolName"].Value.ToString().Length > 0 ? row.Cells["SchoolName"].Value.ToString() : "";
            // The school tag is set only for a positive ID. AddToDataGrid treats a non-null tag as
            // meaning a school was chosen.
            if (Convert.ToInt32(row.Cells["SchoolID"].Value) > 0)
                txtPSchool.Tag = Convert.ToInt32(row.Cells["SchoolID"].Value.ToString());
            else
                txtPSchool.Tag = null;
            // Path, title, prefix and summary are copied as they are, with no placeholder
            // fallback.
            txtPAdditional.Text = row.Cells["Path"].Value.ToString();
            txtPTitle.Text = row.Cells["Name"].Value.ToString();
            comPTitleClass.Text = row.Cells["Prefixion"].Value.ToString();
            rtbPContent.Text = row.Cells["Info"].Value.ToString();
            // Stays null when the row has no year. The keyword box is then left as it was.
            string[] temparr=null;
            if (row.Cells["Year"].Value.ToString().Length > 0)
            {
                // Keys was built by AddToDataGrid with the year followed by the optional keyword
                // text. Replacing the year with "|" and splitting leaves the keywords in part 1,
                // after a leading comma. Example: Keys "T,S,C,G,A,Y,k1,k2" with Year "Y" gives
                // ["T,S,C,G,A,", ",k1,k2"], and Substring(1) yields "k1,k2". With no keywords the
                // year is last and part 1 is empty, so the keyword box is left as it was.
                temparr = row.Cells["Keys"].Value.ToString().Replace(row.Cells["Year"].Value.ToString(), "|").Split('|');
            }
            // Length>1 requires at least one character after the leading comma before Substring(1)
            // drops that comma.
            if (temparr != null && temparr.Length>1 && temparr[1].Length>1)
                txtPKeyword.Text = temparr[1].Substring(1);
        }

        /// <summary>
        /// 更新章节
        /// </summary>
        private void GetChapter()
        {
            // Reads the subject, version and grade selected values. The grade handler is its only
            // caller, and it calls here only once a grade is selected.
            PXKBLL bll = new PXKBLL();
            DataTable dt = bll.GetChapter(comPSubject.SelectedValue.ToString(), comPVersion.SelectedValue.ToString(), comPGrade.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                // The list is unbound before Items.Clear, because WinForms refuses changes to
                // Items while DataSource is set.
                comPChapter.DataSource = null;
                comPChapter.Items.Clear();
                return;
            }
            // The placeholder row with ID 0 at index 0 makes the list start unchosen. CheckError
            // and AddToDataGrid compare the text against this placeholder.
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
            // Nodes are looked up by subject and chapter IDs only. The chapter handler calls this
            // only for a real chapter.
            PXKBLL bll = new PXKBLL();
            DataTable dt = bll.GetNode(comPSubject.SelectedValue.ToString(), comPChapter.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPNode.DataSource = null;
                comPNode.Items.Clear();
                return;
            }
            // Same placeholder pattern as chapters. AddToDataGrid records a node only when its
            // text differs from this row's text.
            DataRow row = dt.NewRow();
            row["NodeName"] = "请选择";
            row["NodeID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPNode.DisplayMember = "NodeName";
            comPNode.ValueMember = "NodeID";
            comPNode.DataSource = dt;
        }

        /// <summary>
        /// 默认首项
        /// </summary>
        private void ChangeDefault()
        {
            // Starts the prefix list on its first entry, which AddToDataGrid stores as the prefix.
            comPTitleClass.SelectedIndex = 0;
        }

        /// <summary>
        /// The summary box's drag events are wired here in code, while the form's own DragDrop and
        /// DragEnter are wired in InitializeComponent.
        /// </summary>
        private void RegisterEvent()
        {
            rtbPContent.DragDrop += RtbPContent_DragDrop;
            rtbPContent.DragEnter += RtbPContent_DragEnter;
        }

        /// <summary>
        /// 更新地区
        /// </summary>
        private void GetProvince()
        {
            // Called once from InitPrimary. The area list does not depend on any other list.
            MAreaBLL bll = new MAreaBLL();
            DataTable dt = bll.GetProvince();
            // With a missing or empty province table the area list stays unbound and empty.
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            // Area also starts on a national entry, here with ID 1, and has no placeholder, so an
            // area is always set.
            row["ProvinceName"] = "全国";
            row["ProvinceID"] = "1";
            dt.Rows.InsertAt(row, 0);
            comPArea.DisplayMember = "ProvinceName";
            comPArea.ValueMember = "ProvinceID";
            comPArea.DataSource = dt;
        }
        /// <summary>
        /// 更新版本
        /// </summary>
        private void GetVersion()
        {
            // Looks up versions by the subject's selected value. Its only caller is the subject
            // handler.
            PXXBLL bll = new PXXBLL();
            DataTable dt = bll.GetVersion(comPSubject.SelectedValue.ToString());
            // Version gets a national entry with ID 0 instead of a placeholder. Binding therefore
            // always selects a real value, and the version check in CheckError passes without the
            // user choosing. The row is added even when the subject has no versions.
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
            // Grades are looked up by version and subject IDs together.
            PCLBLL bll = new PCLBLL();
            DataTable dt = bll.GetGrade(comPVersion.SelectedValue.ToString(), comPSubject.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                // Items.Clear runs before unbinding here. The version handler, the only caller,
                // has already unbound and emptied the list before this point.
                comPGrade.Items.Clear();
                comPGrade.DataSource = null;
            }
            else
            {
                // Grades get no placeholder row. Binding selects the first grade at once, and its
                // change handler loads chapters straight away.
                comPGrade.DisplayMember = "GradeName";
                comPGrade.ValueMember = "GradeID";
                comPGrade.DataSource = dt;
            }
        }

        /// <summary>
        /// 更新资源类型二级分类
        /// </summary>
        private void GetClassTwo()
        {
            // Called only from the type handler when a real type is selected, so the type's
            // SelectedValue is an ID from the bound table.
            PClDBLL bll = new PClDBLL();
            DataTable dt = bll.GetSoftCate(comPClassOne.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPClassTwo.DataSource = null;
                comPClassTwo.Items.Clear();
                // An empty second-level list hides the box. AddToDataGrid reads the sub-type only
                // while the box is visible.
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
            // Needed because an earlier type with no sub-types may have hidden the box.
            comPClassTwo.Visible = true;
        }

        /// <summary>
        /// 更新资源类型一级分类
        /// </summary>
        private void GetClassOne()
        {
            // Called once from InitPrimary. The type list does not depend on subject or any other
            // list.
            PClDBLL bll = new PClDBLL();
            DataTable dt = bll.GetSoftType();
            // With no types the list stays unbound, and no sub-types are ever loaded.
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
        /// Root of the cascade and loaded only once. All later reloads of column, version, grade,
        /// chapter and node start from the subject change handler.
        /// </summary>
        private void GetChannel()
        {
            PCLBLL bll = new PCLBLL();
            DataTable dt = bll.GetChannel();
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow row = dt.NewRow();
            row["ChannelName"] = "请选择";
            row["ChannelID"] = "0";
            dt.Rows.InsertAt(row, 0);
            comPSubject.DisplayMember = "ChannelName";
            comPSubject.ValueMember = "ChannelID";
            comPSubject.DataSource = dt;
        }
        /// <summary>
        /// 更新资料类型
        /// </summary>
        private void GetClass()
        {
            // Columns are fetched by the subject's ID. An empty result leaves the column list
            // unbound and empty.
            PCLBLL bll = new PCLBLL();
            DataTable dt = bll.GetClassByClientID(comPSubject.SelectedValue.ToString());
            if (dt == null || dt.Rows.Count <= 0)
            {
                comPColumn.DataSource = null;
                comPColumn.Items.Clear();
            }
            else
            {
                DataRow row = dt.NewRow();
                row["ClassName"] = "请选择";
                row["ClassID"] = "0";
                dt.Rows.InsertAt(row, 0);
                comPColumn.DataSource = dt;
                comPColumn.DisplayMember = "ClassName";
                comPColumn.ValueMember = "ClassID";
            }
        }
        #endregion

        #region  基本方法

        /// <summary>
        /// Every validation and hint message goes through here, so each tip is anchored to the
        /// control it is about.
        /// </summary>
        private void ShowToolTip(string title, string text, Control col)
        {
            Msg.ShowToolTip.Show(title, text, col);
        }
        /// <summary>
        /// 检查是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckError()
        {
            // Returns true when something is wrong, after showing a tip on the offending control.
            // Only the first failing check is reported.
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
            // The null test covers an empty grade list. Grades have no placeholder row, so an
            // empty list shows no placeholder text but has nothing selected.
            if (comPGrade.Text.Equals("请选择") || comPGrade.SelectedValue == null)
            {
                ShowToolTip("错误", "请选择[年级]!", comPGrade);
                return true;
            }
            if (comPClassOne.Text.Equals("请选择"))
            {
                ShowToolTip("错误", "请选择[类型]!", comPClassOne);
                return true;
            }
            // A path must be present. Since the box is read-only, it can only come from GetFile or
            // ModifyTask.
            if (txtPAdditional.Text.Equals("请浏览要上传得资源...") || txtPAdditional.Text.Length == 0)
            {
                ShowToolTip("错误", "请选择要上传的资源!", txtPAdditional); return true;
            }
            // The title must be 10 to 150 characters and the summary 50 to 800, both inclusive.
            // For example, a 9-character title or an 801-character summary is rejected.
            if (txtPTitle.Text.Length < 10 || txtPTitle.Text.Length > 150)
            {
                ShowToolTip("错误", "标题过于简单，标题必须在" + 10 + "至" + 150 + "个字符之间!", txtPTitle);
                return true;
            }
            if (rtbPContent.Text.Length < 50 || rtbPContent.Text.Length > 800)
            {
                ShowToolTip("错误", "简介必须在" + 50 + "至" + 800 + "个字符之间!", rtbPContent);
                return true;
            }

            // Keywords are optional, so the checks below run only when some text was typed.
            if (txtPKeyword.Text.Length > 0)
            {
                // Text that contains a comma, or is longer than 200 characters, goes to the
                // pattern test. Shorter text without a comma goes straight to the else branch.
                if (txtPKeyword.TextLength > 200 || txtPKeyword.Text.Contains(","))
                {
                    // The pattern needs text on both sides of a comma. "a,b" and "a,b,c" pass,
                    // while "a," and ",b" fail. Any non-empty text without a comma is rejected,
                    // either by this pattern or by the else branch.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtPKeyword.Text, "^(.+,.+)+$"))
                    {
                        ShowToolTip("错误", "请填写至少2个[关键字]并用半角逗号“,”隔开，保证在2～200字符之间!", txtPKeyword);
                        return true;
                    }
                }
                else
                {
                    ShowToolTip("错误", "若填写,至少2个[关键字]并用半角逗号“,”隔开，保证在2～200字符之间!", txtPKeyword);
                    return true;
                }
            }
            // IsExit fills tip and mes through out parameters. Only mes, the stored state text, is
            // inspected below.
            string mes = "";
            string tip = "";
            Pal_ListUploadBLL bll = new Pal_ListUploadBLL();
            // A record for the same path and user that is not yet finished blocks queueing the
            // file again. A finished record only asks whether to upload again, and No cancels.
            if (bll.IsExit(txtPAdditional.Text, FrmLogin.username, out tip, out mes))
            {
                // A state other than the finished text means the earlier record is not done, so
                // the file is refused outright.
                if (!mes.Equals("上传完毕"))
                {
                    ShowToolTip("错误", "该文件已存在未完成任务栏中！", txtPAdditional); return true;
                }
                if (Msg.ShowInfo.ShowMessage("该资源已上传是否再次上传？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 添加到上传列表
        /// </summary>
        private bool AddToDataGrid()
        {
            // False means nothing was queued, either because a check failed or because the insert
            // returned false.
            if (CheckError()) return false;
            // Runs only after CheckError has passed, so subject, column, type and grade are no
            // longer on their placeholder text.
            Pal_ListUploadBLL upBLL = new Pal_ListUploadBLL();
            // keys collects display texts, not IDs, in a fixed order: type, optional sub-type,
            // subject, column, optional chapter, node and school, then grade, area, year and
            // optional keywords.
            List<string> keys = new List<string>();
            keys.Add(comPClassOne.Text);
            if (comPClassTwo.Visible && comPClassTwo.Text != "请选择") keys.Add(comPClassTwo.Text);
            keys.Add(comPSubject.Text);
            keys.Add(comPColumn.Text);
            // Items.Count > 0 covers the case where the chapter list was emptied because the grade
            // had no chapters.
            if (comPChapter.Items.Count > 0 && comPChapter.Text != "请选择")
            {
                keys.Add(comPChapter.Text);
            }
            if (comPNode.Items.Count > 0 && comPNode.Text != "请选择")
            {
                keys.Add(comPNode.Text);
            }
            if (txtPSchool.Tag != null)
            {
                // The school name enters the keys only when SelectSchool or ModifyTask has set a
                // tag.
                keys.Add(txtPSchool.Text);
            }
            keys.Add(comPGrade.Text);
            // Area is added in every case, taking whatever text the area list shows.
            keys.Add(comPArea.Text);
            // This is the same year string as up.Year below. ModifyTask splits Keys on up.Year to
            // recover the keywords, so the two values must match.
            keys.Add(DateTime.Now.ToString("yyyy"));
            if (txtPKeyword.Text.Length > 0)
            {
                keys.Add(txtPKeyword.Text);
            }
            Pal_ListUpload up = new Pal_ListUpload();
            // The file icon is derived from the path through GetInformation.GetImage.
            up.FileIcon = GetInformation.GetImage(txtPAdditional.Text);
            // Subject, type and column IDs come from the ValueMember of their bound tables and are
            // converted from strings by AdditionalMethod.ToInt.
            up.ChannelID = AdditionalMethod.ToInt(comPSubject.SelectedValue.ToString());
            up.Channel = comPSubject.Text;
            up.Type = comPClassOne.Text;
            up.TypeID = AdditionalMethod.ToInt(comPClassOne.SelectedValue.ToString());
            up.Area = comPArea.Text;
            up.AreaID = AdditionalMethod.ToInt(comPArea.SelectedValue.ToString());
            up.Year = DateTime.Now.ToString("yyyy");
            up.Version = comPVersion.Text;
            up.VersionID = AdditionalMethod.ToInt(comPVersion.SelectedValue.ToString());
            up.Class = comPColumn.Text;
            up.ClassID = AdditionalMethod.ToInt(comPColumn.SelectedValue.ToString());
            // The prefix is stored as text from the fixed list, which ChangeDefault set to its
            // first entry.
            up.Prefixion = comPTitleClass.Text;
            up.User = FrmLogin.username;
            // The sub-type ID and name stay unset when the box is hidden or still shows its
            // placeholder.
            if (comPClassTwo.Visible && comPClassTwo.Text != "请选择")
            {
                up.CateID = AdditionalMethod.ToInt(comPClassTwo.SelectedValue.ToString());
                up.Cate = comPClassTwo.Text;
            }
            // Length > 0 covers an empty chapter list, whose text is blank.
            if (comPChapter.Text != "请选择" && comPChapter.Text.Length > 0)
            {
                up.Chapter = comPChapter.Text;
                up.ChapterID = AdditionalMethod.ToInt(comPChapter.SelectedValue.ToString());
            }
            up.Path = txtPAdditional.Text;
            up.Info = rtbPContent.Text;
            up.Name = txtPTitle.Text;
            // ModifyTask relies on this order. The year always comes just before the keyword text,
            // and the keyword text is always last. Keywords "a,b" end the joined string as
            // "...,Y,a,b".
            up.Keys = string.Join(",", keys);
            up.Grade = comPGrade.Text;
            up.GradeID = AdditionalMethod.ToInt(comPGrade.SelectedValue.ToString());
            if (comPNode.Text.Length > 0 && comPNode.Text != "请选择")
            {
                up.Node = comPNode.Text;
                up.NodeID = AdditionalMethod.ToInt(comPNode.SelectedValue.ToString());
            }
            // Each new record enters in the waiting state, with an empty special name, special ID
            // 0 and ChannelType 1.
            up.State = "等待上传";
            up.Special = "";
            up.SpecialID = 0;
            if (txtPSchool.Tag != null)
            {
                // The tag is converted back to an int through its string form.
                up.SchoolID = AdditionalMethod.ToInt(txtPSchool.Tag.ToString());
                up.SchoolName = txtPSchool.Text;
            }
            up.ChannelType = 1;
            // The insert's result is returned unchanged. It is the value the add and upload
            // buttons test.
            return upBLL.InsertUploadList(up);
        }

        #endregion

        #region  事件响应
        /// <summary>
        /// 选择学校
        /// </summary>
        private void SelectSchool()
        {
            // The school box is read-only, so this dialog is the only way to set its text and tag.
            FrmSelectSchool frm = new FrmSelectSchool(0, null, null, 0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtPSchool.Text = frm.School;
                txtPSchool.Tag = frm.ID;
            }
        }
        /// <summary>
        /// 获取简介
        /// </summary>
        /// <param name="timer"></param>
        /// <param name="fileName"></param>
        /// <param name="action"></param>
        /// <param name="box"></param>
        private void GetContent(Timer timer, string fileName, Action<string> action, Panel box)
        {
            // Runs on the worker task. Progress text goes through action, which posts to the UI
            // thread, and control changes go through Invoke.
            string content = "";
            string title = "";
            // The reader returns the summary text and passes back any title it finds through
            // title. Its progress messages reach the wait label through action.
            content = FileProcess.GetContent(fileName, action, out title, cbReadContentNonOle.Checked);
            try
            {
                action("获取完毕");
                Invoke(new Action(() =>
                {
                    // The panel is already disposed if the user gave up in the AddTimer prompt. In
                    // that case the read's result is dropped and the summary box is left
                    // unchanged.
                    if (box.IsDisposed) return;
                    box.Dispose();
                    if (title != "") txtPTitle.Text += title;
                    btnPAdd.Enabled = true;
                    btnUpload.Enabled = true;
                    rtbPContent.Text = content;
                }));
                // Invoke waits for the UI update to finish, so the watchdog is released only after
                // the controls have been filled.
                timer.Dispose(); ;
            }
            catch (Exception)
            {
                // Invoke throws if the form's handle is gone, such as when the form is closed
                // mid-read. The timer is still released here.
                timer.Dispose();
            }
        }
        /// <summary>
        /// th is the reading task. The tick handler captures its own local counter, so every file
        /// read gets a separate count.
        /// </summary>
        private void AddTimer(Timer timer, Panel box, Task th)
        {
            // A WinForms timer ticks on the UI thread, here once a second. Fifteen ticks give the
            // read about 15 seconds before the user is asked whether to keep waiting, and Yes
            // restarts the count.
            timer.Interval = 1000;
            timer.Enabled = true;
            int tick = 0;
            timer.Tick += (a, b) =>
            {
                tick++;
                // A finished read stops the watchdog.
                if (th.IsCompleted) timer.Dispose();
                if (tick >= 15)
                {
                    // The timer is paused while the prompt is open, so further ticks cannot raise
                    // more prompts.
                    timer.Enabled = false;
                    if (MessageBox.Show("等待时间过长!是否继续等待？\n 1.请检查文档是否已经打开，如打开请关闭再导入。\n 2.电脑配置原因，请耐心等待", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        tick = 0;
                        timer.Enabled = true;
                    }
                    else
                    {
                        // Gives up waiting: the buttons come back and the wait panel is removed.
                        // Because the panel is disposed, GetContent later discards whatever the
                        // read returns.
                        try
                        {
                            btnPAdd.Enabled = true;
                            btnUpload.Enabled = true;
                            box.Dispose();
                            timer.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // Task.Dispose throws on a task that has not completed. The empty
                            // catch absorbs that, and the read itself carries on.
                            th.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                   }
                }
            };
        }
        /// <summary>
        /// 拖拽和选择简介
        /// </summary>
        /// <param name="fileName"></param>
        private void GetFile(string fileName)
        {
            try
            {
                // FileInfo.Length throws for a missing file. The catch below rethrows that with
                // the file name appended.
                FileInfo fil = new FileInfo(fileName);
                // The limit is 500 × 1024 × 1024 = 524,288,000 bytes. A larger file only shows a
                // tip and leaves the path, title and summary unchanged.
                if (fil.Length <= 500*1024*1024)
                {
                    // The title is seeded with the file name without extension. GetContent later
                    // appends any title it extracts.
                    txtPTitle.Text = Path.GetFileNameWithoutExtension(fileName);
                    txtPAdditional.Text = fileName;
                    // With auto-fill off, only the path and title are filled.
                    if (!cbFill.Checked)
                    {
                        return;
                    }
                    if (fileName.Length > 0)
                    {
                        Label lab;
                        // Both buttons stay disabled while the summary is read, so the form cannot
                        // be queued half filled. GetContent or the timeout prompt turns them back
                        // on.
                        btnPAdd.Enabled = false;
                        btnUpload.Enabled = false;
                        // Returns a panel that is disposed when reading ends, and through lab the
                        // label that progress messages update.
                        Panel box = ContentProcess.WaitPictureBox(out lab, rtbPContent);
                        // BeginInvoke posts without blocking, so the worker never waits for the UI
                        // thread just to show progress.
                        Action<string> action = (string value) =>
                        {
                            BeginInvoke(new Action(() =>
                            {
                                lab.Text = value;
                            }));
                        };
                        // The timer and the task reach into each other: the task's GetContent
                        // disposes the timer when it finishes, and the timer's prompt may try to
                        // dispose the task.
                        Timer timer = new Timer();
                        Task th = new Task(() =>
                        {
                            action("获取简介");
                            GetContent(timer, fileName, action, box);
                            GC.Collect();
                        });
                        // The watchdog timer is armed before the task starts, so a read that hangs
                        // is always watched.
                        AddTimer(timer, box, th);
                        th.Start();
                    }
                }
                else
                {
                    ShowToolTip("错误", "文件不能超过" + 500 + "MB！", txtPAdditional);
                }
            }
            catch (Exception ex)
            {
                // The file name is appended to the message, and the original exception is kept as
                // the inner one.
                throw new Exception(ex.Message + fileName, ex);
            }
        }

        /// <summary>
        /// 获取属性匹配
        /// </summary>
        /// <param name="title"></param>
        private void MatchTitle(string title, Action<string> action=null)
        {
            // action only reports progress and may be null. btnGetMsg calls this without one.
            if (action != null)
            {
                action("获取学科");
            }
            // Each list is matched by whether the title contains an entry's text, and the first
            // match in list order wins. For example, if "X" comes before "XY" in the list, a title
            // containing "XY" selects "X".
            foreach (DataRowView row in comPSubject.Items)
            {
                if (title.Contains(row["ChannelName"].ToString()))
                {
                    // Selecting a subject reloads columns and versions through its change handler,
                    // which is why the column and version steps come after it.
                    comPSubject.SelectedItem = row;
                    break;
                }
            }
            if (action != null)
            {
                action("获取栏目");
            }
            // Count > 1 means at least one entry besides the one at index 0.
            if (comPColumn.Items.Count > 1)
            {
                // Index 1 skips the entry at index 0, so the first entry after it is taken.
                comPColumn.SelectedIndex = 1;
            }
            if (action != null)
            {
                action("获取版本");
            }
            if (comPVersion.Items.Count > 0)
            {
                foreach (DataRowView row in comPVersion.Items)
                {
                    if (title.Contains(row["SoftVersionName"].ToString()))
                    {
                        comPVersion.SelectedItem = row;
                        break;
                    }
                }
            }
            if (action != null)
            {
                action("获取年级");
            }
            // If a version was matched above, its handler has already reloaded the grades, so this
            // loop searches the grades of the newly matched version.
            foreach (DataRowView row in comPGrade.Items)
            {
                var a = row["GradeName"].ToString();
                if (title.Contains(a))
                {
                    comPGrade.SelectedItem = row;
                    break;
                }
            }
            if (action != null)
            {
                action("获取类型");
            }
            // Matching a type raises its handler, which loads or hides the sub-type list before
            // the loop below reads it.
            foreach (DataRowView row in comPClassOne.Items)
            {
                var a = row["SoftType"].ToString();
                if (title.Contains(a))
                {
                    comPClassOne.SelectedItem = row;
                    break;
                }
            }
            if (action != null)
            {
                action("获取子类型");
            }
            // When the matched type has no sub-types the list is empty, and this loop does
            // nothing.
            foreach (DataRowView row in comPClassTwo.Items)
            {
                var a = row["SoftLanguage"].ToString();
                if (title.Contains(a))
                {
                    comPClassTwo.SelectedItem = row;
                    break;
                }
            }
        }

        /// <summary>
        /// DragEnter lets a drop through only when the data is a file list whose first entry passes
        /// FileProcess.CheckFormat.
        /// </summary>
        private void FrmPrimary_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used.
            string fileName = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            GetFile(fileName);
        }

        private void FrmPrimary_DragEnter(object sender, DragEventArgs e)
        {     
            try
            {              
                // A drag without a file list throws here and lands in the catch, which refuses the
                // drop.
                if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
                {
                    // Move lets the drop go ahead, and None refuses it.
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception)
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The copy's effect comes from the same format check, but FrmPrimary_DragDrop ignores the
        /// effect and reads only the file list.
        /// </summary>
        private void RtbPContent_DragDrop(object sender, DragEventArgs e)
        {
            DragEventArgs eNew;
            if (FileProcess.CheckFormat(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString()))
            {
                eNew = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.All);
            }
            else
            {
                eNew = new DragEventArgs(e.Data, e.KeyState, e.X, e.Y, e.AllowedEffect, DragDropEffects.None);
            }
            // Drops onto the summary box raise the box's own events rather than the form's, so
            // they are forwarded to the form handlers.
            FrmPrimary_DragDrop(rtbPContent, eNew);
        }
        /// <summary>
        /// The form handler sets e.Effect on the box's own event arguments, so one format check
        /// decides for both the form and the box.
        /// </summary>
        private void RtbPContent_DragEnter(object sender, DragEventArgs e)
        {
            FrmPrimary_DragEnter(rtbPContent, e);
        }
        /// <summary>
        /// 选择学校
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPSelect_Click(object sender, EventArgs e)
        {
            // The button and a double-click on the school box open the same picker.
            SelectSchool();
        }

        private void txtPSchool_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectSchool();
        }

        /// <summary>
        /// 选择简介
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPBrowse_Click(object sender, EventArgs e)
        {
            string fileName = "";
            // OpenFile returns true with the chosen path in fileName. The filter literal lists
            // pairs of display text and patterns separated by "|". If OpenFile returns false, the
            // form is left unchanged.
            if (FileProcess.OpenFile("".Length > 0 ? "" : "\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        /// <summary>
        /// 学科变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing subject reloads both the column list and the version list, and the version
            // binding cascades down to grades and chapters.
            AdditionalControl.RemoveFirstItem(comPSubject, "ChannelName", "请选择");
            GetClass();
            GetVersion();
        }
        /// <summary>
        /// 栏目变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPColumn, "ClassName", "请选择");
        }
        /// <summary>
        /// 一级分类发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPClassOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPClassOne, "SoftType", "请选择");
            // Sub-types load only for a real type. Otherwise the sub-type list is emptied.
            if (comPClassOne.Items.Count > 0 && comPClassOne.Text != "请选择")
            {
                // A type change replaces the sub-type list. Any sub-type picked under the previous
                // type is lost.
                GetClassTwo();
            }
            else
            {
                // Only the items are cleared here. The box keeps whatever visibility it had
                // before.
                comPClassTwo.DataSource = null;
                comPClassTwo.Items.Clear();
            }
        }
        /// <summary>
        /// 二级分类变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPClassTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPClassTwo, "SoftLanguage", "请选择");
        }
        /// <summary>
        /// 版本变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Grades are cleared before reloading, so none from the previous version remain if the
            // new version has none.
            comPGrade.DataSource = null;
            comPGrade.Items.Clear();
            GetGrade();
        }
        /// <summary>
        /// 年级变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex > -1 excludes the change raised while the list is being emptied.
            if (comPGrade.Items.Count > 0 && comPGrade.Text != "请选择" && comPGrade.SelectedIndex > -1)
            {
                // Also runs for the automatic first selection made when grades are bound, so
                // chapters follow the first grade without any user action.
                GetChapter();
            }
            else
            {
                comPChapter.DataSource = null;
                comPChapter.Items.Clear();
            }
        }
        /// <summary>
        /// 章节变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nodes load only for a real chapter. Otherwise the node list is emptied along with
            // it.
            if (comPChapter.Items.Count > 0 && comPChapter.Text != "请选择" && comPChapter.SelectedIndex > -1)
            {
                AdditionalControl.RemoveFirstItem(comPChapter, "ChapterName", "请选择");
                GetNode();
            }
            else
            {
                // The node list is emptied even when the chapter list itself is empty, so no nodes
                // from an earlier chapter remain.
                comPNode.DataSource = null;
                comPNode.Items.Clear();
            }           
        }
        /// <summary>
        /// 课题变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalControl.RemoveFirstItem(comPNode, "NodeName", "请选择");
        }

        /// <summary>
        /// 快读选择资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPAdditional_MouseDoubleClick(object sender, MouseEventArgs e)
        {      
            // Same filter and flow as the browse button.
            string fileName = "";
            if (FileProcess.OpenFile("".Length > 0 ? "" : "\r\n所有支持格式(*.jpg,*.gif,*.bmp,*.png,*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.wmv,*.asf,*.wma,*.rmvb,*.avi,*.flv,*.rar,*.zip,*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.jpg;*.gif;*.bmp;*.png;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.wmv;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.avi;*.flv;*.rar;*.zip;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)|\r\n图像文件(*.jpg,*.gif,*.bmp,*.png)|(;*.jpg;*.gif;*.bmp;*.png;)|\r\n媒体文件(*.swf,*.rm,*.mp3,*.wav,*.mid,*.mpg,*.mp4,*.mpge,*.asf,*.wma,*.rmvb,*.wmv,*.avi,*.flv)|(;*.swf;*.rm;*.mp3;*.wav;*.mid;*.mpg;*.mp4;*.mpge;*.asf;*.wma;*.rmvb;*.wmv;*.avi;*.flv;)|\r\n压缩文件(*.rar,*.zip)|(;*.rar;*.zip;)|\r\n文档类型(*.doc,*.xls,*.chm,*.ppt,*.dps,*.wps,*.pdf,*.docx,*.pptx,*.xlsx,*.txt)|(;*.doc;*.xls;*.chm;*.ppt;*.dps;*.wps;*.pdf;*.docx;*.pptx;*.xlsx;*.txt;)", out fileName))
            {
                GetFile(fileName);
            }
        }

        /// <summary>
        /// 添加资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPAdd_Click(object sender, EventArgs e)
        {
            // The list view is refreshed only when a row was actually queued.
            if (AddToDataGrid()) FrmResouceAttribute.updateContent();
        }

        /// <summary>
        /// 上传资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Upload starts only when a row was actually queued, and the title is passed along.
            if (AddToDataGrid()) FrmResouceAttribute.uploadContent(txtPTitle.Text);
        }

        private void btnTool_Click(object sender, EventArgs e)
        {
            // Passes a fixed download address to OpenOperation.Start. The template button below
            // works the same way.
            OpenOperation.Start("http://resources.example/resource/加水印批处理工具.rar");
        }

        private void btnModel_Click(object sender, EventArgs e)
        {
            OpenOperation.Start("http://resources.example/resource/小学资源上传Word模板.doc");
        }

        private void btnRule_Click(object sender, EventArgs e)
        {
            // The rule address is not fixed in this form. It is read from FrmLogin.info under the
            // key "prule".
            OpenOperation.Start(FrmLogin.info["prule"]);
        }

        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Clears only the summary text. The title, path and keywords stay as they are.
            rtbPContent.Text = "";
        }

        private void btnGetMsg_Click(object sender, EventArgs e)
        {
            // Titles of three characters or fewer are refused.
            if (txtPTitle.Text.Length > 3)
            {
                // The task only hops back to the UI thread through Invoke, because MatchTitle
                // changes controls. All the matching runs there.
                var th = new Task(() =>
                {                
                    Invoke(new Action(() =>
                    {
                        MatchTitle(txtPTitle.Text);
                    }));
                    GC.Collect();
                });
                th.Start();
            }
            else
            {
                ShowToolTip("提示", "请填写标题后再获取信息！", txtPTitle);
            }
        }
        #endregion

        #region 窗体初始化生成器

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            // The base form then releases its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View.FrmPrimary));
            this.txtPSchool = new GALBEZO.Beautify.MainTextBox();
            this.label24 = new GALBEZO.Beautify.FastLabel();
            this.comPClassTwo = new GALBEZO.Beautify.ComboBoxLight();
            this.comPClassOne = new GALBEZO.Beautify.ComboBoxLight();
            this.btnPSelect = new GALBEZO.Beautify.LightButton();
            this.btnPBrowse = new GALBEZO.Beautify.LightButton();
            this.txtPAdditional = new GALBEZO.Beautify.MainTextBox();
            this.comPVersion = new GALBEZO.Beautify.ComboBoxLight();
            this.comPGrade = new GALBEZO.Beautify.ComboBoxLight();
            this.txtPTitle = new GALBEZO.Beautify.MainTextBox();
            this.comPTitleClass = new GALBEZO.Beautify.ComboBoxLight();
            this.comPSubject = new GALBEZO.Beautify.ComboBoxLight();
            this.label27 = new GALBEZO.Beautify.FastLabel();
            this.label1 = new GALBEZO.Beautify.FastLabel();
            this.label2 = new GALBEZO.Beautify.FastLabel();
            this.comPColumn = new GALBEZO.Beautify.ComboBoxLight();
            this.label3 = new GALBEZO.Beautify.FastLabel();
            this.comPArea = new GALBEZO.Beautify.ComboBoxLight();
            this.comPChapter = new GALBEZO.Beautify.ComboBoxLight();
            this.label4 = new GALBEZO.Beautify.FastLabel();
            this.comPNode = new GALBEZO.Beautify.ComboBoxLight();
            this.txtPKeyword = new GALBEZO.Beautify.MainTextBox();
            this.btnPAdd = new GALBEZO.Beautify.LightButton();
            this.label28 = new GALBEZO.Beautify.FastLabel();
            this.label21 = new GALBEZO.Beautify.FastLabel();
            this.label20 = new GALBEZO.Beautify.FastLabel();
            this.label18 = new GALBEZO.Beautify.FastLabel();
            this.label17 = new GALBEZO.Beautify.FastLabel();
            this.label19 = new GALBEZO.Beautify.FastLabel();
            this.label5 = new GALBEZO.Beautify.FastLabel();
            this.panBorder = new System.Windows.Forms.Panel();
            this.rtbPContent = new GALBEZO.Beautify.RichTextBoxLight();
            this.btnUpload = new GALBEZO.Beautify.LightButton();
            this.cbFill = new System.Windows.Forms.CheckBox();
            this.btnRule = new GALBEZO.Beautify.LightButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnModel = new GALBEZO.Beautify.LightButton();
            this.btnTool = new GALBEZO.Beautify.LightButton();
            this.btnGetMsg = new GALBEZO.Beautify.LightButton();
            this.cbReadContentNonOle = new System.Windows.Forms.CheckBox();
            this.panBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPSchool
            // 
            this.txtPSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPSchool.Depth = 0;
            this.txtPSchool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPSchool.Hint = "";
            this.txtPSchool.Location = new System.Drawing.Point(425, 64);
            this.txtPSchool.MaxLength = 32767;
            this.txtPSchool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPSchool.Multiline = false;
            this.txtPSchool.Name = "txtPSchool";
            this.txtPSchool.PasswordChar = '\0';
            this.txtPSchool.ReadOnly = true;
            this.txtPSchool.SelectedText = "";
            this.txtPSchool.SelectionLength = 0;
            this.txtPSchool.SelectionStart = 0;
            this.txtPSchool.Size = new System.Drawing.Size(290, 22);
            this.txtPSchool.TabIndex = 215;
            this.txtPSchool.TabStop = false;
            this.txtPSchool.UseSystemPasswordChar = false;
            this.txtPSchool.WaterMark = "(如已知学校名称，请选择学校)";
            this.txtPSchool.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtPSchool_MouseDoubleClick);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Depth = 0;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(369, 67);
            this.label24.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 19);
            this.label24.TabIndex = 214;
            this.label24.Text = "学  校：";
            // 
            // comPClassTwo
            // 
            this.comPClassTwo.Depth = 0;
            this.comPClassTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPClassTwo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPClassTwo.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPClassTwo.FormattingEnabled = true;
            this.comPClassTwo.Location = new System.Drawing.Point(164, 64);
            this.comPClassTwo.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPClassTwo.Name = "comPClassTwo";
            this.comPClassTwo.Size = new System.Drawing.Size(84, 25);
            this.comPClassTwo.TabIndex = 213;
            this.comPClassTwo.Visible = false;
            this.comPClassTwo.SelectedIndexChanged += new System.EventHandler(this.comPClassTwo_SelectedIndexChanged);
            // 
            // comPClassOne
            // 
            this.comPClassOne.Depth = 0;
            this.comPClassOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPClassOne.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPClassOne.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPClassOne.FormattingEnabled = true;
            this.comPClassOne.Location = new System.Drawing.Point(54, 64);
            this.comPClassOne.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPClassOne.Name = "comPClassOne";
            this.comPClassOne.Size = new System.Drawing.Size(102, 25);
            this.comPClassOne.TabIndex = 212;
            this.comPClassOne.SelectedIndexChanged += new System.EventHandler(this.comPClassOne_SelectedIndexChanged);
            // 
            // btnPSelect
            // 
            this.btnPSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnPSelect.Depth = 0;
            this.btnPSelect.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPSelect.DownImage")));
            this.btnPSelect.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPSelect.Image = null;
            this.btnPSelect.IsShowBorder = true;
            this.btnPSelect.Location = new System.Drawing.Point(721, 61);
            this.btnPSelect.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPSelect.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPSelect.MoveImage")));
            this.btnPSelect.Name = "btnPSelect";
            this.btnPSelect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPSelect.NormalImage")));
            this.btnPSelect.Size = new System.Drawing.Size(85, 27);
            this.btnPSelect.TabIndex = 208;
            this.btnPSelect.Text = "选取(&S)";
            this.btnPSelect.UseVisualStyleBackColor = true;
            this.btnPSelect.Click += new System.EventHandler(this.btnPSelect_Click);
            // 
            // btnPBrowse
            // 
            this.btnPBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnPBrowse.Depth = 0;
            this.btnPBrowse.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPBrowse.DownImage")));
            this.btnPBrowse.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPBrowse.Image = null;
            this.btnPBrowse.IsShowBorder = true;
            this.btnPBrowse.Location = new System.Drawing.Point(630, 89);
            this.btnPBrowse.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPBrowse.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPBrowse.MoveImage")));
            this.btnPBrowse.Name = "btnPBrowse";
            this.btnPBrowse.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPBrowse.NormalImage")));
            this.btnPBrowse.Size = new System.Drawing.Size(89, 27);
            this.btnPBrowse.TabIndex = 206;
            this.btnPBrowse.Text = "浏览(&B)";
            this.btnPBrowse.UseVisualStyleBackColor = true;
            this.btnPBrowse.Click += new System.EventHandler(this.btnPBrowse_Click);
            // 
            // txtPAdditional
            // 
            this.txtPAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPAdditional.Depth = 0;
            this.txtPAdditional.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPAdditional.Hint = "";
            this.txtPAdditional.Location = new System.Drawing.Point(54, 93);
            this.txtPAdditional.MaxLength = 150;
            this.txtPAdditional.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPAdditional.Multiline = false;
            this.txtPAdditional.Name = "txtPAdditional";
            this.txtPAdditional.PasswordChar = '\0';
            this.txtPAdditional.ReadOnly = true;
            this.txtPAdditional.SelectedText = "";
            this.txtPAdditional.SelectionLength = 0;
            this.txtPAdditional.SelectionStart = 0;
            this.txtPAdditional.Size = new System.Drawing.Size(570, 22);
            this.txtPAdditional.TabIndex = 205;
            this.txtPAdditional.TabStop = false;
            this.txtPAdditional.UseSystemPasswordChar = false;
            this.txtPAdditional.WaterMark = "请浏览要上传的资源";
            this.txtPAdditional.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtPAdditional_MouseDoubleClick);
            // 
            // comPVersion
            // 
            this.comPVersion.Depth = 0;
            this.comPVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPVersion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPVersion.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPVersion.FormattingEnabled = true;
            this.comPVersion.Location = new System.Drawing.Point(357, 6);
            this.comPVersion.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPVersion.Name = "comPVersion";
            this.comPVersion.Size = new System.Drawing.Size(110, 25);
            this.comPVersion.TabIndex = 203;
            this.comPVersion.SelectedIndexChanged += new System.EventHandler(this.comPVersion_SelectedIndexChanged);
            // 
            // comPGrade
            // 
            this.comPGrade.Depth = 0;
            this.comPGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPGrade.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPGrade.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPGrade.FormattingEnabled = true;
            this.comPGrade.Location = new System.Drawing.Point(523, 7);
            this.comPGrade.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPGrade.Name = "comPGrade";
            this.comPGrade.Size = new System.Drawing.Size(117, 25);
            this.comPGrade.TabIndex = 199;
            this.comPGrade.SelectedIndexChanged += new System.EventHandler(this.comPGrade_SelectedIndexChanged);
            // 
            // txtPTitle
            // 
            this.txtPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPTitle.Depth = 0;
            this.txtPTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPTitle.Hint = "";
            this.txtPTitle.Location = new System.Drawing.Point(163, 123);
            this.txtPTitle.MaxLength = 32767;
            this.txtPTitle.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPTitle.Multiline = false;
            this.txtPTitle.Name = "txtPTitle";
            this.txtPTitle.PasswordChar = '\0';
            this.txtPTitle.ReadOnly = false;
            this.txtPTitle.SelectedText = "";
            this.txtPTitle.SelectionLength = 0;
            this.txtPTitle.SelectionStart = 0;
            this.txtPTitle.Size = new System.Drawing.Size(642, 22);
            this.txtPTitle.TabIndex = 204;
            this.txtPTitle.TabStop = false;
            this.txtPTitle.UseSystemPasswordChar = false;
            this.txtPTitle.WaterMark = "命名规则：（年级上/下 + 科目 + 资源类型-课题 | 年份版本）";
            // 
            // comPTitleClass
            // 
            this.comPTitleClass.Depth = 0;
            this.comPTitleClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPTitleClass.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPTitleClass.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPTitleClass.FormattingEnabled = true;
            this.comPTitleClass.Items.AddRange(new object[] {
            "[标注]",
            "[原创]",
            "[成套]",
            "[整理]",
            "[特约]",
            "[转载]"});
            this.comPTitleClass.Location = new System.Drawing.Point(54, 122);
            this.comPTitleClass.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPTitleClass.Name = "comPTitleClass";
            this.comPTitleClass.Size = new System.Drawing.Size(102, 25);
            this.comPTitleClass.TabIndex = 198;
            // 
            // comPSubject
            // 
            this.comPSubject.Depth = 0;
            this.comPSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPSubject.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPSubject.FormattingEnabled = true;
            this.comPSubject.Location = new System.Drawing.Point(54, 6);
            this.comPSubject.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPSubject.Name = "comPSubject";
            this.comPSubject.Size = new System.Drawing.Size(102, 25);
            this.comPSubject.TabIndex = 197;
            this.comPSubject.SelectedIndexChanged += new System.EventHandler(this.comPSubject_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Depth = 0;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label27.Location = new System.Drawing.Point(306, 9);
            this.label27.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 19);
            this.label27.TabIndex = 196;
            this.label27.Text = "版 本：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Depth = 0;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(471, 10);
            this.label1.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 19);
            this.label1.TabIndex = 196;
            this.label1.Text = "年 级：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Depth = 0;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(161, 9);
            this.label2.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 19);
            this.label2.TabIndex = 196;
            this.label2.Text = "栏 目：";
            // 
            // comPColumn
            // 
            this.comPColumn.Depth = 0;
            this.comPColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPColumn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPColumn.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPColumn.FormattingEnabled = true;
            this.comPColumn.Location = new System.Drawing.Point(213, 6);
            this.comPColumn.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPColumn.Name = "comPColumn";
            this.comPColumn.Size = new System.Drawing.Size(88, 25);
            this.comPColumn.TabIndex = 203;
            this.comPColumn.SelectedIndexChanged += new System.EventHandler(this.comPColumn_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Depth = 0;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(250, 67);
            this.label3.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 19);
            this.label3.TabIndex = 196;
            this.label3.Text = "地 区：";
            // 
            // comPArea
            // 
            this.comPArea.Depth = 0;
            this.comPArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPArea.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPArea.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPArea.FormattingEnabled = true;
            this.comPArea.Location = new System.Drawing.Point(297, 64);
            this.comPArea.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPArea.Name = "comPArea";
            this.comPArea.Size = new System.Drawing.Size(69, 25);
            this.comPArea.TabIndex = 203;
            // 
            // comPChapter
            // 
            this.comPChapter.Depth = 0;
            this.comPChapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPChapter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPChapter.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPChapter.FormattingEnabled = true;
            this.comPChapter.Location = new System.Drawing.Point(54, 35);
            this.comPChapter.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPChapter.Name = "comPChapter";
            this.comPChapter.Size = new System.Drawing.Size(194, 25);
            this.comPChapter.TabIndex = 212;
            this.comPChapter.SelectedIndexChanged += new System.EventHandler(this.comPChapter_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Depth = 0;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(249, 39);
            this.label4.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 19);
            this.label4.TabIndex = 192;
            this.label4.Text = "课 题：";
            // 
            // comPNode
            // 
            this.comPNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comPNode.Depth = 0;
            this.comPNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPNode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comPNode.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.comPNode.FormattingEnabled = true;
            this.comPNode.Location = new System.Drawing.Point(295, 35);
            this.comPNode.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.comPNode.Name = "comPNode";
            this.comPNode.Size = new System.Drawing.Size(347, 25);
            this.comPNode.TabIndex = 212;
            this.comPNode.SelectedIndexChanged += new System.EventHandler(this.comPNode_SelectedIndexChanged);
            // 
            // txtPKeyword
            // 
            this.txtPKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPKeyword.Depth = 0;
            this.txtPKeyword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtPKeyword.Hint = "";
            this.txtPKeyword.Location = new System.Drawing.Point(54, 151);
            this.txtPKeyword.MaxLength = 32767;
            this.txtPKeyword.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.txtPKeyword.Multiline = false;
            this.txtPKeyword.Name = "txtPKeyword";
            this.txtPKeyword.PasswordChar = '\0';
            this.txtPKeyword.ReadOnly = false;
            this.txtPKeyword.SelectedText = "";
            this.txtPKeyword.SelectionLength = 0;
            this.txtPKeyword.SelectionStart = 0;
            this.txtPKeyword.Size = new System.Drawing.Size(750, 22);
            this.txtPKeyword.TabIndex = 220;
            this.txtPKeyword.TabStop = false;
            this.txtPKeyword.UseSystemPasswordChar = false;
            this.txtPKeyword.WaterMark = "选填，若填写请至少填写两个[关键字]并用英文\",\"号隔开";
            // 
            // btnPAdd
            // 
            this.btnPAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnPAdd.CausesValidation = false;
            this.btnPAdd.Depth = 0;
            this.btnPAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("btnPAdd.DownImage")));
            this.btnPAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnPAdd.Image = null;
            this.btnPAdd.IsShowBorder = true;
            this.btnPAdd.Location = new System.Drawing.Point(721, 181);
            this.btnPAdd.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnPAdd.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnPAdd.MoveImage")));
            this.btnPAdd.Name = "btnPAdd";
            this.btnPAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPAdd.NormalImage")));
            this.btnPAdd.Size = new System.Drawing.Size(85, 27);
            this.btnPAdd.TabIndex = 223;
            this.btnPAdd.Text = "加入清单(&A)";
            this.btnPAdd.UseVisualStyleBackColor = true;
            this.btnPAdd.Click += new System.EventHandler(this.btnPAdd_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Depth = 0;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(0, 9);
            this.label28.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 19);
            this.label28.TabIndex = 191;
            this.label28.Text = "学   科：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Depth = 0;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label21.Location = new System.Drawing.Point(0, 38);
            this.label21.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 19);
            this.label21.TabIndex = 192;
            this.label21.Text = "单   元：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Depth = 0;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(0, 93);
            this.label20.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 19);
            this.label20.TabIndex = 193;
            this.label20.Text = "附   件：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Depth = 0;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.Location = new System.Drawing.Point(0, 125);
            this.label18.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 19);
            this.label18.TabIndex = 194;
            this.label18.Text = "标   题：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Depth = 0;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(0, 178);
            this.label17.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 19);
            this.label17.TabIndex = 195;
            this.label17.Text = "简   介：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Depth = 0;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(0, 66);
            this.label19.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 19);
            this.label19.TabIndex = 211;
            this.label19.Text = "类   型：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Depth = 0;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(0, 152);
            this.label5.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 19);
            this.label5.TabIndex = 222;
            this.label5.Text = "关键字：";
            // 
            // panBorder
            // 
            this.panBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBorder.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panBorder.Controls.Add(this.rtbPContent);
            this.panBorder.Location = new System.Drawing.Point(54, 180);
            this.panBorder.Name = "panBorder";
            this.panBorder.Padding = new System.Windows.Forms.Padding(1);
            this.panBorder.Size = new System.Drawing.Size(666, 136);
            this.panBorder.TabIndex = 224;
            // 
            // rtbPContent
            // 
            this.rtbPContent.AllowDrop = true;
            this.rtbPContent.AutoWordSelection = true;
            this.rtbPContent.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.rtbPContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPContent.Depth = 0;
            this.rtbPContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPContent.Font = new System.Drawing.Font("微软雅黑", 8.8F);
            this.rtbPContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rtbPContent.Location = new System.Drawing.Point(1, 1);
            this.rtbPContent.MaxLength = 9999999;
            this.rtbPContent.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.rtbPContent.Name = "rtbPContent";
            this.rtbPContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtbPContent.Size = new System.Drawing.Size(664, 134);
            this.rtbPContent.TabIndex = 193;
            this.rtbPContent.Text = "";
            this.rtbPContent.WaterMark = "可直接拖拽文件至简介框，自动获取简介。|||单份资源需要填写资源所属学科、年级和版本，并且需" +
    "复制前十行内容。打包资源需填写每一份资源的名称、所属学科、年级和版本。简介需要不少于50字不多于800字。";
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.Depth = 0;
            this.btnUpload.DownImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.DownImage")));
            this.btnUpload.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUpload.Image = null;
            this.btnUpload.IsShowBorder = false;
            this.btnUpload.Location = new System.Drawing.Point(721, 291);
            this.btnUpload.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnUpload.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.MoveImage")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.NormalImage")));
            this.btnUpload.Size = new System.Drawing.Size(84, 27);
            this.btnUpload.TabIndex = 225;
            this.btnUpload.Text = "立即上传(&U)";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // cbFill
            // 
            this.cbFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFill.AutoSize = true;
            this.cbFill.Checked = true;
            this.cbFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFill.Location = new System.Drawing.Point(725, 216);
            this.cbFill.Name = "cbFill";
            this.cbFill.Size = new System.Drawing.Size(72, 16);
            this.cbFill.TabIndex = 226;
            this.cbFill.Text = "获取简介";
            this.cbFill.UseVisualStyleBackColor = true;
            // 
            // btnRule
            // 
            this.btnRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRule.BackColor = System.Drawing.Color.Transparent;
            this.btnRule.Depth = 0;
            this.btnRule.DownImage = ((System.Drawing.Image)(resources.GetObject("btnRule.DownImage")));
            this.btnRule.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnRule.Image = null;
            this.btnRule.IsShowBorder = true;
            this.btnRule.Location = new System.Drawing.Point(721, 89);
            this.btnRule.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnRule.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnRule.MoveImage")));
            this.btnRule.Name = "btnRule";
            this.btnRule.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRule.NormalImage")));
            this.btnRule.Size = new System.Drawing.Size(85, 27);
            this.btnRule.TabIndex = 227;
            this.btnRule.Text = "上传规则";
            this.btnRule.UseVisualStyleBackColor = false;
            this.btnRule.Click += new System.EventHandler(this.btnRule_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::GALBEZO.View.Properties.Resources.downloadPG;
            this.pictureBox1.Location = new System.Drawing.Point(648, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 19);
            this.pictureBox1.TabIndex = 230;
            this.pictureBox1.TabStop = false;
            // 
            // btnModel
            // 
            this.btnModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModel.BackColor = System.Drawing.Color.Transparent;
            this.btnModel.Depth = 0;
            this.btnModel.DownImage = ((System.Drawing.Image)(resources.GetObject("btnModel.DownImage")));
            this.btnModel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModel.Image = null;
            this.btnModel.IsShowBorder = true;
            this.btnModel.Location = new System.Drawing.Point(736, 33);
            this.btnModel.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnModel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnModel.MoveImage")));
            this.btnModel.Name = "btnModel";
            this.btnModel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnModel.NormalImage")));
            this.btnModel.Size = new System.Drawing.Size(70, 27);
            this.btnModel.TabIndex = 228;
            this.btnModel.Text = "上传模板";
            this.btnModel.UseVisualStyleBackColor = false;
            this.btnModel.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // btnTool
            // 
            this.btnTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTool.BackColor = System.Drawing.Color.Transparent;
            this.btnTool.Depth = 0;
            this.btnTool.DownImage = ((System.Drawing.Image)(resources.GetObject("btnTool.DownImage")));
            this.btnTool.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTool.Image = null;
            this.btnTool.IsShowBorder = true;
            this.btnTool.Location = new System.Drawing.Point(667, 33);
            this.btnTool.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnTool.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnTool.MoveImage")));
            this.btnTool.Name = "btnTool";
            this.btnTool.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnTool.NormalImage")));
            this.btnTool.Size = new System.Drawing.Size(70, 27);
            this.btnTool.TabIndex = 229;
            this.btnTool.Text = "水印工具";
            this.btnTool.UseVisualStyleBackColor = false;
            this.btnTool.Click += new System.EventHandler(this.btnTool_Click);
            // 
            // btnGetMsg
            // 
            this.btnGetMsg.AutoSize = true;
            this.btnGetMsg.BackColor = System.Drawing.Color.Transparent;
            this.btnGetMsg.Depth = 0;
            this.btnGetMsg.DownImage = ((System.Drawing.Image)(resources.GetObject("btnGetMsg.DownImage")));
            this.btnGetMsg.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnGetMsg.Image = null;
            this.btnGetMsg.IsShowBorder = true;
            this.btnGetMsg.Location = new System.Drawing.Point(645, 6);
            this.btnGetMsg.MouseState = GALBEZO.Beautify.MouseStateBase.HOVER;
            this.btnGetMsg.MoveImage = ((System.Drawing.Image)(resources.GetObject("btnGetMsg.MoveImage")));
            this.btnGetMsg.Name = "btnGetMsg";
            this.btnGetMsg.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnGetMsg.NormalImage")));
            this.btnGetMsg.Size = new System.Drawing.Size(96, 27);
            this.btnGetMsg.TabIndex = 226;
            this.btnGetMsg.Text = "获取信息";
            this.btnGetMsg.UseVisualStyleBackColor = true;
            this.btnGetMsg.Click += new System.EventHandler(this.btnGetMsg_Click);
            // 
            // cbReadContentNonOle
            // 
            this.cbReadContentNonOle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReadContentNonOle.AutoSize = true;
            this.cbReadContentNonOle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbReadContentNonOle.Location = new System.Drawing.Point(725, 243);
            this.cbReadContentNonOle.Name = "cbReadContentNonOle";
            this.cbReadContentNonOle.Size = new System.Drawing.Size(72, 16);
            this.cbReadContentNonOle.TabIndex = 248;
            this.cbReadContentNonOle.Text = "快速读取";
            this.cbReadContentNonOle.UseVisualStyleBackColor = true;
            // 
            // FrmPrimary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(811, 328);
            this.Controls.Add(this.cbReadContentNonOle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnModel);
            this.Controls.Add(this.btnTool);
            this.Controls.Add(this.btnRule);
            this.Controls.Add(this.btnGetMsg);
            this.Controls.Add(this.cbFill);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.panBorder);
            this.Controls.Add(this.btnPAdd);
            this.Controls.Add(this.txtPKeyword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPSchool);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.comPClassTwo);
            this.Controls.Add(this.comPNode);
            this.Controls.Add(this.comPChapter);
            this.Controls.Add(this.comPClassOne);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.btnPSelect);
            this.Controls.Add(this.btnPBrowse);
            this.Controls.Add(this.txtPAdditional);
            this.Controls.Add(this.comPArea);
            this.Controls.Add(this.comPColumn);
            this.Controls.Add(this.comPVersion);
            this.Controls.Add(this.comPGrade);
            this.Controls.Add(this.txtPTitle);
            this.Controls.Add(this.comPTitleClass);
            this.Controls.Add(this.comPSubject);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPrimary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmPrimary_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmPrimary_DragEnter);
            this.panBorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion

    }
}
