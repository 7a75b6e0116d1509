// Stand-in for Com.Obvivio.PubSystem.Common, the maker's shared framework, which can't be had here:
// only the members that the program calls, working on the server stand-in's data (HisServer.cs).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    public class ServiceException : Exception
    {
        public string ErrMsg { get; }
        public string ErrInfo { get; }

        public ServiceException(string errMsg, string errInfo) : base(errMsg)
        {
            ErrMsg = errMsg;
            ErrInfo = errInfo;
        }
    }
}

namespace Com.Obvivio.PubSystem.Common.MedicalSystemCode
{
    public static class AllSystemCode
    {
        public static string SYS_Code;
    }
}

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    public static class GetOutPutDataFromService
    {
        /// <summary>Points the service at its data and checks that it answers.</summary>
        public static void Connect(string address)
        {
            HisServer.DataFile = address;
            HisServer.Load();
        }

        public static object GetSelectObject(string code, object dto)
        {
            return HisServer.Select(code, dto);
        }
    }
}

namespace Com.Obvivio.PubSystem.Common.Util
{
    public static class SystemUtil
    {
        public static string secondPath, deptName, userName, jdbh01_ks;
        public static int giSjghks, userId, deptId, wsxysh;

        public static string IPAddress
        {
            get { return Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString(); }
        }

        /// <summary>The value of the server's system parameter, or the default when it has none.</summary>
        public static string GetSystemParameter(string name, string defaultValue)
        {
            XElement row = HisServer.Load().Elements("Xt_xtcs00").FirstOrDefault(p => HisServer.V(p, "Csmc00") == name);
            return row == null ? defaultValue : HisServer.V(row, "Csz000");
        }

        public static void LogError(Exception ex, string text)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"),
                DateTime.Now + " " + text + " " + ex + Environment.NewLine);
        }

        /// <summary>Stand-in: setting the machine's clock from the server is not rebuilt.</summary>
        public static void modify_systemDate()
        {
        }
    }

    public class UserContext
    {
        internal string ygbh00, zwxm00, wsxysh, loginBmbh00, loginBmmc00, loginDyzyks, loginBktszx;

        public string getBm_ygbm00_ygbh00() { return ygbh00; }
        public string getBm_ygbm00_zwxm00() { return zwxm00; }
        public string getWsxysh() { return wsxysh; }
        public string getLoginBmbh00() { return loginBmbh00; }
        public string getLoginBmmc00() { return loginBmmc00; }
        public void setLoginBmbh00(string value) { loginBmbh00 = value; }
        public void setLoginBmmc00(string value) { loginBmmc00 = value; }
        public void setLoginDyzyks(string value) { loginDyzyks = value; }
        public void setLoginBktszx(string value) { loginBktszx = value; }
    }

    public static class CommonUIUtil
    {
        static readonly UserContext context = new UserContext();

        public static UserContext GetCurUserContext()
        {
            return context;
        }
    }

    public enum MessageBoxIconX { Information, Error }

    public static class MessageBoxX
    {
        public static DialogResult Show(string message, string detail, string caption, MessageBoxIconX icon)
        {
            return MessageBox.Show(message + Environment.NewLine + Environment.NewLine + detail, caption, MessageBoxButtons.OK,
                icon == MessageBoxIconX.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }
}

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public static class CommonHandler
    {
        /// <summary>
        /// Logs the employee in: sets the user context and returns the departments he may log in
        /// to (Bmmc00, Bmbh00, Dyzyks, Bktszx, Jdbh01); a wrong 工号 or 密码 throws.
        /// </summary>
        public static DataTable Login(string ygbh00, string kl0000)
        {
            XElement db = HisServer.Load();
            XElement user = db.Elements("Bm_ygbm00").FirstOrDefault(u => HisServer.V(u, "Ygbh00") == ygbh00 && HisServer.V(u, "Kl0000") == kl0000);
            if (user == null)
            {
                throw new ServiceException("工号或密码错误！", ygbh00);
            }
            UserContext context = CommonUIUtil.GetCurUserContext();
            context.ygbh00 = ygbh00;
            context.zwxm00 = HisServer.V(user, "Zwxm00");
            context.wsxysh = HisServer.V(user, "Wsxysh");
            DataTable depts = new DataTable("Bm_bmbm00");
            foreach (string column in new[] { "Bmmc00", "Bmbh00", "Dyzyks", "Bktszx", "Jdbh01" })
            {
                depts.Columns.Add(column);
            }
            foreach (XElement right in db.Elements("Bm_ygksqx").Where(r => HisServer.V(r, "Ygbh00") == ygbh00))
            {
                foreach (XElement dept in db.Elements("Bm_bmbm00").Where(d => HisServer.V(d, "Bmbh00") == HisServer.V(right, "Bmbh00")))
                {
                    depts.Rows.Add(depts.Columns.Cast<DataColumn>().Select(c => HisServer.V(dept, c.ColumnName)).ToArray());
                }
            }
            return depts;
        }

        /// <summary>写登录日志</summary>
        public static void AddXt_xtrz00()
        {
            UserContext context = CommonUIUtil.GetCurUserContext();
            HisServer.Add("Xt_xtrz00", "Ygbh00", context.ygbh00, "Bmbh00", context.loginBmbh00, "Xtdm00", AllSystemCode.SYS_Code,
                "Ip0000", SystemUtil.IPAddress, "Dlsj00", DateTime.Now);
        }
    }
}
