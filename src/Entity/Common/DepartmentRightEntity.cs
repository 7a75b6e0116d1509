using System;

namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 科室权限：登录科室下拉框的一项。
    /// </summary>
    public class DepartmentRightEntity
    {
        public string Bmmc00;
        public string Bmbh00;
        public string Dyzyks;
        public string Bktszx;
        public string Jdbh01;
    }
}
