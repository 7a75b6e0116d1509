using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.OutpatientEMR.Common.Util
{
    public static class OutpatientEMRUtil
    {
        /// <summary>
        /// 设置门诊电子病历的系统代码
        /// </summary>
        public static void SetSystemCodeOutpatientEMR()
        {
            AllSystemCode.SYS_Code = "MZDZBL";
        }

        /// <summary>
        /// 连接服务：服务地址是程序目录下的数据文件
        /// </summary>
        public static void StartSystemOutpatientEMR(string systemCode)
        {
            GetOutPutDataFromService.Connect(Path.Combine(ProgramPath, GetSetting("ServiceAddress")));
        }

        /// <summary>
        /// 升级目录中有更高版本的 OutpatientEMR.exe 时提示用户；错误只记日志
        /// </summary>
        public static void StartUpdate()
        {
            try
            {
                string updatePath = GetSetting("UpdatePath");
                string file = Path.Combine(updatePath, "OutpatientEMR.exe");
                if (updatePath == "" || !File.Exists(file))
                {
                    return;
                }
                Version newVersion = AssemblyName.GetAssemblyName(file).Version;
                if (newVersion > typeof(OutpatientEMRUtil).Assembly.GetName().Version)
                {
                    // Forms draw on one thread only: the notice goes to the thread of the first open form.
                    Form owner;
                    while ((owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.IsDisposed)) == null)
                    {
                        Thread.Sleep(100);
                    }
                    owner.BeginInvoke((MethodInvoker)(() =>
                        MessageBoxX.Show("门诊电子病历有新版本 " + newVersion + "，请退出后升级。", file, "门诊电子病历", MessageBoxIconX.Information)));
                }
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "检查更新");
            }
        }

        /// <summary>
        /// 嵌入启动时 secondPath 是本程序的目录，宿主程序的配置不是本程序的
        /// </summary>
        static string ProgramPath
        {
            get { return string.IsNullOrEmpty(SystemUtil.secondPath) ? AppDomain.CurrentDomain.BaseDirectory : SystemUtil.secondPath; }
        }

        static string GetSetting(string name)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(ProgramPath, "OutpatientEMR.exe.config") };
            KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[name];
            return setting == null ? "" : setting.Value;
        }
    }
}
