/*
 * Holds pages in insertion order, shows only the selected one and keeps each page's header button
 * in step with the selection. A header click selects its page by finding that page's position in
 * the list. Setting SelectedIndex updates visibility and header state for every page and clears
 * the selected header's counter, then raises PageSelectIndexChange. AddNumber adds to the counter
 * of an unselected page, found by its Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALBEZO.Beautify
{
    /// <summary>
    /// 没有自带标签栏的分页控件：每页的页头按钮（见 Page）放在别处，点按钮切换页面。
    /// 页的序号就是 AddPage 的先后。
    /// </summary>
    public class PageControl : Control
    {
        /// <summary>
        /// Positions in this list are the indexes SelectedIndex uses.
        /// </summary>
        private readonly List<Page> pages = new List<Page>();
        private int selectedIndex;

        public PageControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>选中的页改变时引发</summary>
        public event PageSelectIndexChangeHandler PageSelectIndexChange;

        /// <summary>
        /// 选中页的序号。在页加进来之前设置也有效：加到这个序号的页时选中它。
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                int old = selectedIndex;
                selectedIndex = value;
                for (int i = 0; i < pages.Count; i++)
                {
                    // An out-of-range value hides every page and unselects every header.
                    bool selected = i == value;
                    pages[i].Visible = selected;
                    if (pages[i].Header == null) continue;
                    pages[i].Header.IsSelected = selected;
                    if (selected) pages[i].Header.Number = 0;
                }
                // The event fires only for a real change to an existing page, so reselecting the
                // same index or picking one with no page yet stays silent.
                if (old != value && value >= 0 && value < pages.Count)
                {
                    PageSelectIndexChange?.Invoke(this, new PageSelectIndexChangeArgs());
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Page SelectedPage
        {
            get { return selectedIndex >= 0 && selectedIndex < pages.Count ? pages[selectedIndex] : null; }
            set { if (value != null && pages.Contains(value)) SelectedIndex = pages.IndexOf(value); }
        }

        /// <summary>
        /// 加一页，并让它的页头按钮点击时选中它。
        /// </summary>
        public void AddPage(Page page)
        {
            pages.Add(page);
            int index = pages.Count - 1;
            // Comparing with the stored selection lets an index set before any page exists take
            // effect when that page arrives; no event is raised then.
            page.Visible = index == selectedIndex;
            Controls.Add(page);
            if (page.Header != null)
            {
                page.Header.IsSelected = index == selectedIndex;
                // Looking the page up at click time keeps the click tied to the page itself rather
                // than to a number captured when it was added.
                page.Header.Click += (s, e) => SelectedIndex = pages.IndexOf(page);
            }
        }

        /// <summary>
        /// 给名为 page 的页的页头按钮加上 number 个新增数目；那一页被选中时数目清零。
        /// </summary>
        public void AddNumber(int number, string page)
        {
            // Find returns the first page with that Name, or null, in which case nothing changes.
            Page target = pages.Find(p => p.Name == page);
            // The selected page gets no count, since selecting it is what clears the count.
            if (target != null && target.Header != null && target != SelectedPage)
            {
                target.Header.Number += number;
            }
        }
    }

    /// <summary>
    /// PageControl.PageSelectIndexChange 的事件数据。
    /// </summary>
    public class PageSelectIndexChangeArgs : EventArgs
    {
    }

    public delegate void PageSelectIndexChangeHandler(object sender, PageSelectIndexChangeArgs e);
}
