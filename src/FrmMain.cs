using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Main.manager;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.OutpatientEMR.Main
{
    /// <summary>
    /// 门诊电子病历主窗口：登录、选择登录科室，显示未读系统消息，打开基础病种和系统信息
    /// </summary>
    public partial class FrmMain : Form
    {
        string caption = "门诊电子病历";
        public string[] args;
        string userName;
        string userPassword;
        string deptId;

        public FrmMain()
        {
            InitializeComponent();
        }

        public FrmMain(string userName, string userPassword, string deptId) : this()
        {
            this.userName = userName;
            this.userPassword = userPassword;
            this.deptId = deptId;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // 参数：工号 密码 [科室编号]
                if (userName == null && args != null && args.Length >= 2)
                {
                    userName = args[0];
                    userPassword = args[1];
                    deptId = args.Length > 2 ? args[2] : null;
                }
                DataTable depts = Login();
                if (depts == null || !SelectDept(depts))
                {
                    this.Close();
                    return;
                }
                this.Text = caption + " - " + SystemUtil.deptName + " - " + SystemUtil.userName;
                RefreshMessages();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 登录：没有工号或登录失败时由登录窗口输入；取消返回 null
        /// </summary>
        private DataTable Login()
        {
            while (true)
            {
                if (string.IsNullOrEmpty(userName))
                {
                    using (FrmLogin frm = new FrmLogin())
                    {
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            return null;
                        }
                        userName = frm.UserName;
                        userPassword = frm.UserPassword;
                    }
                }
                try
                {
                    return CommonHandler.Login(userName, userPassword);
                }
                catch (ServiceException se)
                {
                    MessageBox.Show(se.ErrMsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    userName = null;
                }
            }
        }

        /// <summary>
        /// 选择登录科室；给定的科室编号是用户的科室之一时只列出它
        /// </summary>
        private bool SelectDept(DataTable depts)
        {
            ArrayList deptlist = new ArrayList();
            foreach (DataRow row in depts.Rows)
            {
                string[] dept = new[] { "Bmmc00", "Bmbh00", "Dyzyks", "Bktszx", "Jdbh01" }.Select(c => Convert.ToString(row[c])).ToArray();
                DictionaryEntry item = new DictionaryEntry(dept[0], dept);
                if (dept[1] == deptId)
                {
                    deptlist = new ArrayList { item };
                    break;
                }
                deptlist.Add(item);
            }
            using (FrmDeptSelect frm = new FrmDeptSelect(Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()), deptlist))
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        private void RefreshMessages()
        {
            string loginDept = CommonUIUtil.GetCurUserContext().getLoginBmbh00();
            ArrayList messages = SystemMessageManager.getInstance().GetMessage(loginDept, SystemUtil.userId, "");
            this.LstMessage.DataSource = messages ?? new ArrayList();
            this.LstMessage.DisplayMember = "Xxnr00";
            this.LblCount.Text = "未读消息：" + SystemMessageManager.getInstance().GetMessageCount(loginDept, SystemUtil.userId) + " 条";
        }

        /// <summary>
        /// 双击消息标为已读
        /// </summary>
        private void LstMessage_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string msg = "";
                if (this.LstMessage.SelectedItem != null && SystemMessageManager.getInstance().InsertMessage(this.LstMessage.SelectedItem,
                    CommonUIUtil.GetCurUserContext().getLoginBmbh00(), Convert.ToString(SystemUtil.userId), ref msg))
                {
                    RefreshMessages();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void BtnJcbb_Click(object sender, EventArgs e)
        {
            try
            {
                new JcbbHandler().ShowMyJCBB(userName);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void BtnXtxx_Click(object sender, EventArgs e)
        {
            try
            {
                new JcbbHandler().ShowMyXTXX(userName);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            SystemUtil.LogError(ex, "");
        }
    }
}
