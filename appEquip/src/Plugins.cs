/*
 * Lets a host open a FrmappEquip form docked in a DockPanel and read fixed descriptive strings
 * about it through the IPugins contract. The form is kept in f, which is only assigned by Show, so
 * Activate, Hide and Dispose need Show to have been called first.
 */
using System;
using JYKernel;
using WeifenLuo.WinFormsUI.Docking;

namespace appEquip
{
    [Serializable]
    public class Plugins : IPugins
    {
      FrmappEquip  f;
        #region IPugins 成员


        /// <summary>
        /// Every call builds a new form and overwrites f, and frmname becomes the window caption.
        /// </summary>
        public void Show(DockPanel dockPanel, DockState state, string frmname, string[] param)
        {
            f = new FrmappEquip();
            f.Text = frmname;
            f.Show(dockPanel, state); 
        }

        public void Activate()
        {
            f.Activate();
        }

        public void Dispose()
        {
            f.Close();
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        public void Hide()
        {
            f.Close(); 
        }

        public string Name
        {
            get { return "应用程序设定"; }
        }

        public string Version
        {
            get { return "2.0.0.1"; }
        }

        public string Manufacturer
        {
            get { return "示例厂商"; }
        }

        public string Description
        {
            get { return "用于显示用户界面"; }
        }

        public string TCode
        {
            get { return "YHZL"; }
        }

        public string FrmUrl
        {
            get { return "appEquip.dll"; }
        }

        #endregion

    }
}
