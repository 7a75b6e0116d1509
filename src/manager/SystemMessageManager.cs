/*
 * Reads and records system notices over a remote service, each call sending a request DTO under a
 * fixed operation code and converting the returned object. One shared instance is created on first
 * request. Both read methods send the system code with the department and employee identifiers,
 * and InsertMessage records a message that GetMessage returned.
 */
using System;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
namespace Com.Obvivio.OutpatientEMR.Main.manager
{
    class SystemMessageManager
    {
        private static SystemMessageManager manager;
        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static SystemMessageManager getInstance()
        {
            if (manager == null)
            {
                manager = new SystemMessageManager();
            }
            return manager;
        }
        /// <summary>
        /// 查找消息
        /// </summary>
        public ArrayList GetMessage(string depid, int jsygbh, string NoticeIds)
        {
            try
            {
                Vw_ht_xttsxx_dzblExtDTO dto = new Vw_ht_xttsxx_dzblExtDTO();
                dto.Xxbh00 = NoticeIds;
                dto.Jsksbh = depid;
                // The employee number travels as text here, e.g. 1024 becomes "1024", while
                // InsertMessage sends it as an int.
                dto.Jsygbh = Convert.ToString(jsygbh);
                dto.Xtdm00 = AllSystemCode.SYS_Code;
                // A null result gives null; any non-null result must be an ArrayList or the cast
                // throws InvalidCastException.
                object obj = GetOutPutDataFromService.GetSelectObject(
                    "PT_BACK_XTXX00_00001", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                else
                {
                    return null;
                }
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查找消息总数
        /// </summary>
        public int GetMessageCount(string depid, int jsygbh)
        {
            try
            {
                Xt_xttsxxExtDTO dto = new Xt_xttsxxExtDTO();
                dto.Jsksbh = depid;
                dto.Jsygbh = Convert.ToString(jsygbh);
                dto.Xtdm00 = AllSystemCode.SYS_Code;
                object obj = GetOutPutDataFromService.GetSelectObject(
                    "PT_BACK_XTXX00_00003", dto);
                if (obj != null)
                {
                    // Converts whatever the service returns to an int; with no result the count is
                    // 0.
                    return Convert.ToInt32(obj);
                }
                else
                {
                    return 0;
                }
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        ///  插入用户信息阅读表
        /// </summary>
        public bool InsertMessage(Object dr, string jsksbh, string jsygbh, ref string msg)
        {
            try
            {
                // Any null argument, msg included though it is otherwise unread, returns false
                // without calling the service.
                if (dr == null || jsksbh == null || jsygbh == null || msg == null)
                {
                    return false;
                }
                // dr must be one of the message DTOs from GetMessage's list, otherwise the cast
                // throws.
                Vw_ht_xttsxx_dzblExtDTO xttsxx_dto = (Vw_ht_xttsxx_dzblExtDTO)dr;

                Xt_yhxxrzExtDTO dto = new Xt_yhxxrzExtDTO();
                dto.Xh0000 = xttsxx_dto.Xh0000;
                dto.Xtdm00 = xttsxx_dto.Xtdm00;
                // Both identifiers are parsed here, e.g. "12" becomes 12; non-numeric text throws
                // FormatException to the caller.
                dto.Jsksbh = Convert.ToInt32(jsksbh);
                dto.Jsygbh = Convert.ToInt32(jsygbh);
                // The service result is ignored, so true only means the call did not throw.
                GetOutPutDataFromService.GetSelectObject(
                   "PT_BACK_XTXX00_00002", dto);
                return true;
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
