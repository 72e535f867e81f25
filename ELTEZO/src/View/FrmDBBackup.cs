using System;
using System.IO;
using System.Windows.Forms;
using JYCommon;

namespace ELTEZO.View
{
    /// <summary>
    /// 数据备份: copies ELTEZO.db into db/Sqlite/Backup, where FrmDataRevert lists it.
    /// </summary>
    public partial class FrmDBBackup : DevExpress.XtraEditors.XtraForm
    {
        public FrmDBBackup()
        {
            InitializeComponent();
            txtFileName.Text = DateTime.Now.ToString("yyyyMMddHHmmss") + ".db";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string backup = Path.Combine(Path.GetDirectoryName(SQLiteHelper.DbFile), "Backup");
                Directory.CreateDirectory(backup);
                // An existing backup of the same name is not overwritten: File.Copy throws and the
                // message shows why.
                File.Copy(SQLiteHelper.DbFile, Path.Combine(backup, txtFileName.Text.Trim()));
                MessageBox.Show("数据库已经备份");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
