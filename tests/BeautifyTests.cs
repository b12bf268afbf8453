using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALBEZO.Beautify;
using Xunit;

namespace GALBEZO.Tests
{
    public class BeautifyTests
    {
        // The finished-upload list pages the way FrmResouceAttribute does: the form handles the
        // bar's buttons, keeps the page number and turns the buttons off at either end.
        [Fact]
        public void PageBarPagesThroughTheListAsTheHostFormWiresIt()
        {
            PageBar bar = new PageBar { Dock = DockStyle.Bottom, ControlDock = DockStyle.Right };
            int currNum = 1, endNum = 3;
            Action load = () =>
            {
                bar.labCountItem.Text = endNum.ToString();
                bar.txtCurrNum.Text = currNum.ToString();
                bar.btnStart.Enabled = bar.btnForward.Enabled = currNum != 1;
                bar.btnEnd.Enabled = bar.btnBackward.Enabled = currNum != endNum;
            };
            bar.btnBackward.Click += (s, e) => { currNum += 1; load(); };
            bar.btnEnd.Click += (s, e) => { currNum = endNum; load(); };
            bar.btnStart.Click += (s, e) => { currNum = 1; load(); };
            bar.btnJump.Click += (s, e) => { currNum = Math.Max(1, Math.Min(endNum, Convert.ToInt32(bar.txtCurrNum.Text))); load(); };
            load();

            bar.btnBackward.PerformClick();
            Assert.Equal("2", bar.txtCurrNum.Text);
            bar.btnEnd.PerformClick();
            Assert.Equal("3", bar.txtCurrNum.Text);
            Assert.False(bar.btnBackward.Enabled);
            bar.txtCurrNum.Text = "7";
            bar.btnJump.PerformClick();
            Assert.Equal("3", bar.txtCurrNum.Text);
            bar.btnStart.PerformClick();
            Assert.Equal("1", bar.txtCurrNum.Text);
            Assert.False(bar.btnForward.Enabled);
        }

        // The main windows and the upload form switch pages by clicking the header buttons given
        // to each Page (FrmResource.LoadForm, FrmResouceAttribute.InitTab).
        [Fact]
        public void PageHeaderButtonsSwitchPages()
        {
            PageControl pages = new PageControl { SelectedIndex = 0 };
            EffectButton btnDownload = new EffectButton(), btnUpload = new EffectButton();
            Page download = new Page(btnDownload) { Name = "download" };
            Page uploading = new Page(btnUpload) { Name = "uploading" };
            pages.AddPage(download);
            pages.AddPage(uploading);
            int changes = 0;
            pages.PageSelectIndexChange += (s, e) => changes++;

            Assert.Same(download, pages.SelectedPage);
            btnUpload.PerformClick();

            Assert.Equal(1, pages.SelectedIndex);
            Assert.Equal(1, changes);
            Assert.True(btnUpload.IsSelected);
            Assert.False(btnDownload.IsSelected);
            Assert.True(uploading.Visible);
            Assert.False(download.Visible);
        }

        // The editor workspace docks a form into a new page, adds the page unselected and shows
        // it later; a control anchored to both sides keeps its distance to the right edge.
        [Fact]
        public void FormDockedIntoAPageBeforeItIsShownKeepsItsRightAnchors()
        {
            using (Form host = new Form { ClientSize = new Size(1000, 600) })
            {
                PageControl pages = new PageControl { Dock = DockStyle.Fill, SelectedIndex = 0 };
                host.Controls.Add(pages);
                pages.AddPage(new Page(new EffectButton()));
                EffectButton header = new EffectButton();
                Page page = new Page(header);
                Form child = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, ClientSize = new Size(844, 363) };
                ComboBox combo = new ComboBox { Bounds = new Rectangle(54, 133, 367, 25), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
                child.Controls.Add(combo);
                child.Parent = page;
                child.Dock = DockStyle.Fill;
                child.Show();
                pages.AddPage(page);
                host.Show();
                header.PerformClick();
                Application.DoEvents();

                Assert.Equal(1000, child.Width);
                Assert.Equal(child.ClientSize.Width - (844 - 421), combo.Right);
            }
        }

