/*
 * Reports this printer's running state to the server and reads a version string from an update XML
 * document. start and close build the same JSON body holding Const.PRINT_ID and a status (0 from
 * start, 1 from close) and post it to the same status URL, so PRINT_ID should be assigned before
 * either is called.
 */
using auto_out_print.utils;
using Newtonsoft.Json.Linq;
using System;

using System.IO;
using System.Security.Principal;
using System.Xml;

namespace auto_out_print.common
{
    class Common
    {
        public static void start()
        {
            JObject json = new JObject();
            json.Add("printId", Const.PRINT_ID);
            json.Add("status", 0);
            HttpUtil.sendPostUrl(Const.UPDATE_PRINT_START_STATUS_URL, json.ToString());
        }

        public static void close()
        {
            JObject json = new JObject();
            json.Add("printId", Const.PRINT_ID);
            json.Add("status", 1);
            HttpUtil.sendPostUrl(Const.UPDATE_PRINT_START_STATUS_URL, json.ToString());
        }

        /// <summary>
        /// Loads from xmlPath when it is non-null and non-empty, otherwise from stream. It then
        /// walks the children of the root Update element looking for a Soft node whose Name
        /// attribute, lowercased, equals auto_printer, and returns the text of that node's first
        /// Verson child. Returns null when no such node or child exists. A missing Update root, or
        /// a Soft node without a Name attribute, throws instead.
        /// </summary>
        public static string getVerson(Stream stream, String xmlPath)
        {
            XmlDocument doc = new XmlDocument();
            if (xmlPath != null && xmlPath != "")
            {
                doc.Load(xmlPath);

            }
            else
            {
                doc.Load(stream);
            }
            XmlNode root = doc.SelectSingleNode("Update");
            foreach (XmlNode node in root)
            {
                if (node.Name == "Soft" && node.Attributes["Name"].Value.ToLower() == "auto_printer")
                {
                    foreach (XmlNode child in node)
                    {
                        if (child.Name == "Verson")
                        {
                            return child.InnerText;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 判断当前用户是否具有管理员权限
        /// </summary>
        public static bool IsAdministrator()
        {
            // Any exception while reading the current Windows identity is treated as not being an
            // administrator.
            try
            {
                WindowsIdentity current = WindowsIdentity.GetCurrent();
                WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
                return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {
                return false;
            }
        }

    }
}
