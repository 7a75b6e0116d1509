// Stand-in for the HIS application server, which can't be had here: it answers in-process from
// the XML data file that GetOutPutDataFromService.Connect names, one element a row and one
// attribute a column, and saves the rows it adds back to that file.
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    internal static class HisServer
    {
        internal static string DataFile;

        internal static XElement Load()
        {
            try
            {
                return XDocument.Load(DataFile).Root;
            }
            catch (Exception ex)
            {
                throw new ServiceException("无法连接服务器，请检查服务地址！", DataFile + "\n" + ex.Message);
            }
        }

        internal static string V(XElement row, string column)
        {
            return (string)row.Attribute(column) ?? "";
        }

        /// <summary>Adds a row of name/value pairs to the table and saves the data.</summary>
        internal static void Add(string table, params object[] columnsAndValues)
        {
            XElement db = Load();
            XElement row = new XElement(table);
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                row.SetAttributeValue((string)columnsAndValues[i], columnsAndValues[i + 1]);
            }
            db.Add(row);
            db.Document.Save(DataFile);
        }

        internal static object Select(string code, object dto)
        {
            switch (code)
            {
                case "PT_BACK_XTXX00_00001":
                    return new ArrayList(Unread((Xt_xttsxxDTO)dto).Select(m => new Vw_ht_xttsxx_dzblExtDTO
                    {
                        Xh0000 = V(m, "Xh0000"),
                        Xxbh00 = V(m, "Xxbh00"),
                        Xtdm00 = V(m, "Xtdm00"),
                        Jsksbh = V(m, "Jsksbh"),
                        Jsygbh = V(m, "Jsygbh"),
                        Xxnr00 = V(m, "Xxnr00")
                    }).ToList());
                case "PT_BACK_XTXX00_00003":
                    return Unread((Xt_xttsxxDTO)dto).Count();
                case "PT_BACK_XTXX00_00002":
                    Xt_yhxxrzDTO read = (Xt_yhxxrzDTO)dto;
                    Add("Xt_yhxxrz", "Xh0000", read.Xh0000, "Xtdm00", read.Xtdm00, "Jsksbh", read.Jsksbh,
                        "Jsygbh", read.Jsygbh, "Ydsj00", DateTime.Now);
                    return 1;
                default:
                    throw new ServiceException("服务不存在：" + code, code);
            }
        }

        /// <summary>
        /// The system's messages to the department or the employee that the employee has not read,
        /// only those numbered in Xxbh00 when it is not empty.
        /// </summary>
        static XElement[] Unread(Xt_xttsxxDTO query)
        {
            XElement db = Load();
            string[] numbers = (query.Xxbh00 ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return db.Elements("Xt_xttsxx").Where(m => V(m, "Xtdm00") == query.Xtdm00
                && (V(m, "Jsksbh") != "" && V(m, "Jsksbh") == query.Jsksbh || V(m, "Jsygbh") != "" && V(m, "Jsygbh") == query.Jsygbh)
                && (numbers.Length == 0 || numbers.Contains(V(m, "Xxbh00")))
                && !db.Elements("Xt_yhxxrz").Any(r => V(r, "Xh0000") == V(m, "Xh0000") && V(r, "Jsygbh") == query.Jsygbh))
                .ToArray();
        }
    }
}
