/*
 * Lets the user pick a school by drilling down province, city and district lists and then loading
 * schools page by page from an HTTP API, or by typing a keyword and searching. Each step picks one
 * of two data sources: if channelId appears in the login info's comma-separated "SubjectForUpload"
 * list, the Mdm area BLL and the MDM school endpoint are used; otherwise MAreaBLL and the
 * Info\School endpoint. A child list reloads only when a SelectionChanged handler has set a flag
 * and the following CellClick on that grid consumes it. Both school fetchers share pageIndex,
 * which the scroll handler uses to append further pages. The clicked school's name and id wait in
 * labResult's Text and Tag until Submit copies them into School and ID and closes the dialog with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.BLL.Mdm;
using GALBEZO.Communication;
using GALBEZO.Model.MDM;
using GALBEZO.Model.User;
using GALBEZO.Tool;

namespace GALBEZO.View
{
    public partial class FrmSelectSchool : Beautify.SubMyForm
    {
        /// <summary>
        /// Set by the province grid's SelectionChanged and cleared by its CellClick, so cities load
        /// once per new province rather than on every click.
        /// </summary>
        bool loadCity = false;
        /// <summary>
        /// Same handshake as loadCity, between the city grid's SelectionChanged and CellClick,
        /// gating the district load.
        /// </summary>
        bool loadDistrict = false;
        /// <summary>
        /// Same handshake for the district grid, gating the first school page.
        /// </summary>
        bool loadSchool = false;
        string channelId = null;
        string gradeId = null;
        int areaId = 0;
        int types = 0;
        /// <summary>
        /// Next page to request. 1 means the fetch replaces the school table, above 1 appends to
        /// it, and 0 means the last request returned nothing, which stops scroll loading.
        /// </summary>
        int pageIndex = 1;
        /// <summary>
        /// 学校名称
        /// </summary>
        public string School = "";
        /// <summary>
        /// ID
        /// </summary>
        public string ID = "";

        /// <summary>
        /// Stores the caller's values for later steps. areaId preselects the matching province row,
        /// gradeId sets the stage sent to the MDM school query, and channelId picks the data
        /// source.
        /// </summary>
        public FrmSelectSchool(int types, string channelId = null, string gradeId = null, int areaId = 0)
        {
            InitializeComponent();
            this.types = types;
            this.channelId = channelId;
            this.gradeId = gradeId;
            this.areaId = areaId;
        }

        private void Init()
        {
            // The same check repeats before every area or school fetch, so both sources stay
            // consistent for the form's lifetime.
            if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
            {
                GetMdmProvince();
            }
            else
            {
                GetProvince();
            }
        }

        /// <summary>
        /// 获取省份（包含全国）
        /// </summary>
        private void GetProvince()
        {
            MAreaBLL bllArea = new MAreaBLL();
            DataTable dt = bllArea.GetProvince();
            DataRow dr = dt.NewRow();
            // Adds a "全国" row with ProvinceID "0" at the top. With the default areaId of 0, that
            // row is the one preselected.
            dr["ProvinceID"] = "0";
            dr["ProvinceName"] = "全国";
            dt.Rows.InsertAt(dr, 0);
            ltbProvince.DataSource = dt;
            for (int i = 0; i < ltbProvince.Rows.Count; i++)
            {
                // Compares the first cell as text, so ProvinceID must be the first column of the
                // returned table; for example, areaId 11 selects the row whose first cell is "11".
                if (ltbProvince.Rows[i].Cells[0].Value.ToString().Equals(areaId.ToString()))
                {
                    ltbProvince.Rows[i].Selected = true;
                }
            }
            ltbProvince.Columns["ProvinceID"].Visible = false;
        }

        /// <summary>
        /// 获取城市
        /// </summary>
        private void GetCity(string provinceID)
        {
            MAreaBLL bllArea = new MAreaBLL();
            DataTable dt = bllArea.GetCity(provinceID);
            ltbCity.DataSource = dt;
            // The id column is hidden only when rows came back, and any error from the lookup is
            // swallowed, so a table without a CityID column still displays.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    ltbCity.Columns["CityID"].Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 获取城区
        /// </summary>
        private void GetDistrict(string provinceID, string cityID)
        {
            MAreaBLL bllArea = new MAreaBLL();
            // The BLL takes cityID first and provinceID second, the reverse of this method's
            // parameters.
            DataTable dt = bllArea.GetDistrict(cityID, provinceID);
            ltbDistrict.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                try
                {
                    ltbDistrict.Columns["DistrictID"].Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 通过Api获取学校
        /// </summary>
        private void GetSchoolByApi()
        {
            try
            {
                HttpProcess hp = new HttpProcess();
                string keyword = txtKeyword.Text;
                // A grid with no selected row contributes an empty string, so the API gets that
                // level unfiltered.
                string districtid = ltbDistrict.SelectedRows.Count > 0 ? ltbDistrict.SelectedRows[0].Cells["DistrictID"].Value.ToString() : "";
                string provinceid = ltbProvince.SelectedRows.Count > 0 ? ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString() : "";
                string cityid = ltbCity.SelectedRows.Count > 0 ? ltbCity.SelectedRows[0].Cells["CityID"].Value.ToString() : "";
                string url = FrmLogin.info["enetapi"] + string.Format("Info\\School?pageindex={0}&provinceID={1}&cityID={2}&districtID={3}&keyword={4}", pageIndex, provinceid, cityid, districtid, keyword);
                pageIndex = pageIndex < 0 ? 0 : pageIndex;
                // Every request carries the userid and signature from the login info as headers.
                string requestResult = hp.GetText(url, new Dictionary<string, string>() { { "userid", FrmLogin.info["userid"] }, { "signature", FrmLogin.info["signature"] } });
                //解析数据
                ResultMsg<Model.PageResult<SchoolInfo>> data = new ResultMsg<Model.PageResult<SchoolInfo>>();
                data = AdditionalMethod.JsonToT<ResultMsg<Model.PageResult<SchoolInfo>>>(requestResult);
                if (data != null)
                {
                    if (data.Data != null && data.Data.PageData.Count > 0)
                    {
                        // Page 1 replaces the grid's table and hides SchoolID; any later page
                        // appends to the table already bound, which must therefore come from an
                        // earlier page-1 load.
                        if (pageIndex == 1)
                        {
                            DataTable dt = DataConvertHelper.ToDataTable<SchoolInfo>(data.Data.PageData);
                            ltbSchool.DataSource = dt;
                            ltbSchool.Columns["SchoolID"].Visible = false;
                        }
                        else
                        {
                            DataTable dt = (DataTable)ltbSchool.DataSource;
                            foreach (DataRow drow in DataConvertHelper.ToDataTable<SchoolInfo>(data.Data.PageData).Rows)
                            {
                                // A DataRow can belong to only one DataTable, so each fetched row
                                // is copied by value into a new row of the bound table instead of
                                // being added directly.
                                DataRow dr = dt.NewRow();
                                dr.ItemArray = drow.ItemArray;
                                dt.Rows.Add(dr);
                            }
                        }
                        // Continues from the server's own page number; for example, a response
                        // with PageIndex 3 sets pageIndex to 4 for the next scroll.
                        pageIndex = data.Data.PageIndex + 1;
                    }
                    else
                    {
                        // An empty or missing page sets 0, which the scroll handler treats as
                        // having no more data.
                        pageIndex = 0;
                    }
                }
            }
            catch (Exception err)
            {
                // Network, parse or column errors only show a message; the grid and pageIndex keep
                // whatever state they had reached.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// 网课省份
        /// </summary>
        private void GetMdmProvince()
        {
            AreaBLL bllArea = new AreaBLL();
            DataTable dt = bllArea.GetProvince();
            // Unlike GetProvince, no "全国" row is added, and an empty result leaves the province
            // grid as it was.
            if (dt == null || dt.Rows.Count == 0) return;
            ltbProvince.DataSource = dt;
            for (int i = 0; i < ltbProvince.Rows.Count; i++)
            {
                if (ltbProvince.Rows[i].Cells[0].Value.ToString().Equals(areaId.ToString()))
                {
                    ltbProvince.Rows[i].Selected = true;
                }
            }
            ltbProvince.Columns["ProvinceID"].Visible = false;
        }

        /// <summary>
        /// 网课城市
        /// </summary>
        private void GetMdmCity(string provinceId)
        {
            AreaBLL bllArea = new AreaBLL();
            // Cities and districts both come from GetOtherArea with the parent's code, and both
            // tables expose a "code" column that is hidden here and read later.
            DataTable dt = bllArea.GetOtherArea(provinceId);
            ltbCity.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                try
                {
                    ltbCity.Columns["code"].Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 网课城区
        /// </summary>
        /// <param name="cityID"></param>
        private void GetMdmDistrict(string cityID)
        {
            AreaBLL bllArea = new AreaBLL();
            DataTable dt = bllArea.GetOtherArea(cityID);
            ltbDistrict.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                try
                {
                    ltbDistrict.Columns["code"].Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 通过Api获取网课学校
        /// </summary>
        private void GetMdmSchoolByApi()
        {
            try
            {
                HttpProcess hp = new HttpProcess();
                // An empty keyword is sent as a single space, and unselected levels are sent as
                // "0" rather than empty strings.
                string keyword = string.IsNullOrEmpty(txtKeyword.Text) ? " " : txtKeyword.Text;
                string provinceid = ltbProvince.SelectedRows.Count > 0 ? ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString() : "0";
                string cityid = ltbCity.SelectedRows.Count > 0 ? ltbCity.SelectedRows[0].Cells["code"].Value.ToString() : "0";
                string districtid = ltbDistrict.SelectedRows.Count > 0 ? ltbDistrict.SelectedRows[0].Cells["code"].Value.ToString() : "0";
                // Converts gradeId to a stage number through GetStage; it is sent with every MDM
                // school request.
                int stage = GetStage();
                string url = FrmLogin.info["enetapi"] + string.Format("Info/MDMSchool?pageindex={0}&districtid={1}&provinceid={2}&cityid={3}&keywords={4}&stage={5}", pageIndex, districtid, provinceid, cityid, keyword, stage);
                pageIndex = pageIndex < 0 ? 0 : pageIndex;
                string requestResult = hp.GetText(url, new Dictionary<string, string>() { { "userid", FrmLogin.info["userid"] }, { "signature", FrmLogin.info["signature"] } });
                //解析数据
                Model.MDM.PageResult<Organization> data = new Model.MDM.PageResult<Organization>();
                data = AdditionalMethod.JsonToT<Model.MDM.PageResult<Organization>>(requestResult);
                if (data != null)
                {
                    // A null items list makes the comparison false, so it is treated like an empty
                    // page and sets pageIndex to 0.
                    if (data.items?.Count > 0)
                    {
                        if (pageIndex == 1)
                        {
                            DataTable dt = DataConvertHelper.ToDataTable<Organization>(data.items);
                            ltbSchool.DataSource = dt;
                            // MDM rows use "id" and "name" columns, and ltbSchool_CellClick reads
                            // exactly these names.
                            ltbSchool.Columns["id"].Visible = false;
                        }
                        else
                        {
                            DataTable dt = (DataTable)ltbSchool.DataSource;
                            foreach (DataRow drow in DataConvertHelper.ToDataTable<Organization>(data.items).Rows)
                            {
                                DataRow dr = dt.NewRow();
                                dr.ItemArray = drow.ItemArray;
                                dt.Rows.Add(dr);
                            }
                        }
                        pageIndex = data.currentPage + 1;
                    }
                    else
                    {
                        pageIndex = 0;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void Submit()
        {
            // Requires a school row picked by a click that filled labResult.Tag; otherwise nothing
            // happens and the dialog stays open.
            if (ltbSchool.Rows.Count > 0 && ltbSchool.SelectedRows.Count > 0 && labResult.Tag != null)
            {
                School = labResult.Text;
                ID = labResult.Tag.ToString();
                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            Submit();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns OK with an empty School and null ID, so the caller can tell "no school"
            // apart from a cancelled dialog.
            School = "";
            ID = null;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ltbProvince_SelectionChanged(object sender, EventArgs e)
        {
            // Empties the existing district and school tables in place instead of unbinding them,
            // so later appends still find a DataTable.
            DataTable dt = (DataTable)ltbDistrict.DataSource;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                    ltbDistrict.DataSource = dt;
                }
            }
            dt = (DataTable)ltbSchool.DataSource;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                    ltbSchool.DataSource = dt;
                }
            }
            // Clears the pending choice so Submit cannot return a school from the previous
            // province.
            labResult.Text = "";
            labResult.Tag = null;
            // The city grid itself is reloaded only when the next province CellClick sees this
            // flag.
            loadCity = true;
        }

        private void ltbCity_SelectionChanged(object sender, EventArgs e)
        {
            // A new city invalidates the loaded schools and the pending choice, and the district
            // list waits for the next city click.
            DataTable dt = (DataTable)ltbSchool.DataSource;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                    ltbSchool.DataSource = dt;
                }
            }
            labResult.Text = "";
            labResult.Tag = null;
            loadDistrict = true;
        }

        private void ltbDistrict_SelectionChanged(object sender, EventArgs e)
        {
            loadSchool = true;
        }

        /// <summary>
        /// Copies the selected school into labResult: Text for display, Tag holding the id that
        /// Submit returns.
        /// </summary>
        private void ltbSchool_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ltbSchool.SelectedRows.Count > 0)
            {
                // The column names depend on the source, matching the tables built by
                // GetMdmSchoolByApi and GetSchoolByApi.
                if (IsOnlineCourse(channelId))
                {
                    labResult.Text = ltbSchool.SelectedRows[0].Cells["name"].Value.ToString();
                    labResult.Tag = ltbSchool.SelectedRows[0].Cells["id"].Value.ToString();
                }
                else
                {
                    labResult.Text = ltbSchool.SelectedRows[0].Cells["SchoolName"].Value.ToString();
                    labResult.Tag = ltbSchool.SelectedRows[0].Cells["SchoolID"].Value.ToString();
                }
            }
        }

        private void ltbSchool_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Submit();
        }

        private void FrmSelectSchool_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor, so the grids are created and bindable
            // before the provinces are filled.
            Init();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching needs a keyword; it also uses the current area selections and restarts at
            // page 1, so results replace the grid.
            if (txtKeyword.TextLength > 0)
            {
                pageIndex = 1;
                if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
                {
                    GetMdmSchoolByApi();
                }
                else
                {
                    GetSchoolByApi();
                }
            }
        }

        private void ltbProvince_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (loadCity)
            {
                // Unbinds the old cities first, so the list is empty even when no province row is
                // selected.
                ltbCity.DataSource = null;
                if (ltbProvince.SelectedRows.Count > 0)
                {
                    if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
                    {
                        GetMdmCity(ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString());
                    }
                    else
                    {
                        GetCity(ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString());
                    }
                }
                loadCity = false;
            }
        }

        private void ltbCity_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (loadDistrict)
            {
                // District lookup needs a selected city and province; without them the district
                // grid is unbound instead.
                if (ltbCity.SelectedRows.Count > 0 && ltbProvince.SelectedRows.Count > 0)
                {
                    if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
                    {
                        GetMdmDistrict(ltbCity.SelectedRows[0].Cells["code"].Value.ToString());
                    }
                    else
                    {
                        GetDistrict(ltbProvince.SelectedRows[0].Cells["ProvinceID"].Value.ToString(), ltbCity.SelectedRows[0].Cells["CityID"].Value.ToString());
                    }
                }
                else
                    ltbDistrict.DataSource = null;
                loadDistrict = false;
            }
        }

        private void ltbDistrict_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (loadSchool)
            {
                // Restarts paging and clears the flag before fetching, so a failed request does
                // not refetch on the next click.
                pageIndex = 1;
                loadSchool = false;
                if (ltbDistrict.SelectedRows.Count > 0 && ltbProvince.SelectedRows.Count > 0 && ltbCity.SelectedRows.Count > 0)
                    if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
                    {
                        GetMdmSchoolByApi();
                    }
                    else
                    {
                        GetSchoolByApi();
                    }
                else
                    ltbDistrict.DataSource = null;
            }
        }

        /// <summary>
        /// 是否是网络课程报名的学科
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        private bool IsOnlineCourse(string channel)
        {
            // A missing or null "SubjectForUpload" entry gives an empty list, and a null channel
            // matches no item, so both mean the MAreaBLL source is used.
            var subjects = FrmLogin.info["SubjectForUpload"]?.Split(',') ?? new string[0];
            foreach (var item in subjects)
            {
                if (item.Equals(channel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 学校数据滚动
        /// </summary>
        private void ltbSchool_Scroll(object sender, ScrollEventArgs e)
        {
            // Counts the rows loaded so far. If fewer than 30 remain past the new scroll position,
            // the next page is fetched; for example, 50 rows scrolled to position 25 leaves 25
            // rows and triggers a load.
            int len = ((DataTable)ltbSchool.DataSource).Rows.Count;
            if ((len - e.NewValue) < 30 && pageIndex > 0)
            {
                // Turns 1 into 2 so that a scroll never requests page 1 again, which would replace
                // the table instead of appending.
                pageIndex = pageIndex == 1 ? (pageIndex + 1) : pageIndex;
                if (IsOnlineCourse(channelId))//如果是网课的学科,使用Mdm接口
                {
                    GetMdmSchoolByApi();
                }
                else
                {
                    GetSchoolByApi();
                }
            }
        }

        /// <summary>
        /// 获取查询学校的阶段
        /// </summary>
        /// <returns></returns>
        private int GetStage()
        {
            // Grades "10" to "12" map to stage 4, "6" to "9" to stage 3, and anything else,
            // including null, to 0; for example, gradeId "7" sends stage=3.
            switch (gradeId)
            {
                case "10":
                case "11":
                case "12":
                    return 4;
                case "6":
                case "7":
                case "8":
                case "9":
                    return 3;
                default:
                    return 0;
            }

        }
    }
}
