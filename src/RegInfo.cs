/*
 * Reads a registration code from an XML file beside the executable, hashes the local network
 * adapter's MAC address, and makes a shortened MD5 digest of text. A static flag records whether
 * the program counts as registered.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;

namespace ZenviRen
{
    class RegInfo
    {
        /// <summary>
        /// Resolved once, from the application's startup folder.
        /// </summary>
        static string  path = Application.StartupPath + "\\RegInfo.config";
        /// <summary>
        /// Held only in memory; nothing in this class sets it from the file.
        /// </summary>
        static bool reged   = false;
        /// <summary>
        /// 注册码
        /// </summary>
        /// <returns></returns>
        public static string RegCode()
        {
            string rCode = "";
            DataSet ds = GetDataSet();
            if (File.Exists(path))
            {
                // IgnoreSchema keeps the table layout from GetDataSet, so only data matching the
                // RegCode column is loaded.
                ds.ReadXml(path,XmlReadMode.IgnoreSchema);
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is read; if the file is absent or has no rows, the
                        // result stays an empty string.
                        rCode = ds.Tables[0].Rows[0]["RegCode"].ToString();
                    }
       
            }
            return rCode;
        }
        /// <summary>
        /// 获取数据格式集对象
        /// </summary>
        /// <returns></returns>
        private static DataSet GetDataSet()
        {
            DataSet ds      = new DataSet();
            DataTable dt    = new DataTable();
            dt.Columns.Add("RegCode", Type.GetType("System.String"));
            ds.Tables.Add(dt);
            return ds;
        }
        /// <summary>
        /// 获取网卡号
        /// </summary>
        /// <returns></returns>
        public static int MacCode()
        {
            AdapterInfo adapterInfo     = new AdapterInfo();
            AdapterInfo.Adapter adapter = adapterInfo.GetLocalAdapter();
            return adapter.MacAddress.GetHashCode();
       }
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string Md5(string Str)
        {
            if (Str != null && Str != "")
            {
                //获取密文。
                Str = FormsAuthentication.HashPasswordForStoringInConfigFile(@Str.Trim(), "MD5");
                // The hash is 32 uppercase hex characters; characters 8 through 23 are kept and
                // lowercased, giving 16.
                Str = Str.Substring(8, 16).ToLower();
            }
            // Null or empty input comes back unchanged and unhashed.
            return Str;
        }
        /// <summary>
        /// 是否注册
        /// </summary>
        public static bool Reged
        {
            get { return RegInfo.reged; }
            set { RegInfo.reged = value; }
        }
    }
}
