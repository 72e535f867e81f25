/*
 * Shows the files in the backup folder and lets the user restore one over the live database or
 * delete it from a right-click menu. Loading the form fills the list. The popup opens only when a
 * right-click with no modifier keys lands on an item. Both menu actions read the first selected
 * item's Tag, act on that file, then rebuild the list in finally.
 */
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JYNETWidget;

namespace ELTEZO.View
{
    public partial class FrmDataRevert : DevExpress.XtraEditors.XtraForm
    {
       
        /// <summary>
        /// Both paths end in a backslash, so a bare file name is appended directly to build a full
        /// path.
        /// </summary>
        public string fPath = AppDomain.CurrentDomain.BaseDirectory+"db\\Sqlite\\" ;
        public string fdbkPath = AppDomain.CurrentDomain.BaseDirectory+"db\\Sqlite\\Backup\\" ;


        public FrmDataRevert()
        {
            InitializeComponent();
        }

        private void FrmDataRevert_Load(object sender, EventArgs e)
        {
            ShowFileInfo();
        }

        /// <summary>
        /// 显示数据库备份文件
        /// </summary>
        private void ShowFileInfo()
        {
            // Throws DirectoryNotFoundException if the Backup folder does not exist.
            string[] files = Directory.GetFiles(fdbkPath);
            vlistBackup.Items.Clear();
            vlistBackup.Groups.Clear();
            foreach (string file in files)
            {
                // Keeps only the name after the last backslash, e.g. "...\Backup\a.db" becomes
                // "a.db". Tag holds the same name, so the handlers can join it back onto fdbkPath.
                var newFileName = file.Substring(file.LastIndexOf("\\") + 1);
                var listViewItem = new ListViewItem();
                listViewItem.ImageIndex = 0;
                listViewItem.StateImageIndex = 0;
                listViewItem.Text = newFileName;
                listViewItem.Tag = newFileName;
                vlistBackup.Items.Add(listViewItem);
            }
        }


        /// <summary>
        /// 数据库文件还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRecover_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItems[0] throws, and the catch shows that message
                // instead of copying.
                var dbFile = vlistBackup.SelectedItems[0].Tag;
                var oldFileName = dbFile.ToString();
                var newFileName = "ELTEZO.db";
                // Overwrite is true, so the backup replaces the live ELTEZO.db in place; the
                // backup itself stays in the Backup folder.
                File.Copy(fdbkPath + oldFileName, fPath + newFileName, true);

                MessageBox.Show("数据库已经还原");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the list always matches the folder
                // afterwards.
                ShowFileInfo();
            }
        }

        /// <summary>
        /// 数据库文件删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var dbFile = vlistBackup.SelectedItems[0].Tag;
                var dbFileName = dbFile.ToString();
                File.Delete(fdbkPath + dbFileName);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ShowFileInfo();
            }
        }


        private void vlistEquip_MouseUp(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, which is where ShowPopup places the menu.
            // e.X and e.Y are client coordinates, used for the hit test below.
            var p = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.None)
            {
                var item = vlistBackup.GetItemAt(e.X, e.Y);
                // A right-click on empty space shows no menu.
                if (item == null)
                {
                    return;
                }
                pMenuBackup.ShowPopup(p);
            }

        }
    }
}
