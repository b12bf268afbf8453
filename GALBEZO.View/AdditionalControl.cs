/*
 * Extension helpers for WinForms controls: they run a form as the message loop and drop a leading
 * placeholder entry from a combo box while keeping the user's selection. They also collect the
 * rows whose first check-box cell is ticked, build a node's path text, and search a tree view for
 * a node by exact text. The last helper nulls the public fields of a delegate's event-declaring
 * types by reflection. The methods share no state; the tree search pairs CheckTree with the
 * recursive CheckNode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GALBEZO.View
{
    /// <summary>
    /// Application 的附加方法
    /// </summary>
    public static class AdditionalControl
    {
        /// <summary>
        /// 对运行进行命名
        /// </summary>
        /// <param name="form">窗口</param>
        /// <param name="app">对象</param>
        public static void RunWithName(this Application app, Form form)
        {
            // Blocks in the standard message loop until form closes, so code after a call runs
            // only after that form is gone.
            Application.Run(form);
        }

        /// <summary>
        /// 调整ComBox
        /// </summary>
        /// <param name="com"></param>
        public static void RemoveFirstItem(this ComboBox com,string columns, string text)
        {
            // Acts only when an item other than the first is selected; with index 0 or -1 (nothing
            // selected) the list is left as is, so a selected placeholder is never removed.
            if (com.SelectedIndex > 0)
            {
                object temp = com.SelectedItem;
                // Assumes the combo box is bound directly to a DataTable, since any other data
                // source makes this cast throw; row 0 is removed only when its columns value
                // equals text.
                DataTable dt = (DataTable) com.DataSource;
                if (dt.Rows[0][columns].ToString() == text)
                {
                    dt.Rows.RemoveAt(0);
                    // Mono's combo box keeps a removed row among its items until the list is
                    // refreshed. The refresh raises SelectedIndexChanged again, so it is done only
                    // when a row went.
                    ((CurrencyManager)com.BindingContext[com.DataSource]).Refresh();
                }
                // Re-selects the saved item, whose index is now one lower after the removal.
                com.SelectedItem = temp;
            }
        }

        /// <summary>
        /// Like the bound overload but removes row 0 without checking its content, so each call
        /// with a non-first selection drops another row.
        /// </summary>
        public static void RemoveFirstItem(this ComboBox com)
        {
            if (com.SelectedIndex > 0)
            {
                object temp = com.SelectedItem;
                DataTable dt = (DataTable)com.DataSource;
                dt.Rows.RemoveAt(0);
                ((CurrencyManager)com.BindingContext[com.DataSource]).Refresh();
                com.SelectedItem = temp;
            }
        }

        /// <summary>
        /// Variant for combo boxes filled through Items rather than a DataSource; it compares the
        /// display text of item 0 with text.
        /// </summary>
        public static void RemoveFirstItem(this ComboBox com,string text)
        {
            if (com.SelectedIndex > 0)
            {
                object temp = com.SelectedItem;
                if(com.GetItemText(com.Items[0]) == text)
                { 
                    com.Items.RemoveAt(0);
                }
                com.SelectedItem = temp;
            }
        }

        /// <summary>
        /// 获取选中的行
        /// </summary>
        /// <returns></returns>
        public static List<DataGridViewRow> GetAllChecked(this DataGridView dgv)
        {
            List<DataGridViewRow> datas = new List<DataGridViewRow>();
            // The lock only excludes other code that locks on the same grid instance.
            lock (dgv)
            {
                foreach(DataGridViewRow row in dgv.Rows)
                {
                    if (row.Index < 0) continue;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // An exact type match, so subclasses of the check-box cell are passed
                        // over; with the break below, only the first check-box cell in a row
                        // decides whether that row counts.
                        if (cell.GetType() != typeof(DataGridViewCheckBoxCell)) continue;
                        if (cell.FormattedValue.Equals(true))
                        {
                            datas.Add(row);
                        }
                        break;
                    }
                }
            }
            return datas;
        }

        /// <summary>
        /// 获取选中id
        /// </summary>
        /// <returns></returns>
        public static HashSet<string> GetAllCheckedID(this DataGridView dgv)
        {
            HashSet<string> datas = new HashSet<string>();
            lock (dgv)
            {
                foreach(DataGridViewRow row in dgv.Rows)
                {
                    if (row.Index < 0) continue;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.GetType() != typeof(DataGridViewCheckBoxCell)) continue;
                        if (cell.FormattedValue.Equals(true))
                        {
                            // Reads the column named id; duplicate ids among checked rows collapse
                            // to one entry in the set.
                            datas.Add(row.Cells["id"].Value.ToString());
                        }
                        break;
                    }
                }
            }
            return datas;
        }

        /// <summary>
        /// 获取tree的全部路径
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string GetAllText(this TreeNode tn, string separator)
        {
            // Collects texts from the node up to the root, so the node comes first: C under B
            // under A with separator / gives C/B/A.
            List<string> texts = new List<string>();
            TreeNode temp = tn;
            texts.Add(temp.Text);
            while (temp.Parent != null)
            {
                temp = temp.Parent;
                texts.Add(temp.Text);
            }
            return string.Join(separator, texts);
        }


        /// <summary>
        /// Checks top-level nodes in order: a matching top-level node is returned at once,
        /// otherwise its subtree is searched through CheckNode and the first hit ends the loop;
        /// null means no match.
        /// </summary>
        public static TreeNode CheckTree(this TreeView tn,string text)
        {
            TreeNode result = null;

            //遍历 
            foreach (TreeNode son in tn.Nodes)
            {
                //如果该节点子节点集合的第一个节点包含字串text（也就是说那棵子树中包含text） 
                if (son.Text.Equals(text))
                {
                    result = son;
                }
                else
                {
                    result = CheckNode(son, text);
                }

                if (result != null)
                {
                    return result;
                }
            }
            return result;
        }

        public static TreeNode CheckNode(this TreeNode node,string text)
        {
            // Recurses into each child before comparing the child itself, so within one branch the
            // deepest match wins: if child B and its descendant D both have the text, D is
            // returned.
            foreach (TreeNode son in node.Nodes)
            {
                //如果该节点子节点集合的第一个节点包含字串text（也就是说那棵子树中包含text）
                var temp = CheckNode(son, text);
                if (temp != null)
                {
                    return temp;
                }
                else if (son.Text.Equals(text))
                {
                    return son;
                }
            }
            return null;
        }

        //移除窗体的指定事件
        public static void ClearEvent(this EventHandler p_Control)
        {
            try
            {
                // Takes the public and non-public events of the delegate's runtime type; if there
                // are none, the method returns without changes.
                EventInfo[] m_EventInfoes = p_Control.GetType().GetEvents(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

                if (m_EventInfoes == null || m_EventInfoes.Length < 1)
                {
                    return;
                }

                for (int i = 0; i < m_EventInfoes.Length; i++)
                {
                    EventInfo m_Event = m_EventInfoes[i];
                    // For each event, every public field of its declaring type is set to null on
                    // p_Control; any exception from reflection or SetValue is swallowed by the
                    // empty catch.
                    FieldInfo[] m_FieldInfo = m_Event.DeclaringType.GetFields();
                    foreach (FieldInfo field in m_FieldInfo)
                    {
                        field.SetValue(p_Control, null);
                    }

                }
            }
            catch
            {
            }
        }
    }
}
