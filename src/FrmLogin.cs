using System.Windows.Forms;

namespace Com.Obvivio.OutpatientEMR.Main
{
    /// <summary>
    /// 登录：输入工号和密码，确定或取消关闭对话框
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return TxtUser.Text.Trim(); }
        }

        public string UserPassword
        {
            get { return TxtPassword.Text; }
        }
    }
}
