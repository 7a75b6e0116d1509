// Stand-in for the host program that embeds 门诊电子病历: Launcher.exe 工号 密码 科室编号 程序目录
// calls Program.startMain with them, and nothing more.
using System;

namespace Launcher
{
    static class Launcher
    {
        [STAThread]
        static void Main(string[] args)
        {
            Com.Obvivio.OutpatientEMR.Main.Program.startMain(args[0], args[1], args[2], args[3]);
        }
    }
}
