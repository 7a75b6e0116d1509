/*
 * Shows a dialog for picking the login department from a list the caller supplies, and records the
 * choice. The constructor binds the list to the combo box and preselects an item. Confirming, by
 * the button or by Enter, copies the chosen department's fields into the current user context and
 * then into the static fields of SystemUtil. It then calls CommonHandler.AddXt_xtrz00 and closes
 * the dialog with OK. Cancel closes it with Cancel, and each handler shows and logs its own
 * exceptions instead of passing them on.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;


namespace Com.Obvivio.OutpatientEMR.Main
{
    public partial class FrmDeptSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used as the title of every message box this form shows.
        /// </summary>
        string caption = "选择登录科室";
        int userId;
        ArrayList deptlist = new ArrayList();
        /// <summary>
        /// Rebuilt from the current selection on each read, so it returns null while nothing is
        /// selected and leaves Jdbh01 null when the array has only four entries.
        /// </summary>
        public DepartmentRightEntity selectedDept 
        {
            get{
                // The list items are DictionaryEntry pairs; Value is {Bmmc00, Bmbh00, Dyzyks, Bktszx[, jdbh01_ks]}.
                string[] dept = (string[])CmbDept.SelectedValue;
                return dept == null ? null : new DepartmentRightEntity { Bmmc00 = dept[0], Bmbh00 = dept[1], Dyzyks = dept[2], Bktszx = dept[3], Jdbh01 = dept.Length > 4 ? dept[4] : null };
            }        
        }
        public FrmDeptSelect(int userId, ArrayList deptlist)
        {
            InitializeComponent();
            try
            {
                // Every item must be a DictionaryEntry whose Value is a string array, because both
                // selectedDept and BtnOk_Click cast SelectedValue to string[].
                this.CmbDept.DataSource = deptlist;
                this.CmbDept.ValueMember = "Value";
                this.CmbDept.DisplayMember = "Key";
                // An empty list makes this index throw, so the catch reports it and the dialog
                // opens with nothing selected.
                object cItem = CmbDept.Items[0];
                // Looks for this machine's IP as a whole address in the parameter text, so that
                // 10.0.0.1 does not match 10.0.0.12. If no item matches the name below, the first
                // item stays selected.
                if (Regex.IsMatch(SystemUtil.GetSystemParameter("YS_VIPKSIP", ""), @"(?<![\d.])" + Regex.Escape(SystemUtil.IPAddress) + @"(?![\d.])"))//VIP所在IP开vip门诊的主管
                {
                    foreach (object cboItem in CmbDept.Items)
                    {
                        // The Key must match exactly, and the break keeps the first match.
                        if (((DictionaryEntry)cboItem).Key.ToString() == "高级专家门诊部")
                        {
                            cItem = cboItem;
                            break;
                        }
                    }
                }
                this.CmbDept.SelectedItem = cItem;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void CmbDept_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                
                // Enter confirms the current department; other keys move in the list.
                if (e.KeyCode == Keys.Enter)
                {
                    // Passing null is enough because BtnOk_Click never reads its EventArgs.
                    BtnOk_Click(BtnOk, null);//按下enter也响应
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // This is -1 when the list is empty.
                if (this.CmbDept.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择科室！", caption, MessageBoxButtons.OK);
                    return;
                }
                string[] returnVal =  (string[])CmbDept.SelectedValue;
                // The context is filled first, because the lines below read these values back from
                // it.
                CommonUIUtil.GetCurUserContext().setLoginBmbh00(returnVal[1]);
                CommonUIUtil.GetCurUserContext().setLoginDyzyks(returnVal[2]);
                CommonUIUtil.GetCurUserContext().setLoginBktszx(returnVal[3]);
                CommonUIUtil.GetCurUserContext().setLoginBmmc00(returnVal[0]);
                if (returnVal.Length > 4)
                {
                    // Without a fifth entry, jdbh01_ks keeps whatever value it held before.
                    SystemUtil.jdbh01_ks = returnVal[4];
                }
                
                #region 设置健康体检所需参数
                // A department number that is not numeric throws here. The catch then leaves the
                // dialog open, but the context above has already been changed.
                SystemUtil.giSjghks = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());

                SystemUtil.userName = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                SystemUtil.userId = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                SystemUtil.deptName = CommonUIUtil.GetCurUserContext().getLoginBmmc00();
                SystemUtil.deptId = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                SystemUtil.wsxysh = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getWsxysh());
                #endregion

                CommonHandler.AddXt_xtrz00();
                // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
    }
}