        // The upload forms' task buttons are transparent state-image buttons in a transparent
        // split container; they show the form's colour and their text, not black.
        [Fact]
        public void TransparentStateImageButtonShowsTheFormBehindIt()
        {
            using (Form form = new Form { BackColor = Color.White, ClientSize = new Size(200, 100) })
            {
                Panel panel = new Panel { BackColor = Color.Transparent, Dock = DockStyle.Fill };
                LightButton button = new LightButton { BackColor = Color.Transparent, NormalImage = new Bitmap(16, 16), Bounds = new Rectangle(10, 10, 80, 30) };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                form.Show();
                using (Bitmap shot = new Bitmap(80, 30))
                {
                    button.DrawToBitmap(shot, new Rectangle(0, 0, 80, 30));
                    Assert.Equal(Color.White.ToArgb(), shot.GetPixel(2, 2).ToArgb());
                }
            }
        }

        // The paged lists put a transparent page bar on their list's background; between and
        // under its buttons that background shows, so the enabled buttons and the count can be read.
        [Fact]
        public void PageBarShowsItsParentsBackground()
        {
            using (Form form = new Form { BackColor = Color.White, ClientSize = new Size(500, 100) })
            {
                PageBar bar = new PageBar { BackColor = Color.Transparent, Dock = DockStyle.Bottom };
                form.Controls.Add(bar);
                form.Show();
                ToolStrip strip = bar.btnJump.Owner;
                Rectangle jump = bar.btnJump.Bounds;
                using (Bitmap shot = new Bitmap(strip.Width, strip.Height))
                {
                    strip.DrawToBitmap(shot, new Rectangle(0, 0, strip.Width, strip.Height));
                    Assert.Equal(Color.White.ToArgb(), shot.GetPixel(jump.X + 1, jump.Y + 1).ToArgb());
                }
            }
        }

        // The primary resource's details drop the selected preview tab while the window loads
        // (FrmDownLoadPageSoftDetail.LoadContent); the intro page that is left is shown.
        [Fact]
        public void RemovingTheSelectedTabShowsThePageLeftInItsPlace()
        {
            using (Form form = new Form())
            {
                MILightTabControl tabs = new MILightTabControl { Dock = DockStyle.Fill };
                TabPage preview = new TabPage("预览"), intro = new TabPage("简介");
                tabs.TabPages.Add(preview);
                tabs.TabPages.Add(intro);
                form.Controls.Add(tabs);
                form.Load += (s, e) => tabs.TabPages.Remove(preview);
                form.Show();

                Assert.Same(intro, tabs.SelectedTab);
                Assert.True(intro.Visible);
            }
        }

