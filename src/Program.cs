/*
 * Starts the outpatient EMR client in one of two ways: Main runs the login path as a standalone
 * WinForms process, and startMain lets a host program open FrmMain with the user, password,
 * department and directory already supplied. Both paths set SystemUtil.secondPath, then set the
 * system code and start the system through OutpatientEMRUtil before the form is built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using System.Threading;

namespace Com.Obvivio.OutpatientEMR.Main
{
    public static class Program
    {
        static System.Windows.Forms.Timer sqliteTime = null;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        public static void startMain(string userName, string userPassword, string deptId, string dir)
        {
            SystemUtil.secondPath = dir;
            OutpatientEMRUtil.SetSystemCodeOutpatientEMR();
            OutpatientEMRUtil.StartSystemOutpatientEMR(AllSystemCode.SYS_Code);
            FrmMain frmMain = new FrmMain(userName, userPassword, deptId);
            // ShowDialog blocks the caller until the form closes, so the host program gets control
            // back only then.
            frmMain.ShowDialog();
        }

        public static void startLogin(string[] args)
        {
            SystemUtil.secondPath = "";
            // The update check runs on a background thread so startup is not held up, and it does
            // not keep the process alive after the main form closes.
            Thread TUPDATE = new Thread(StartUpdate);
            TUPDATE.IsBackground = true;
            TUPDATE.Start();
            OutpatientEMRUtil.SetSystemCodeOutpatientEMR();
            OutpatientEMRUtil.StartSystemOutpatientEMR(AllSystemCode.SYS_Code);

            //加载时设置有偏差而替换系统时间
            SystemUtil.modify_systemDate();
            
            // Both settings must be applied before any window is created in the process.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form frmMain = new FrmMain
                 {
                     args=args
                 };
            Application.Run(frmMain);
        }

        public static void StartUpdate()
        {
            OutpatientEMRUtil.StartUpdate();
        }

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                startLogin(args);
            }
            catch (ServiceException se)
            {               
                // Service errors are caught first so their own message and detail are shown; any
                // other exception shows its message, with the full exception text as the detail.
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "门诊电子病历", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {                
                MessageBoxX.Show(ex.Message, ex.ToString(), "门诊电子病历", MessageBoxIconX.Error);
            }
        }
    }
}
