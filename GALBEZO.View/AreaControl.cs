/*
 * A user control for picking a region: a province tab of buttons is built at construction, then a
 * second tab of city check boxes or exam-area buttons follows the chosen province. Selection state
 * lives in Area, City and ExamArea, and each handler updates it, rebuilds the summary Text through
 * GenerateText and raises AreaValueChange with the kind of change. LoadCity and LoadExamArea both
 * begin with Clear, so at most one second tab exists at a time. Changing Year or IsHigh reloads
 * the exam areas only when the province id tag is 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALBEZO.Beautify;
using GALBEZO.BLL.Mdm;

namespace GALBEZO.View
{
    /// <summary>
    /// Tells listeners which part of the selection changed when AreaValueChange fires.
    /// </summary>
    public class AreaEventArgs: EventArgs
    {
        public AreaChangeType Type { get; set; }
    }

    public class AreaControl : FastControl
    {
        public MILightTabControl tabMain;
        private bool high = false;
        private string year = DateTime.Now.Year.ToString();
        /// <summary>
        /// Checked cities as (name, code) pairs; City_CheckedChanged rebuilds it from the check
        /// boxes and Clear empties it.
        /// </summary>
        public readonly List<Tuple<string,string>> City = new List<Tuple<string, string>>();
        public string Year
        {
            get { return year; }
            // Every assignment, even of the same value, calls Reload, which may rebuild the
            // exam-area tab.
            set
            {
                year = value;
                Reload();
            }
        }

        public bool IsHigh
        {
            get { return high; }
            // Like Year, each assignment goes through Reload, so switching this on shows exam
            // areas only when the current province id tag is 1.
            set
            {
                high = value;
                Reload();
            }
        }

        /// <summary>
        /// Selected province as (name, id tag), set by Area_CheckedChanged.
        /// </summary>
        public Tuple<string,string> Area { get; set; }

        /// <summary>
        /// Selected exam area as (name, id tag), or null when none is picked.
        /// </summary>
        public Tuple<string,string> ExamArea { get; set; }

        public AreaControl()
        {
            // The tab control must exist before LoadArea adds the province tab to it.
            InitializeComponent();
            LoadArea();
        }

        public void LoadArea()
        {
            //加载省份
            TabPage tabArea = new TabPage();
            tabArea.Name = "Area";
            tabArea.Text = "省份";
            this.tabMain.TabPages.Add(tabArea);
            AreaBLL areaBLL = new AreaBLL();
            DataTable dtArea = areaBLL.GetProvince();
            FastFlowLayoutPanel flp = new FastFlowLayoutPanel()
            {
                Dock = DockStyle.Fill,
                AutoScroll = true
            };
            foreach (DataRow row in dtArea.Rows)
            {
                var rd = new FastRadioButton();
                // The handler is attached before the 全国 button is checked below, so that first
                // check runs Area_CheckedChanged during construction; it sets Area and calls
                // LoadExamArea, which builds nothing while IsHigh is still false.
                rd.CheckedChanged += Area_CheckedChanged;
                rd.FlatStyle = FlatStyle.Flat;
                rd.FlatAppearance.BorderSize = 0;
                rd.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
                rd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
                rd.Appearance = Appearance.Button;
                rd.Text = row["ProvinceName"].ToString();
                // The province id is kept in Tag; Area_CheckedChanged passes it to LoadCity and
                // Reload compares it with 1.
                rd.Tag = row["ProvinceID"].ToString();
                rd.AutoSize = true;
                flp.Controls.Add(rd);
                if (rd.Text.Equals("全国"))
                {
                    rd.Checked = true;
                }
            }
            tabArea.Controls.Add(flp);
        }

        private void Reload()
        {
            // Does nothing until a province is chosen; for any other id the current second tab
            // stays as it is.
            string temp = this.Area?.Item2;
            if(temp!=null && temp.Equals("1"))
            {
                LoadExamArea();
            }
        }

        public void GenerateText()
        {
            string result = this.Area?.Item1;
            // Example: Area (P, id), cities X and Y, and exam area E give P->X,Y->E; with no
            // cities and no exam area, only the province name remains.
            if (City.Count() >0)
            {
                string cities = "";
                foreach(Tuple<string,string> city in City)
                {
                    cities += city.Item1 + ",";
                }
                // City is non-empty here, so there is always a trailing comma to strip.
                cities = cities.Remove(cities.Length - 1, 1);
                result += "->" + cities;
            }
            if (ExamArea != null)
            {
                result += "->" + ExamArea.Item1;
            }
            this.Text = result;
        }

        /// <summary>
        /// 加载市区
        /// </summary>
        /// <param name="id"></param>
        public void LoadCity(string id)
        {
            Clear();
            AreaBLL areaBLL = new AreaBLL();
            DataTable dtCity = areaBLL.GetOtherArea(id);
            // A province with no rows leaves only the province tab, because Clear has already run
            // and no City tab is added.
            if (dtCity.Rows.Count == 0) return;
            TabPage tabCity = new TabPage();
            tabCity.Name = "City";
            tabCity.Text = "市区";
            this.tabMain.TabPages.Add(tabCity);
            FastFlowLayoutPanel flp = new FastFlowLayoutPanel()
            {
                Dock = DockStyle.Fill,
                Name = "CityLayout",
                AutoScroll = true
            };
            foreach (DataRow row in dtCity.Rows)
            {
                var rd = new CheckBox();
                rd.CheckedChanged += City_CheckedChanged;
                rd.Text = row["name"].ToString();
                rd.Tag = row["code"].ToString();
                rd.AutoSize = true;
                flp.Controls.Add(rd);
            }
            tabCity.Controls.Add(flp);
            tabMain.SelectedTab = tabCity;
        }
        public void CheckTitle(string title)
        {

        }

        /// <summary>
        /// 清理
        /// </summary>
        public void Clear()
        {
            // Index 0 is the province tab, so only later tabs are removed; since both loaders call
            // Clear first, at most one of City and ExamArea exists, and removing it cannot shift
            // the other index.
            int tabCityIndex = this.tabMain.TabPages.IndexOfKey("City");
            int tabExamAreaIndex = this.tabMain.TabPages.IndexOfKey("ExamArea");
            if(tabCityIndex>0) this.tabMain.TabPages.RemoveAt(tabCityIndex);
            if (tabExamAreaIndex > 0) this.tabMain.TabPages.RemoveAt(tabExamAreaIndex);
            City.Clear();
            ExamArea = null;
            // Refreshes Text so the summary drops the cleared city and exam-area parts.
            GenerateText();
        }
        /// <summary>
        /// 加载考区
        /// </summary>
        public void LoadExamArea()
        {
            Clear();
            // With IsHigh false the method stops after Clear, so choosing 全国 then shows no second
            // tab.
            if (IsHigh)
            {
                ExamAreaBLL eaBLL= new ExamAreaBLL();
                DataTable dtExamArea = eaBLL.GetExamArea(Year, 4);
                if (dtExamArea.Rows.Count == 0) return;
                TabPage tabExamArea = new TabPage();
                tabExamArea.Name = "ExamArea";
                tabExamArea.Text = "考区";
                this.tabMain.TabPages.Add(tabExamArea);
                FastFlowLayoutPanel flp = new FastFlowLayoutPanel()
                {
                    Dock = DockStyle.Fill,
                    Name = "ExamAreaLayout",
                    AutoScroll = true
                };
                foreach (DataRow row in dtExamArea.Rows)
                {
                    var rd = new FastRadioButton();
                    // MouseClick is used rather than CheckedChanged because clicking an already
                    // checked radio button raises no CheckedChanged, and the handler needs that
                    // second click to clear the choice.
                    rd.MouseClick += ExamArea_MouseClick;
                    rd.FlatStyle = FlatStyle.Flat;
                    rd.FlatAppearance.BorderSize = 0;
                    rd.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
                    rd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
                    rd.Appearance = Appearance.Button;
                    rd.Text = row["name"].ToString();
                    rd.Tag = row["id"].ToString();
                    rd.AutoSize = true;
                    flp.Controls.Add(rd);
                }
                tabExamArea.Controls.Add(flp);
                tabMain.SelectedTab = tabExamArea;
            }
        }

        /// <summary>
        /// 考区点击响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExamArea_MouseClick(object sender, EventArgs e)
        {
            FastRadioButton fcb = (FastRadioButton)sender;
            // The first click selects, a click on the selected button (same id tag) clears
            // ExamArea and unchecks it, and a click on another button replaces the selection.
            if (ExamArea == null)
            {
                ExamArea = new Tuple<string, string>(fcb.Text, fcb.Tag?.ToString());
                fcb.Checked = true;
            }
            else
            {
                if (ExamArea.Item2.Equals(fcb.Tag?.ToString()))
                {
                    ExamArea = null;
                    fcb.Checked = false;
                }
                else
                {
                    ExamArea = new Tuple<string, string>(fcb.Text, fcb.Tag?.ToString());
                    fcb.Checked = true;
                }
            }
            GenerateText();
            AreaValueChange?.Invoke(this, new AreaEventArgs() { Type = AreaChangeType.ExamArea });

        }
        /// <summary>
        /// 市区变动响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void City_CheckedChanged(object sender, EventArgs e)
        {
            City.Clear();
            CheckBox cbCity = (CheckBox)sender;
            Control parent = cbCity.Parent;
            Control.ControlCollection childrens = parent.Controls;
            // Every control in this panel is a CheckBox added by LoadCity, so the cast holds; the
            // list is rebuilt from all boxes on each change rather than updated incrementally.
            foreach (CheckBox cb in childrens)
            {
                if(cb.Checked)
                {
                    City.Add(new Tuple<string, string>(cb.Text, cb.Tag?.ToString()));
                }
            }
            GenerateText();
            AreaValueChange?.Invoke(this, new AreaEventArgs() { Type = AreaChangeType.City });
        }

        /// <summary>
        /// 地区变动响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Area_CheckedChanged(object sender, EventArgs e)
        {
            FastRadioButton fcb = (FastRadioButton)sender;
            // Changing the province raises this for both the button losing its check and the one
            // gaining it; only the newly checked one sets Area and reloads the second tab, while
            // GenerateText runs for both.
            if (fcb.Checked)
            {
                Area = new Tuple<string, string>(fcb.Text, fcb.Tag?.ToString());
                switch (fcb.Text)
                {
                    // The 全国 entry has no city list and goes straight to the exam-area tab.
                    case "全国":
                        LoadExamArea();
                        break;
                    default:
                        LoadCity(fcb.Tag?.ToString());
                        break;
                }
                // Raised after the second tab is rebuilt, so listeners already see City and
                // ExamArea cleared by Clear.
                AreaValueChange?.Invoke(this, new AreaEventArgs() { Type = AreaChangeType.Province });
            }
            GenerateText();
        }

        #region 组件声明
        private System.ComponentModel.IContainer components = null;
        public event AreaValueChangeHandler AreaValueChange;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.tabMain = new MILightTabControl();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Depth = 0;
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.MouseState = MouseStateBase.HOVER;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.ShowNumber = false;
            this.tabMain.Size = new System.Drawing.Size(363, 314);
            this.tabMain.TabIndex = 0;
            // 
            // AreaControl
            // 
            this.Controls.Add(this.tabMain);
            this.Name = "AreaControl";
            this.Size = new System.Drawing.Size(363, 314);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
