/*
 * Holds three string values (status, staff code and message), each exposed as a public property
 * that reads and writes its own private backing field.
 */
using System;

namespace Com.Obvivio.OutpatientEMR.Main.manager
{
    public class SelrevikReturnJson
    {
        private String m_status;
        private String m_staffCode;
        private String m_message;

        /// <summary>
        /// Setters store any value unchanged, including null, and a property that was never set
        /// reads as null.
        /// </summary>
        public String status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        public String staffCode
        {
            get { return m_staffCode; }
            set { m_staffCode = value; }
        }
        public String message
        {
            get { return m_message; }
            set { m_message = value; }
        }
    }


}
