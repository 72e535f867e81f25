/*
 * Lets a user whose authority is below 1 assign functions to one user group and save them. The
 * left tree lists groups from table 0 of RoleTable("A", 0), and the right tree lists functions
 * from table 1. Checking a group loads that group's existing functions with RoleTable("B", id) and
 * checks the matching function nodes. After Change, function checks cascade to child and parent
 * nodes. Save calls RoleExec "1" for the group, then RoleExec "2" for each checked non-root
 * function, and returns to browse state with a reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using JYBLL;
using JYMethord;
using WeifenLuo.WinFormsUI.Docking;

namespace sysUserRole {
    public partial class FrmsysUserRole : DockContent {
        /// <summary>
        /// Starts at 0, meaning not editing; tsChange sets 2, and save and waiver reset it to 0.
        /// </summary>
        int FormEditType;
        /// <summary>
        /// Set only when a group node is checked, so it stays 0 until then; save uses it as the
        /// group ID.
        /// </summary>
        private Int32 m_seluserid;
        private string m_selusername;

        private DataTable dt_UserGrouprSel = new DataTable();
        private DataTable dt_FunctionSel = new DataTable();
        /// <summary>
        /// FunctionID rows for the selected group, read by FindTreeView to pre-check function
        /// nodes.
        /// </summary>
        private DataTable dt_ExistsRole = new DataTable();
        /// <summary>
        /// Read once at construction; the Load handler closes the form for any value of 1 or more.
        /// </summary>
        private int userAuthority = LoginUser.Authority;
        /// <summary>
        /// Guards cascading in tvFunction_AfterCheckNode. SetSubNodeCheck clears it, and the
        /// handler sets it back to true after all three cascade calls finish.
        /// </summary>
        bool m_SetClick = true;

        public FrmsysUserRole() {
            InitializeComponent();
        }

        private void FrmUserRole_Load(object sender, EventArgs e) {
            if (userAuthority >= 1) {
                MessageBox.Show("用户权限不够", "禁止操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void FrmUserRole_Shown(object sender, EventArgs e) {
            this.ShowDBInfo();
            this.EnableOrDisableEdit(false);
        }

        /// <summary>
        /// 在编辑或浏览状态下设置工具栏按钮的可用性
        /// </summary>
        /// <param name="IsEdit">编辑状态(true)/浏览状态(false)</param>
        private void EnableOrDisableEdit(bool IsEdit) {
            //编辑状态
            if (IsEdit == true) {
                // In edit state only Save and Waiver are enabled, so refresh and close wait until
                // the edit ends.
                tsRefrush.Enabled = false;
                tsCreate.Enabled = false;
                tsChange.Enabled = false;
                tsDelete.Enabled = false;
                tsClose.Enabled = false;
                tsSave.Enabled = true;
                tsWaiver.Enabled = true;
            }
            //浏览状态
            else {
                tsRefrush.Enabled = true;
                // Create and Delete stay disabled in both states.
                tsCreate.Enabled = false;
                tsChange.Enabled = true;
                tsDelete.Enabled = false;
                tsClose.Enabled = true;
                tsSave.Enabled = false;
                tsWaiver.Enabled = false;
            }
        }

        #region 显示数据库信息

        /// <summary>
        /// 显示数据库信息
        /// </summary>
        public void ShowDBInfo() {
            //显示权限列表
            tvUserGroup.DataSource = null;
            // Both trees are unbound before the new tables are fetched and rebound.
            tvFunction.DataSource = null;

            //显示人员列表
            DataSet ds = new sys_RoleManager().RoleTable("A", 0);
            // Table 0 holds the groups and table 1 holds the functions; both replace the previous
            // tables.
            dt_UserGrouprSel = ds.Tables[0];
            dt_FunctionSel = ds.Tables[1];

            tvUserGroup.KeyFieldName = "ID";
            tvUserGroup.ParentFieldName = "";
            tvUserGroup.DataSource = dt_UserGrouprSel;
            tvUserGroup.ExpandAll();

            // These columns stay readable through GetValue, which FindTreeView and
            // FindTreeViewChecked use for "ID".
            dt_FunctionSel.Columns["ID"].ColumnMapping = MappingType.Hidden;
            dt_FunctionSel.Columns["GroupID"].ColumnMapping = MappingType.Hidden;
            dt_FunctionSel.Columns["GroupName"].ColumnMapping = MappingType.Hidden;

            // Replaces the designer's Name/GroupName hierarchy with the KeyField/ParentField
            // columns of the fetched table.
            tvFunction.KeyFieldName = "KeyField";
            tvFunction.ParentFieldName = "ParentField";
            tvFunction.DataSource = dt_FunctionSel;
            tvFunction.ExpandAll();
        }

        #endregion

        private void advBandedGridViewList_DoubleClick(object sender, EventArgs e) {
        }

        #region 工具栏

        #region 刷新
        private void tsRefrush_ItemClick(object sender, ItemClickEventArgs e) {
            ShowDBInfo();
        }
        #endregion

        #region 创建
        private void tsCreate_ItemClick(object sender, ItemClickEventArgs e) {
        }
        #endregion

        #region 修改
        private void tsChange_ItemClick(object sender, ItemClickEventArgs e) {
            FormEditType = 2;
            EnableOrDisableEdit(true);
        }
        #endregion

        #region 删除
        private void tsDelete_ItemClick(object sender, ItemClickEventArgs e) {

        }
        #endregion

        #region 保存
        private void tsSave_ItemClick(object sender, ItemClickEventArgs e) {
            // FormEditType is 0 when Change was not clicked, so nothing is written.
            if (FormEditType == 0) {
                return;
            }
            DialogResult myresult = MessageBox.Show("确定需要改变【" + m_selusername + "】的权限吗？确定请点击OK", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (myresult == DialogResult.OK) {
                // The group-wide "1" call runs once before the per-node "2" calls made by
                // FindTreeViewChecked.
                new sys_RoleManager().RoleExec("1", m_seluserid, 0);
                foreach (TreeListNode tn in tvFunction.Nodes) {
                    this.FindTreeViewChecked(tn, m_seluserid);
                }
                MessageBox.Show("权限设置成功！", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // This runs for OK and for Cancel alike, so after a cancel the reload discards the
            // unsaved checks.
            FormEditType = 0;
            EnableOrDisableEdit(false);
            ShowDBInfo();
        }
        #endregion

        #region 放弃
        private void tsWaiver_ItemClick(object sender, ItemClickEventArgs e) {
            FormEditType = 0;
            EnableOrDisableEdit(false);
            ShowDBInfo();
        }
        #endregion

        #region 关闭窗口
        private void tsClose_ItemClick(object sender, ItemClickEventArgs e) {
            // The form is disposed before Close is called.
            this.Dispose();
            this.Close();
        }
        #endregion

        #region 子节点跟随父节点选中或取消

        /// <summary>
        /// 子节点跟随父节点选中或取消
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetSubNodeCheck(TreeListNode node, bool check) {
            // Set on every recursive call and left false; only the AfterCheckNode handler restores
            // it.
            m_SetClick = false;
            foreach (TreeListNode tn in node.Nodes) {
                tn.Checked = check;
                this.SetSubNodeCheck(tn, check);
            }
        }
        #endregion

        #region 递归选中所有父节点

        /// <summary>
        /// 递归选中所有父节点
        /// </summary>
        /// <param name="node"></param>
        private void SetParentCheck(TreeListNode node) {
            // Walks upward while each node is checked; for example, a checked grandchild checks
            // its parent and then its grandparent.
            if (node.ParentNode != null && node.Checked == true) {
                node.ParentNode.Checked = true;
                this.SetParentCheck(node.ParentNode);
            }
        }
        #endregion

        #region 递归取消未选中父节点

        /// <summary>
        /// 递归取消未选中父节点
        /// </summary>
        /// <param name="node"></param>
        private void SetParentNotCheck(TreeListNode node) {
            // A parent is unchecked only when none of its children is checked. With children A and
            // B both checked, unchecking A leaves the parent checked; unchecking B as well
            // unchecks the parent and continues upward.
            if (node.Checked == false) {
                if (node.ParentNode != null) {
                    foreach (TreeListNode tn in node.ParentNode.Nodes) {
                        if (tn.Checked == true) {
                            return;
                        }
                    }
                    node.ParentNode.Checked = false;
                    this.SetParentNotCheck(node.ParentNode);
                }
            }
        }

        #endregion

        #region 取消选中

        /// <summary>
        /// Clears each node, then re-checks level-1 nodes whose ID matches a trimmed FunctionID in
        /// dt_ExistsRole. After recursing into each child, it calls SetParentCheck on that child,
        /// so a checked child also checks its ancestors. Root nodes become checked only through
        /// their children.
        /// </summary>
        private void FindTreeView(TreeListNode tn) {
            tn.Checked = false;
            string strID = tn.GetValue("ID").ToString();

            if (tn.Level == 1) {
                for (int i = 0; i < dt_ExistsRole.Rows.Count; i++) {
                    if (dt_ExistsRole.Rows[i]["FunctionID"].ToString().Trim() == strID) {
                        tn.Checked = true;
                    }
                }
            }
            foreach (TreeListNode t in tn.Nodes) {
                this.FindTreeView(t);
                this.SetParentCheck(t);
            }
        }
        #endregion

        #region 保存选中

        /// <summary>
        /// Root nodes are never saved, even when checked. Recursion continues into children
        /// whatever the node's own state, so a checked child under an unchecked parent is still
        /// saved.
        /// </summary>
        private void FindTreeViewChecked(TreeListNode tn, Int32 UserGroupID) {
            int FunctionID = 0;
            if (tn.Checked == true && tn.ParentNode != null) {
                FunctionID = Convert.ToInt32(tn.GetValue("ID"));
                new sys_RoleManager().RoleExec("2", UserGroupID, FunctionID);
            }

            foreach (TreeListNode t in tn.Nodes) {
                this.FindTreeViewChecked(t, UserGroupID);
            }
        }
        #endregion

        #region 选中菜单列变化

        private void tvFunction_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
            // BeginUpdate and EndUpdate wrap the cascade so the tree repaints once.
            tvFunction.BeginUpdate();
            // Cascading happens only while m_SetClick is true.
            if (m_SetClick == true) {
                SetSubNodeCheck(e.Node, e.Node.Checked);
                SetParentCheck(e.Node);
                SetParentNotCheck(e.Node);
                m_SetClick = true;
            }

            tvFunction.EndUpdate();
        }

        #endregion

        #region 选中的权限列表变化

        private void tvUserGroup_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
            // Stores the group ID and name for the save prompt and for RoleExec.
            m_seluserid = Convert.ToInt32(e.Node.GetValue("ID"));
            m_selusername = e.Node.GetValue("Name").ToString();
            // Table 0 of the "B" query lists that group's assigned FunctionIDs.
            dt_ExistsRole = new sys_RoleManager().RoleTable("B", m_seluserid).Tables[0];

            foreach (TreeListNode tn in tvFunction.Nodes) {
                this.FindTreeView(tn);
            }

            //锁定选中项
            foreach (TreeListNode tn in tvUserGroup.Nodes) {
                if (Convert.ToInt32(tn.GetValue("ID")) != m_seluserid) {
                    tn.Checked = false;
                }
            }
        }

        #endregion

        #endregion
    }
}
