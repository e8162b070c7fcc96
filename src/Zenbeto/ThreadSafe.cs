/*
 * Lets code running on any thread change Windows Forms controls, tree nodes and grid views. Each
 * public method first checks whether the target's owning thread differs from the caller's. If it
 * does not, the change is applied directly through a private setter. Otherwise a cached delegate
 * to that same setter is passed to Invoke, which runs it on the thread that created the control
 * and blocks the caller until it finishes. The delegates are created once, when the class is
 * initialized, and are reused on every marshalled call.
 */
using System.Windows.Forms;


namespace Zenbeto
{
    public static class ThreadSafe
    {

        /// <summary>
        /// These private delegate types give each setter a concrete signature, so Invoke can pass
        /// the boxed arguments on to it.
        /// </summary>
        private delegate void InvalidateDelegate(Control ctrl);
        private delegate void VisibleDelegate(Control ctrl, bool visible);
        private delegate void SetTextDelegate(Control ctrl, string text);
        private delegate void AppendTextDelegate(Control ctrl, string text);
        private delegate void ClearTextDelegate(Control ctrl);
        private delegate void EnableDelegate(Control ctrl, bool enable);
        private delegate void SetImageIndexDelegate(TreeNode node, int index);
        private delegate void SetDataSourceDelegate(DataGridView dgv, BindingSource bs);
        private delegate void SetFirstDisplayedScrollingRowIndexDelegate(DataGridView dgv, int index);

        /// <summary>
        /// Each delegate is created once and shared by all calls, so no delegate is constructed per
        /// marshalled call.
        /// </summary>
        private static InvalidateDelegate delInvalidate = new InvalidateDelegate(tsInvalidate);
        private static SetTextDelegate delSetText = new SetTextDelegate(tsSetText);
        private static AppendTextDelegate delAppendText = new AppendTextDelegate(tsAppendText);
        private static ClearTextDelegate delClear = new ClearTextDelegate(tsClear);
        private static EnableDelegate delEnable = new EnableDelegate(tsEnable);
        private static VisibleDelegate delVisible = new VisibleDelegate(tsVisible);
        private static SetImageIndexDelegate delSetImageIndex = new SetImageIndexDelegate(tsSetImageIndex);
        private static SetDataSourceDelegate delSetDataSource = new SetDataSourceDelegate(tsSetDataSource);
        private static SetFirstDisplayedScrollingRowIndexDelegate delSetFirstDisplayedScrollingRowIndex = new SetFirstDisplayedScrollingRowIndexDelegate(tsSetFirstDisplayedScrollingRowIndex);


        private static void tsInvalidate(Control ctrl)
        {
            ctrl.Invalidate();
        }

        private static void tsSetText(Control ctrl, string text)
        {
            ctrl.Text = text;
        }

        private static void tsAppendText(Control ctrl, string text)
        {
            // Only a TextBox is appended to; any other control type is silently left unchanged.
            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).AppendText(text);
            }
        }

        /// <summary>
        /// Clearing, like appending, affects only a TextBox.
        /// </summary>
        private static void tsClear(Control ctrl)
        {
            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Clear();
            }
        }

        private static void tsEnable(Control ctrl, bool enable)
        {
            ctrl.Enabled = enable;
        }

        private static void tsVisible(Control ctrl, bool show)
        {
            ctrl.Visible = show;
        }
        private static void tsSetImageIndex(TreeNode node, int index)
        {
            // Setting both indexes keeps the node's icon the same whether or not the node is
            // selected.
            node.ImageIndex = index;
            node.SelectedImageIndex = index;
        }


        private static void tsSetDataSource(DataGridView dgv, BindingSource bs)
        {
            dgv.DataSource = bs;
        }

        private static void tsSetFirstDisplayedScrollingRowIndex(DataGridView dgv, int index)
        {
            // The index is passed through unchecked, so an invalid row index surfaces here as an
            // exception from the grid.
            dgv.FirstDisplayedScrollingRowIndex = index;
        }


        public static void Invalidate(Control ctrl)
        {
            // InvokeRequired is false on the owning thread, so the change is applied at once
            // without marshalling.
            if (!ctrl.InvokeRequired)
            {
                tsInvalidate(ctrl);
                return;
            }

            // Invoke is synchronous: the caller waits until the UI thread has run the setter, and
            // an exception thrown there is rethrown to the caller.
            if (delInvalidate != null)
                ctrl.Invoke(delInvalidate, ctrl);
        }

        public static void SetText(Control ctrl, string text)
        {
            if (!ctrl.InvokeRequired)
            {
                tsSetText(ctrl, text);
                return;
            }

            if (delSetText != null)
                ctrl.Invoke(delSetText, ctrl, text);
        }

        public static void AppendText(Control ctrl, string text)
        {
            if (!ctrl.InvokeRequired)
            {
                tsAppendText(ctrl, text);
                return;
            }

            if (delAppendText != null)
                ctrl.Invoke(delAppendText, ctrl, text);
        }

        public static void Clear(Control ctrl)
        {
            if (!ctrl.InvokeRequired)
            {
                tsClear(ctrl);
                return;
            }

            if (delClear != null)
                ctrl.Invoke(delClear, ctrl);
        }

        public static void Enable(Control ctrl, bool enable)
        {
            if (!ctrl.InvokeRequired)
            {
                tsEnable(ctrl, enable);
                return;
            }

            if (delEnable != null)
                ctrl.Invoke(delEnable, ctrl, enable);
        }

        public static void Visible(Control ctrl, bool visible)
        {
            if (!ctrl.InvokeRequired)
            {
                tsVisible(ctrl, visible);
                return;
            }

            if (delVisible != null)
                ctrl.Invoke(delVisible, ctrl, visible);
        }

         public static void SetImageIndex(TreeNode node, int index)
        {
            // A TreeNode is not a Control, so its TreeView decides which thread must apply the
            // change; the node must already belong to a tree.
            TreeView tree = node.TreeView;

            if (!tree.InvokeRequired)
            {
                tsSetImageIndex(node, index);
                return;
            }

            if (delSetImageIndex != null)
                tree.Invoke(delSetImageIndex, node, index);
        }

        /// <summary>
        /// Assigning the BindingSource replaces any earlier data source of the grid.
        /// </summary>
        public static void SetDataSource(DataGridView dgv, BindingSource bs)
        {
            if (!dgv.InvokeRequired)
            {
                tsSetDataSource(dgv, bs);
                return;
            }

            if (delSetDataSource != null)
                dgv.Invoke(delSetDataSource, dgv, bs);
        }

        public static void SetFirstDisplayedScrollingRowIndex(DataGridView dgv, int index)
        {
            if (!dgv.InvokeRequired)
            {
                tsSetFirstDisplayedScrollingRowIndex(dgv, index);
                return;
            }

            if (delSetFirstDisplayedScrollingRowIndex != null)
                dgv.Invoke(delSetFirstDisplayedScrollingRowIndex, dgv, index);
        }

    }
}
