/*
 * Tests for RegInfo's parts: reading RegCode from RegInfo.config next to the executable, the
 * shortened MD5 text, and MacCode tied to AdapterInfo.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenviRen.Tests
{
    public class RegInfoTests
    {
        internal static readonly string ConfigPath = Path.Combine(Application.StartupPath, "RegInfo.config");

        [Fact]
        public void RegCode_ReadsTheConfigBesideTheExecutable()
        {
            // RegCode() reads a DataSet XML file with table Table1 and column RegCode. Once the
            // file is deleted, RegCode() returns an empty string.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Table1");
            dt.Columns.Add("RegCode");
            dt.Rows.Add("0123456789abcdef");
            ds.WriteXml(ConfigPath);
            try
            {
                Assert.Equal("0123456789abcdef", RegInfo.RegCode());
            }
            finally
            {
                File.Delete(ConfigPath);
            }
            Assert.Equal("", RegInfo.RegCode());
        }

        [Fact]
        public void Md5_KeepsSixteenLowerCaseHexDigitsFromTheMiddle()
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("12345"));
            string hex = string.Concat(hash.Select(b => b.ToString("x2")));

            // Md5 trims its input, hashes the UTF-8 bytes and keeps hex characters 8 to 23 of the
            // 32. Empty input gives an empty string and null gives null.
            Assert.Equal(hex.Substring(8, 16), RegInfo.Md5(" 12345 "));
            Assert.Equal("", RegInfo.Md5(""));
            Assert.Null(RegInfo.Md5(null));
        }

        [Fact]
        public void MacCode_IsThisMachinesAdapter()
        {
            string mac = new AdapterInfo().GetLocalAdapter().MacAddress;

            // The address must be that of one of this machine's non-loopback interfaces.
            Assert.Contains(mac, NetworkInterface.GetAllNetworkInterfaces()
                .Where(ni => ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(ni => ni.GetPhysicalAddress().ToString()));
            // MacCode is the string hash of the first adapter's address, and repeated calls in one
            // process agree.
            Assert.Equal(mac.GetHashCode(), RegInfo.MacCode());
            Assert.Equal(RegInfo.MacCode(), RegInfo.MacCode());
        }
    }
}
