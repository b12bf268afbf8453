/*
 * Checks the editor and support workspaces against the rights held in FrmLogin's static fields.
 * Tests set editor, support, middle and info before building a form, and Pages or a finally block
 * puts editor and support back to None and middle to null, so a later test starts without rights.
 * Forms are driven through reflection: Field reads private controls by name, Pages runs a
 * workspace's private Init and lists the pages of its first PageControl, and Descendants walks the
 * control tree. The static constructor points the catalogue paths at a resource folder before any
 * test builds an upload page.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALBEZO.BLL;
using GALBEZO.Beautify;
using GALBEZO.View;
using Xunit;

namespace GALBEZO.Tests
{
    /// <summary>
    /// The rights FrmLogin leaves after sign-in decide which pages the editor and support
    /// workspaces build: FrmEditorMain and FrmSupportMain build their pages with their own Init.
    /// The pages' boxes are filled from the catalogue databases.
    /// </summary>
    public class WorkspaceTests
    {
        static WorkspaceTests()
        {
            // The upload pages read the catalogue databases as they are built.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal), resource = Path.Combine(home, "eNet", "Resource");
            // Access.mdb serves as the marker: the databases are built only when it is missing, so
            // a folder left by an earlier run is reused.
            if (!File.Exists(Path.Combine(resource, "Access.mdb")))
            {
                Directory.CreateDirectory(resource);
                StandIn.CatalogueServer.Build(resource);
            }
            // Both access classes get the same folder, with the trailing backslash that
            // Path.Combine above leaves off.
            eNet.Access.Path = eNet.Access_XX.Path = home + @"\eNet\Resource\";
        }

        /// <summary>
        /// Each row gives the rights and the page names in order. IsEditor is true for every right
        /// but Primary, so Middle with a school editor yields five pages including the collect
        /// upload, while Primary yields four and has no middle upload page.
        /// </summary>
        [Theory]
        [InlineData(Privilege.Middle, true, "home userUpload tabpMiddleUpload tabpMiddleReplace tabpMiddleCollectUpload")]
        [InlineData(Privilege.Primary, false, "home userUpload tabpPrimaryUpload tabpMiddleReplace")]
        [InlineData(Privilege.MandP, false, "home userUpload tabpMiddleUpload tabpPrimaryUpload tabpMiddleReplace")]
        public void EditorWorkspaceBuildsThePagesOfTheEditorsRights(Privilege editor, bool isSchool, string pages)
        {
            FrmLogin.editor = editor;
            FrmLogin.info["newexam"] = "1,2:2014";
            FrmLogin.middle = new View.MiddleService.EditorInfo { IsEditor = editor != Privilege.Primary, IsSchool = isSchool };
            Assert.Equal(pages, Pages(new FrmEditorMain()));
        }

        [Fact]
        public void SupportWorkspaceShowsTheSupportUploadForTheMiddleSupportRight()
        {
            FrmLogin.support = Privilege.Middle;
            Assert.Equal("tabpMiddleUpload userUpload", Pages(new FrmSupportMain()));
        }

        // 加入清单 on the middle upload page (FrmMiddle's AddToDataGrid) reads the chosen textbook;
        // each subject of the class catalogue has one, with a chapter and a node, at both levels.
        [Fact]
        public void MiddleUploadQueuesATextbookChapterAndNodeInEverySubject()
        {
            FrmLogin.info["SubjectForUpload"] = "2";
            FrmLogin.info["newexam"] = "1,2:2014";
            // Eight hex digits of a new Guid make the user name unique, so the upload list read at
            // the end holds only the tasks queued here.
            FrmLogin.username = "middle" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (FrmMiddle form = new FrmMiddle())
            {
                form.Show();
                // Every channel except ChannelID 2 is tried at grades 7 and 10.
                foreach (DataRow subject in new MCLBLL().GetChannel().Select("ChannelID <> 2"))
                    foreach (int grade in new[] { 7, 10 })
                    {
                        Field<ComboBox>(form, "comMSubject").SelectedValue = subject["ChannelID"];
                        Field<ComboBox>(form, "comMGrade").SelectedValue = grade;
                        // The textbook under its version, then the chapter and the node.
                        foreach (string box in new[] { "comMClassGrade", "comMChapter", "comMNode" })
                        {
                            // Following the first child down to a leaf means a node that has
                            // children, such as a version, is never the one clicked.
                            TreeNode node = Field<ComboBoxTreeView>(form, box).TreeView.Nodes[0];
                            while (node.Nodes.Count > 0)
                                node = node.Nodes[0];
                            BeautifyTests.Click(node.TreeView, node);
                        }
                        Field<ComboBox>(form, "comMClassOne").SelectedValue = 4;
                        // GetTempFileName creates an empty file, so the attachment path exists.
                        Field<Control>(form, "txtMAdditional").Text = Path.GetTempFileName();
                        Field<Control>(form, "btnMTitle").Text = subject["ChannelName"] + "学案，供课堂教学使用";
                        Field<Control>(form, "rtbMContent").Text = new string('学', 60);
                        // AddToDataGrid is private and returns true when the item was queued.
                        Assert.True((bool)typeof(FrmMiddle).GetMethod("AddToDataGrid", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                    }
            }
            DataRow[] tasks = new Pal_ListUploadBLL().GetUploadList(false, FrmLogin.username).Select();
            // 10 is the count of subjects other than ChannelID 2 times the two grades, so the
            // catalogue is expected to hold five such subjects: 5 × 2.
            Assert.Equal(10, tasks.Length);
            // The product is nonzero only when none of the three IDs is zero.
            Assert.All(tasks, t => Assert.NotEqual(0, Convert.ToInt32(t["NodeID"]) * Convert.ToInt32(t["ChapterID"]) * Convert.ToInt32(t["ClassID"])));
        }

        private static T Field<T>(object o, string name)
        {
            // With these flags only fields declared on the runtime type are found. A wrong name
            // makes GetField return null and the call throw NullReferenceException, and a wrong T
            // throws InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void EditorMiddleUploadLoadsAnOnlineCourseSubjectsClassesOnceAGradeIsChosen()
        {
            FrmLogin.info["newexam"] = "1,2:2014";
            FrmLogin.info["SubjectForUpload"] = "2";
            using (FrmEditorMiddle middle = new FrmEditorMiddle())
            {
                foreach (string[] choice in new[] { new[] { "comMSubject", "数学" }, new[] { "comMGrade", "七年级" } })
                {
                    ComboBox box = Field<ComboBox>(middle, choice[0]);
                    // FindStringExact returns -1 when no item matches, which leaves nothing
                    // selected.
                    box.SelectedIndex = box.FindStringExact(choice[1]);
                }
                Assert.Equal("人教版 北师大版 人教版 通用", string.Join(" ", middle.comMClassGrade.TreeView.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                // A book without chapters (数学 七年级下册) leaves the chapter list empty, so no
                // chapter is asked for.
                Func<TreeNodeCollection, TreeNode[]> all = null;
                // all is declared null first so the lambda can call itself; it lists each node
                // before its children, depth first.
                all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes))).ToArray();
                // The book is the node whose tag is a TextVersion with id "2" and neither version
                // flag set.
                TreeNode book = all(middle.comMClassGrade.TreeView.Nodes).First(n => n.Tag is Model.Miviren.TextVersion v && v.id == "2" && !v.IsVersion && !v.IsMivirenVersion);
                BeautifyTests.Click(book.TreeView, book);
                Assert.Empty(middle.comMChapter.Items);
            }
        }


        // The upload pages' task panels (中学/小学编辑上传, 资源替换, 中学征集上传, 中学客服上传) lay
        // their buttons in the row of the mirrored 已完成任务/未完成任务 tabs, where Windows leaves room
        // for the tabs; no tab lies under a button, so each can be clicked.
        [Fact]
        public void UploadPagesTaskTabsLieClearOfTheirButtons()
        {
            FrmLogin.info["newexam"] = "1,2:2014";
            FrmLogin.info["SubjectForUpload"] = "2";
            FrmLogin.editor = Privilege.MandP;
            FrmLogin.middle = new View.MiddleService.EditorInfo { IsEditor = true, IsSchool = true };
            FrmLogin.support = Privilege.Middle;
            // Counts the mirrored tab controls checked, so the test also fails if fewer panels are
            // built than expected.
            int panels = 0;
            try
            {
                foreach (Form workspace in new Form[] { new FrmEditorMain(), new FrmSupportMain() })
                    using (workspace)
                    {
                        workspace.Show();
                        // Only the first PageControl in the tree is inspected.
                        PageControl pages = Descendants(workspace).OfType<PageControl>().First();
                        foreach (Page page in pages.Controls.OfType<Page>().ToArray())
                        {
                            pages.SelectedPage = page;
                            // DoEvents lets the newly selected page lay out before the tab
                            // rectangles are read.
                            Application.DoEvents();
                            foreach (TabControl tabs in Descendants(page).OfType<TabControl>().Where(t => t.RightToLeftLayout))
                            {
                                panels++;
                                for (int i = 0; i < tabs.TabCount; i++)
                                {
                                    Rectangle tab = tabs.GetTabRect(i);
                                    // GetTabRect is in the tab control's own coordinates;
                                    // offsetting by its Location moves the rectangle into the
                                    // parent's coordinates, where the siblings' Bounds are.
                                    tab.Offset(tabs.Location);
                                    Assert.DoesNotContain(tabs.Parent.Controls.Cast<Control>(), c => c != tabs && c.Bounds.IntersectsWith(tab));
                                }
                            }
                        }
                    }
            }
            finally
            {
                FrmLogin.editor = FrmLogin.support = Privilege.None;
                FrmLogin.middle = null;
            }
            // MandP with a school middle editor gives the editor workspace four panels (middle
            // upload, primary upload, replace, collect upload), and the support workspace adds its
            // middle upload: 4 + 1.
            Assert.Equal(5, panels);
        }

        // 选取任务 (FrmEditorCollect.GetSchoolTask): one click on a task row makes it the task that
        // 选取 takes, also after another task was clicked.
        [Fact]
        public void TaskPickerTakesTheTaskClickedOnce()
        {
            using (FrmTPTaskSelect picker = new FrmTPTaskSelect(1))
            {
                DataGridView tasks = Field<DataGridView>(picker, "ltbTask");
                foreach (string task in new[] { "一中2014学年七年级上学期第一次月考", "一中2014学年七年级上学期期中考试" })
                    tasks.Rows.Add(task);
                picker.Show();
                foreach (DataGridViewRow row in tasks.Rows)
                {
                    Rectangle cell = tasks.GetCellDisplayRectangle(0, row.Index, false);
                    // The point 5 pixels inside the cell's top-left corner lies within the first
                    // column's cell of this row.
                    MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                    // The protected handlers are raised in the order a real click produces them.
                    foreach (string raise in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(DataGridView).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tasks, new object[] { click });
                    // Rows are clicked in turn, so the second check covers picking a task after
                    // another was picked.
                    Assert.Equal(row.Cells[0].Value, Field<Label>(picker, "labResult").Text);
                }
            }
        }

        private static string Pages(Form workspace)
        {
            try
            {
                workspace.GetType().GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(workspace, null);
                // Searches below the workspace's own controls and takes the first PageControl in
                // depth-first order.
                PageControl tabs = workspace.Controls.Cast<Control>().SelectMany(Descendants).OfType<PageControl>().First();
                return string.Join(" ", tabs.Controls.OfType<Page>().Select(p => p.Name));
            }
            finally
            {
                // As the workspace's Load does, the splash its constructor shows is hidden.
                ((FrmLoadForm)workspace.GetType().GetField("load", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(workspace)).Hide();
                // The splash is hidden before disposal, since the field is read through the
                // workspace instance.
                workspace.Dispose();
                // Rights go back to None and middle to null so the next test builds from a clean
                // login state.
                FrmLogin.editor = FrmLogin.support = Privilege.None;
                FrmLogin.middle = null;
            }
        }

        /// <summary>
        /// Returns the control itself followed by every descendant, each parent before its
        /// children.
        /// </summary>
        private static Control[] Descendants(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants)).ToArray();
        }
    }
}
