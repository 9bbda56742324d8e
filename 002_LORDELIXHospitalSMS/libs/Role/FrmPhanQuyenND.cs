/*
 * Edits which ribbon commands each account may use in one module. The constructor copies the
 * ribbon into a three-level checkbox tree of tab, group and command, skipping tabs whose Key
 * appears in the semicolon-separated strTabBoQua. Picking an account ticks the commands stored for
 * it in current.phanquyen. Lưu replaces that account's rows for the module with the ticked
 * commands and writes a log line.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using LibraryApp;

namespace Role
{
    /// <summary>Per-user menu permissions: the ribbon's commands ticked for an account in a module.</summary>
    public class FrmPhanQuyenND : Form
    {
        readonly ListBox lstTaiKhoan = new ListBox { Name = "lstTaiKhoan", Dock = DockStyle.Left, Width = 160 };
        readonly TreeView tvwMenu = new TreeView { Name = "tvwMenu", Dock = DockStyle.Fill, CheckBoxes = true };
        readonly string strModule, strTaiKhoan, strMayTinh;

        public FrmPhanQuyenND(Ribbon ribbon, string strTabBoQua, string strModule, string strTaiKhoan, string strMayTinh)
        {
            Text = "Phân quyền người dùng";
            this.strModule = strModule;
            this.strTaiKhoan = strTaiKhoan;
            this.strMayTinh = strMayTinh;
            foreach (RibbonTab tab in ribbon.Tabs.Where(t => !strTabBoQua.Split(';').Contains(t.Key)))
            {
                TreeNode nodTab = tvwMenu.Nodes.Add(tab.Text);
                foreach (RibbonGroup grp in tab.Groups)
                {
                    TreeNode nodGrp = nodTab.Nodes.Add(grp.Text);
                    // The node's Name is the command's Key, which is the value matched against and
                    // stored as makey.
                    foreach (CommandBase cmd in grp.Commands) nodGrp.Nodes.Add(cmd.Key, cmd.Text);
                }
            }
            tvwMenu.ExpandAll();
            foreach (DataRow r in Postgres.GetTable("SELECT taikhoan FROM current.nguoidung ORDER BY taikhoan").Rows) lstTaiKhoan.Items.Add(r[0]);
            lstTaiKhoan.SelectedIndexChanged += delegate { HienQuyen(); };
            var btnLuu = new Button { Text = "Lưu", Dock = DockStyle.Bottom };
            btnLuu.Click += delegate { Luu(); };
            Controls.Add(tvwMenu);
            Controls.Add(lstTaiKhoan);
            Controls.Add(btnLuu);
        }

        /// <summary>
        /// Only the third-level nodes, the commands, are returned, so ticks on tab or group nodes
        /// are never stored.
        /// </summary>
        IEnumerable<TreeNode> Lenh() => tvwMenu.Nodes.Cast<TreeNode>().SelectMany(t => t.Nodes.Cast<TreeNode>()).SelectMany(g => g.Nodes.Cast<TreeNode>());

        void HienQuyen()
        {
            var keys = Postgres.GetTable("SELECT makey FROM current.phanquyen WHERE module = @p0 AND taikhoan = @p1", strModule, lstTaiKhoan.SelectedItem)
                .Rows.Cast<DataRow>().Select(r => r[0] + "").ToList();
            // Unticks every command not stored for the account, so no ticks carry over from the
            // previously selected account.
            foreach (TreeNode nod in Lenh()) nod.Checked = keys.Contains(nod.Name);
        }

        void Luu()
        {
            // Does nothing when no account is selected.
            if (lstTaiKhoan.SelectedItem == null) return;
            string[] keys = Lenh().Where(n => n.Checked).Select(n => n.Name).ToArray();
            // Deletes and re-inserts in one command, with unnest giving one row per key. With
            // nothing ticked, the account ends up with no rows for the module. The INSERT has no
            // column list, so it relies on the table's column order being module, account, key.
            Postgres.ExecuteSQL("DELETE FROM current.phanquyen WHERE module = @p0 AND taikhoan = @p1; INSERT INTO current.phanquyen SELECT @p0, @p1, unnest(@p2)",
                strModule, lstTaiKhoan.SelectedItem, keys);
            Postgres.GhiNhatKy(strTaiKhoan, strMayTinh, "Phân quyền " + strModule + " cho " + lstTaiKhoan.SelectedItem + ": " + string.Join(", ", keys));
        }
    }
}
