/*
 * A selection dialog that walks from province to school to task: clicking a province or searching
 * a keyword loads schools page by page from an HTTP API, clicking a school lists its tasks from a
 * SchoolClient call, and picking a task ends the dialog. pageIndex is the paging state shared by
 * every school load: 1 replaces the school list, a higher value appends, and 0 means no further
 * page. labResult shows the current task and its Tag holds the task object, which Submit reads.
 * The caller reads taskName, task and schoolName after DialogResult is set to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Communication;
using GALBEZO.Model;
using GALBEZO.Model.User;
using GALBEZO.Tool;
using GALBEZO.View.MiddleService;

namespace GALBEZO.View
{
    public partial class FrmTPTaskSelect : Beautify.SubMyForm
    {
        private int types = 1;
        /// <summary>
        /// Public results read by the caller once the dialog returns OK; btnClear_Click resets
        /// taskName and task to empty and null.
        /// </summary>
        public string taskName = "";
        public string schoolName = "";
        public E_ViewBookTask task = null;
        /// <summary>
        /// Next school page to request: 1 reloads from scratch, values above 1 append, 0 stops
        /// scroll loading.
        /// </summary>
        public int pageIndex = 1;
        public FrmTPTaskSelect(int types)
        {
            // Must run before Init, because GetProvince binds data to ltbProvince, which
            // InitializeComponent creates.
            InitializeComponent();
            this.types = types;
            Init();
        }
        private void Init()
        {
            GetProvince();
        }
        /// <summary>
        /// 获取省份
        /// </summary>
        private void GetProvince()
        {
            MAreaBLL mAreaBLL = new MAreaBLL();
            DataTable provinceDt = mAreaBLL.GetProvince();
            // Adds a "全国" row with ProvinceID "0" at index 0, so that choice is always first and
            // is sent to the school API as provinceID 0.
            DataRow allRow = provinceDt.NewRow();
            allRow["ProvinceID"] = "0";
            allRow["ProvinceName"] = "全国";
            provinceDt.Rows.InsertAt(allRow, 0);
            ltbProvince.DataSource = provinceDt;
            // The column exists only after DataSource is bound, so it can only be hidden at this
            // point.
            ltbProvince.Columns["ProvinceID"].Visible = false;
        }
        /// <summary>
        /// 获取学校任务
        /// </summary>
        /// <param name="schoolID"></param>
        /// <param name="schoolName"></param>
        private void GetSchoolTask(string schoolID, string schoolName)
        {
            // Removes the previous school's tasks before the new list is built.
            ltbTask.Rows.Clear();
            try
            {
                string userID = FrmLogin.info["userid"];
                string userName = FrmLogin.username;
                SchoolClient client = new SchoolClient();
                // The four values are joined with commas, as in "u1,alice,42,<key>", and the whole
                // string goes through Security.GetEncValue as the single request argument.
                string[] secs = new string[] { userID, userName, schoolID, "YOUR_SCHOOL_TASK_KEY" };
                E_ViewBookTask[] tasks = client.GetSchoolTaskList(Security.GetEncValue(string.Join(",", secs)));
                MCLDBLL cLDBLL = new MCLDBLL();
                if (tasks != null)
                {
                    foreach (E_ViewBookTask item in tasks)
                    {
                        try
                        {
                            // The grade is looked up with a filter string such as " GradeID=7"; an
                            // empty result leaves the grade part of the label blank.
                            DataTable grade = cLDBLL.GetGrade(new string[] { " GradeID=" + item.GradeID });
                            DataTable typeDt = cLDBLL.GetSoftCate(item.SoftLanguageID);
                            DataGridViewRow r = new DataGridViewRow();
                            DataGridViewCell c = new DataGridViewTextBoxCell();
                            // ExamNumber values 1 to 10 map to Chinese numerals; any other value
                            // keeps "0".
                            string chi = "0";
                            switch (item.ExamNumber)
                            {
                                case 1:
                                    chi = "一";
                                    break;
                                case 2:
                                    chi = "二";
                                    break;
                                case 3:
                                    chi = "三";
                                    break;
                                case 4:
                                    chi = "四";
                                    break;
                                case 5:
                                    chi = "五";
                                    break;
                                case 6:
                                    chi = "六";
                                    break;
                                case 7:
                                    chi = "七";
                                    break;
                                case 8:
                                    chi = "八";
                                    break;
                                case 9:
                                    chi = "九";
                                    break;
                                case 10:
                                    chi = "十";
                                    break;
                                default:
                                    break;
                            }
                            // Example: ExamTerm 1 with a SoftLanguage containing "月考" and
                            // ExamNumber 2 produces school + year + "学年" + grade + "下学期第二次" +
                            // SoftLanguage; any ExamTerm other than 0 counts as 下学期.
                            c.Value = schoolName + item.ExamYear + "学年" + (grade.Rows.Count > 0 ? grade.Rows[0]["GradeName"].ToString() : "") + (item.ExamTerm == 0 ? "上学期" : "下学期") + (typeDt.Rows.Count > 0 && typeDt.Rows[0]["SoftLanguage"].ToString().Contains("月考") ? "第" + chi + "次" : "") + (typeDt.Rows.Count > 0 ? typeDt.Rows[0]["SoftLanguage"].ToString() : "");
                            // The task object travels on the row's Tag so that clicking the row
                            // can hand it to labResult.
                            r.Tag = item;
                            r.Cells.Add(c);
                            ltbTask.Rows.Add(r);
                        }
                        catch (Exception)
                        {
                            // A task whose lookup or label building throws is skipped, and the
                            // remaining tasks are still listed.
                            continue;
                        }
                    }
                }
                // Syncs labResult with the row the grid has selected after filling. When none is
                // selected it clears both, so a task from the previous school cannot be submitted.
                if (ltbTask.SelectedRows != null && ltbTask.SelectedRows.Count > 0)
                {
                    DataGridViewRow dvr = ltbTask.SelectedRows[0] as DataGridViewRow;
                    this.labResult.Text = dvr.Cells[0].Value.ToString();
                    this.labResult.Tag = dvr.Tag;
                }
                else
                {
                    this.labResult.Text = "";
                    this.labResult.Tag = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void Submit()
        {
            // Does nothing unless a task row is selected and labResult carries a task. Setting
            // DialogResult closes the form when it is shown modally.
            if (ltbTask.Rows.Count > 0 && ltbTask.SelectedRows.Count > 0 && this.labResult.Tag != null)
            {
                this.taskName = this.labResult.Text;
                this.task = (E_ViewBookTask)this.labResult.Tag;
                this.DialogResult = DialogResult.OK;
            }
        }
        private void GetSchoolByApi()
        {
            try
            {
                HttpProcess p = new HttpProcess();
                string keyword = txtKeyword.Text;
                // An empty provinceID is sent when no province row is selected.
                string provinceID = ltbProvince.SelectedRows.Count > 0 ? ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString() : "";
                // The URL combines the enetapi base from login info with page, province, keyword
                // and a fixed schoollevels value of "3,5".
                string enetapi = FrmLogin.info["enetapi"] + string.Format(@"Info\School?pageindex={0}&provinceID={1}&keyword={2}&schoollevels={3}", pageIndex, provinceID, keyword, "3,5");
                pageIndex = pageIndex < 0 ? 0 : pageIndex;
                // The userid and signature from login info go as extra request values next to the
                // URL.
                var status = p.GetText(enetapi, new Dictionary<string, string>
                            {
                                {"userid",FrmLogin.info["userid"]   },
                                { "signature",FrmLogin.info["signature"]}
                            });
                ResultMsg<PageResult<SchoolInfo>> result = new ResultMsg<PageResult<SchoolInfo>>();
                result = AdditionalMethod.JsonToT<ResultMsg<PageResult<SchoolInfo>>>(status);
                if (result != null)
                {
                    if (result.Data != null && result.Data.PageData.Count > 0)
                    {
                        // Page 1 replaces the data source. Later pages copy each row's ItemArray
                        // into the existing table, which relies on every page having the same
                        // column layout.
                        if (this.pageIndex == 1)
                        {
                            DataTable data = DataConvertHelper.ToDataTable(result.Data.PageData);
                            this.ltbSchool.DataSource = data;
                            this.ltbSchool.Columns["SchoolID"].Visible = false;
                        }
                        else
                        {
                            DataTable ltbData = (DataTable)ltbSchool.DataSource;
                            foreach (DataRow item in DataConvertHelper.ToDataTable(result.Data.PageData).Rows)
                            {
                                DataRow dr = ltbData.NewRow();
                                dr.ItemArray = item.ItemArray;
                                ltbData.Rows.Add(dr);
                            }
                        }
                        // Example: the server reports PageIndex 2, so the next request asks for
                        // page 3.
                        this.pageIndex = result.Data.PageIndex + 1;
                    }
                    else
                    {
                        // An empty or missing page sets 0, which stops ltbSchool_Scroll from
                        // requesting more.
                        this.pageIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ltbProvince_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ltbProvince.SelectedRows.Count > 0)
            {
                // Each province click restarts paging, and the current keyword is still applied.
                this.pageIndex = 1;
                this.GetSchoolByApi();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty keyword is ignored, so searching needs at least one character.
            if (txtKeyword.TextLength > 0)
            {
                this.pageIndex = 1;
                this.GetSchoolByApi();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ltbSchool_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow selectedRow = ltbSchool.Rows[e.RowIndex];
                // The name is kept for the caller and also passed into GetSchoolTask to prefix
                // each task label.
                this.schoolName = selectedRow.Cells["SchoolName"].Value.ToString();
                this.GetSchoolTask(selectedRow.Cells["SchoolID"].Value.ToString(), selectedRow.Cells["SchoolName"].Value.ToString());
            }
        }

        private void ltbTask_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow selectedRow = ltbTask.Rows[e.RowIndex];
                // Only previews the choice. Submit (double-click or btnSelect) returns it.
                this.labResult.Text = selectedRow.Cells[0].Value.ToString();
                this.labResult.Tag = selectedRow.Tag;
            }
        }

        private void ltbTask_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Submit();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.Submit();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Ends the dialog with OK but with no task, which differs from Cancel, where Close
            // leaves DialogResult unset.
            this.taskName = "";
            this.task = null;
            this.DialogResult = DialogResult.OK;
        }

        private void ltbSchool_Scroll(object sender, ScrollEventArgs e)
        {
            // Expects a school table to be bound already, since DataSource is cast to DataTable.
            int count = ((DataTable)ltbSchool.DataSource).Rows.Count;
            // Loads more when fewer than 30 rows remain below the scroll position and paging is
            // active. Example: 40 rows at NewValue 15 gives 25, so the next page is fetched.
            if (count - e.NewValue < 30 && pageIndex > 0)
            {
                this.pageIndex = this.pageIndex == 1 ? this.pageIndex + 1 : this.pageIndex;
                this.GetSchoolByApi();
            }
        }
    }
}