        // The title bar's maximize button as FrmResource wires it: maximize unless the form
        // reports Maximized, else restore.
        [Fact]
        public void MaximizeButtonFillsTheWorkingAreaAndAgainRestores()
        {
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(50, 60, 400, 300) })
            {
                form.Show();
                Rectangle normal = form.Bounds;
                Action maxClick = () => Win32API.PostMessage(form.Handle, Win32API.WM_SYSCOMMAND, (long)(form.WindowState == FormWindowState.Maximized
                    ? Win32API.SysCommands.SC_RESTORE : Win32API.SysCommands.SC_MAXIMIZE), 0);

                maxClick();
                Application.DoEvents();
                Assert.Equal(Screen.FromControl(form).WorkingArea, form.Bounds);
                maxClick();
                Application.DoEvents();
                Assert.Equal(normal, form.Bounds);
            }
        }

        private class Grid : RichDataGridView
        {
            public void ClickAt(Point p, MouseButtons button = MouseButtons.Left)
            {
                MouseEventArgs e = new MouseEventArgs(button, 1, p.X, p.Y, 0);
                OnMouseDown(e);
                OnMouseUp(e);
                OnMouseClick(e);
            }

            /// <summary>A press whose release another window takes, as the detail window that 查看 opens does.</summary>
            public void PressAt(Point p)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            }
        }

        // The upload lists select every task through the check box in the "operation" header,
        // whose handler copies the new state into each row (FrmResouceAttribute).
        [Fact]
        public void CheckBoxHeaderChecksAndUnchecksEveryRow()
        {
            using (Form form = new Form())
            {
                Grid grid = new Grid { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                grid.Columns.Add("Name", "标题");
                DataGridViewCheckBoxColumn operation = new DataGridViewCheckBoxColumn { Name = "operation", HeaderText = "", TrueValue = true, FalseValue = false };
                DataGridViewCheckBoxHeaderCell header = new DataGridViewCheckBoxHeaderCell();
                header.OnCheckBoxClicked += state =>
                {
                    grid.CurrentCell = null;
                    foreach (DataGridViewRow row in grid.Rows) row.Cells["operation"].Value = state;
                };
                operation.HeaderCell = header;
                grid.Columns.Insert(0, operation);
                grid.Rows.Add(false, "a");
                grid.Rows.Add(false, "b");
                form.Show();
                Rectangle cell = grid.GetCellDisplayRectangle(0, -1, false);
                Point centre = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);

                grid.ClickAt(centre);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(true, row.Cells["operation"].Value));
                grid.ClickAt(centre);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(false, row.Cells["operation"].Value));
            }
        }

        // The chapter and textbook boxes: picking a node in the dropped-down tree makes it the
        // current node and the box's text, which raises SelectedIndexChanged (FrmMiddle). With
        // CheckVersion a version, which has textbooks under it, is opened rather than picked.
        [Fact]
        public void ComboTreePicksTheClickedNodeAndOnlyLeavesWhenCheckingVersions()
        {
            using (Form form = new Form())
            {
                ComboBoxTreeView combo = new ComboBoxTreeView { DropDownStyle = ComboBoxStyle.DropDownList, CheckVersion = true };
                form.Controls.Add(combo);
                TreeNode version = combo.TreeView.Nodes.Add("人教版");
                TreeNode book = version.Nodes.Add("七年级上");
                combo.Items.Add("请选择");
                combo.SelectedIndex = 0;
                string picked = null;
                combo.SelectedIndexChanged += (s, e) => picked = combo.Text + "|" + combo.CurrNode?.Text;
                form.Show();

                Click(combo.TreeView, version);
                Assert.Null(picked);
                Assert.True(version.IsExpanded);
                Click(combo.TreeView, book);
                Assert.Equal("七年级上|七年级上", picked);
                Assert.Same(book, combo.CurrNode);
            }
        }

        // The upload task list binds the user database's rows: the file icon (bytes) gets its
        // column, and a finished task removed from the grid leaves the bound table too.
        [Fact]
        public void TaskGridShowsTheIconColumnAndRemovingARowDeletesTheTask()
        {
            DataTable tasks = new DataTable();
            tasks.Columns.Add("ID", typeof(long));
            tasks.Columns.Add("FileIcon", typeof(byte[]));
            tasks.Columns.Add("State");
            tasks.Rows.Add(1L, new byte[0], "正在上传");
            tasks.Rows.Add(2L, new byte[0], "等待上传");
            using (Form form = new Form())
            {
                RichDataGridView grid = new RichDataGridView { AllowUserToAddRows = false };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = tasks;

                Assert.NotNull(grid.Columns["FileIcon"]);
                grid.Rows.Remove(grid.Rows[0]);
                tasks.AcceptChanges();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(2L, tasks.Rows.Cast<DataRow>().Single()["ID"]);
            }
        }

        // The primary channel, version and grade lists bind the list, add their image columns,
        // let 标题 fill the row and then hide the helper columns (FrmPDownLoadingPageChannel).
        [Fact]
        public void TitleColumnFillsTheWidthTheHiddenColumnsLeave()
        {
            DataTable list = new DataTable();
            list.Columns.Add("编号");
            list.Columns.Add("标题");
            list.Columns.Add("信息");
            list.Rows.Add("1", "一年级语文试题", "");
            using (Form form = new Form { ClientSize = new Size(400, 200) })
            {
                RichDataGridView grid = new RichDataGridView { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, RowHeadersVisible = false, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = list;
                grid.Columns.Add(new DataGridViewImageColumn { Name = "消费", Width = 60 });
                grid.Columns["标题"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grid.Columns["编号"].Visible = grid.Columns["信息"].Visible = false;
                Application.DoEvents();

                Assert.Equal(grid.ClientSize.Width - 60, grid.Columns["标题"].Width);
            }
        }

        // The upload task lists build the 开始/暂停/删除 menu of the right-clicked row in their
        // CellContextMenuStripNeeded handler (FrmResouceAttribute.DeleteUnfinishedRowOne).
        [Fact]
        public void RightClickOnATaskShowsTheMenuItsHandlerGives()
        {
            DataTable tasks = new DataTable();
            tasks.Columns.Add("Name");
            tasks.Rows.Add("a.doc");
            tasks.Rows.Add("b.doc");
            using (Form form = new Form())
            using (ContextMenuStrip menu = new ContextMenuStrip())
            {
                menu.Items.Add("删除");
                Grid grid = new Grid { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = tasks;
                int asked = -1;
                grid.CellContextMenuStripNeeded += (s, e) => { asked = e.RowIndex; e.ContextMenuStrip = menu; };
                Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);

                grid.ClickAt(new Point(cell.X + 5, cell.Y + 5), MouseButtons.Right);
                Assert.Equal(1, asked);
                Assert.True(menu.Visible);
            }
        }

        // The search list clears its columns and binds each search's hits, adding the icon and 查看
        // columns (FrmMSearch.LoadInfo); after a 查看 the next search shows its hits.
        [Fact]
        public void SearchingAgainAfterViewShowsTheNewHits()
        {
            using (Form form = new Form { ClientSize = new Size(600, 300) })
            {
                Grid grid = new Grid { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, ScrollBars = ScrollBars.Vertical };
                form.Controls.Add(grid);
                form.Show();
                Action<int> search = count =>
                {
                    DataTable hits = new DataTable();
                    foreach (string name in new[] { "softid", "softname", "filetype" }) hits.Columns.Add(name);
                    for (int i = 0; i < count; i++) hits.Rows.Add(i.ToString(), "课件" + i, "doc");
                    if (grid.Columns.Count > 0) grid.Columns.Clear();
                    grid.DataSource = hits;
                    grid.Columns.Insert(0, new DataGridViewImageColumn { Name = "图片" });
                    grid.Columns.Add(new DataGridViewButtonColumn { Name = "operation", Text = "查看", UseColumnTextForButtonValue = true, Width = 40 });
                    grid.Columns["softname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    grid.Columns["softid"].Visible = grid.Columns["filetype"].Visible = false;
                };
                search(3);
                Rectangle view = grid.GetCellDisplayRectangle(grid.Columns["operation"].Index, 1, false);
                grid.PressAt(new Point(view.X + 5, view.Y + 5));

                search(2);
                Assert.Equal(new object[] { "课件0", "课件1" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["softname"].Value));
            }
        }

        // The local library shows only the title of its bound rows between the picture and the 打开
        // button (FrmDownloadingMCompleteInfoPage.LoadInfo). After a right click on a title and the
        // row's deletion, 删除 puts its tick column at the left edge, where it can be ticked.
        [Fact]
        public void ListStaysAtItsLeftEdgeAfterARowIsDeleted()
        {
            DataTable files = new DataTable();
            foreach (string name in new[] { "SoftID", "SoftName", "FileAddress" }) files.Columns.Add(name);
            for (int i = 0; i < 3; i++) files.Rows.Add(i.ToString(), "课件" + i, "课件" + i + ".doc");
            using (Form form = new Form { ClientSize = new Size(600, 300) })
            {
                Grid grid = new Grid { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, AllowUserToAddRows = false, RowHeadersVisible = false, ScrollBars = ScrollBars.Vertical };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = files;
                foreach (DataGridViewColumn column in grid.Columns) column.Visible = false;
                grid.Columns.Insert(0, new DataGridViewImageColumn { Name = "picture" });
                grid.Columns.Add(new DataGridViewButtonColumn { Name = "operation", Width = 40 });
                grid.Columns["SoftName"].Visible = true;
                grid.Columns["SoftName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Rectangle title = grid.GetCellDisplayRectangle(grid.Columns["SoftName"].Index, 1, false);

                grid.ClickAt(new Point(title.X + 5, title.Y + 5), MouseButtons.Right);
                grid.Rows.Remove(grid.Rows[1]);
                grid.Columns.Insert(0, new DataGridViewCheckBoxColumn { Name = "delete", Width = 20 });
                Rectangle tick = grid.GetCellDisplayRectangle(0, 0, false);
                Assert.Equal(new[] { 0, 20 }, new[] { tick.X, tick.Width });
            }
        }

        internal static void Click(TreeView tree, TreeNode node)
        {
            Rectangle label = node.Bounds;
            TreeNodeMouseClickEventArgs e = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, label.X + label.Width / 2, label.Y + label.Height / 2);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { e });
        }
    }
}
