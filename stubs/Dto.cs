// Stand-in for the HIS data transfer objects (com.obvivio.his.model.emr), which can't be had here:
// the members that SystemMessageManager sets and reads, and the message text the main window shows.
namespace com.obvivio.his.model.emr.dto
{
    /// <summary>系统推送信息</summary>
    public class Xt_xttsxxDTO
    {
        public string Xh0000 { get; set; }
        public string Xxbh00 { get; set; }
        public string Xtdm00 { get; set; }
        public string Jsksbh { get; set; }
        public string Jsygbh { get; set; }
        public string Xxnr00 { get; set; }
    }

    public class Vw_ht_xttsxx_dzblDTO : Xt_xttsxxDTO { }

    /// <summary>用户信息阅读</summary>
    public class Xt_yhxxrzDTO
    {
        public string Xh0000 { get; set; }
        public string Xtdm00 { get; set; }
        public int Jsksbh { get; set; }
        public int Jsygbh { get; set; }
    }
}

namespace com.obvivio.his.model.emr.ext
{
    using com.obvivio.his.model.emr.dto;

    public class Xt_xttsxxExtDTO : Xt_xttsxxDTO { }

    public class Vw_ht_xttsxx_dzblExtDTO : Vw_ht_xttsxx_dzblDTO { }

    public class Xt_yhxxrzExtDTO : Xt_yhxxrzDTO { }
}
