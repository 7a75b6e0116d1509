/*
 * Opens modal forms held in two unmanaged DLLs by passing a user string to a StdCall entry point
 * in each DLL; each wrapper rethrows whatever the native call raises.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Obvivio.OutpatientEMR.Main.manager
{
    public class JcbbHandler
    {
        /// <summary>
        /// The DLL is loaded on the first call, so a missing file or entry point surfaces as an
        /// exception from ShowMyJCBB rather than at startup.
        /// </summary>
        [DllImport("DLL_DNT_JCBB.dll", EntryPoint = "ShowMyJCBBModalFormForDotNet", CallingConvention = CallingConvention.StdCall)]
        private static extern void ShowMyJCBBModalFormForDotNet(string user);

        public void ShowMyJCBB(string user)
        {
            try
            {
                ShowMyJCBBModalFormForDotNet(user);  //调用传值显示基础病种  
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        [DllImport("DLL_DNT_XTXX.dll", EntryPoint = "ShowMyXTXXModalFormForDotNet", CallingConvention = CallingConvention.StdCall)]
        private static extern void ShowMyXTXXModalFormForDotNet(string user);

        public void ShowMyXTXX(string user)
        {
            try
            {
                ShowMyXTXXModalFormForDotNet(user);  //调用传值显示系统信息
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
