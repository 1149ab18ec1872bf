/*
 * Tests that check the Tools helpers by their inputs and outputs. They cover number parsing with
 * full-width digits, text cutting and width conversion, address and e-mail checks, colour parsing,
 * null fallbacks and month bounds. They also cover an HTTP status check against a local
 * HttpListener, and byte-order-mark detection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace ZenviRen.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void Numbers()
        {
            // GetInt drops characters other than digits and a minus sign, so "-3x4" gives -34.
            // Empty text, a lone '-', null and DBNull give 0.
            Assert.Equal(12, Tools.GetInt("No12a"));
            Assert.Equal(12, Tools.GetInt("１２"));
            Assert.Equal(0, Tools.GetInt(""));
            Assert.Equal(0, Tools.GetInt("-"));
            Assert.Equal(0, Tools.GetInt((object)null));
            Assert.Equal(0, Tools.GetInt(DBNull.Value));
            Assert.Equal(-34, Tools.GetInt((object)"-3x4"));

            // FindNumber takes the digits before the decimal point, so "a1b2.9" gives 12 and ".5"
            // gives 0.
            Assert.Equal(12, Tools.FindNumber("a1b2.9"));
            Assert.Equal(0, Tools.FindNumber(".5"));
            Assert.Equal(0, Tools.FindNumber(null));

            // IsNumber allows surrounding spaces, a sign and full-width digits, but rejects a lone
            // '-', a decimal point and empty text.
            Assert.True(Tools.IsNumber(" -12 "));
            Assert.True(Tools.IsNumber("１２"));
            Assert.False(Tools.IsNumber("-"));
            Assert.False(Tools.IsNumber("1.5"));
            Assert.False(Tools.IsNumber(""));

            // IsDecimal needs digits after any point and rejects a trailing newline.
            Assert.True(Tools.IsDecimal("-1.5"));
            Assert.False(Tools.IsDecimal("1."));
            Assert.False(Tools.IsDecimal("12\n"));
            Assert.False(Tools.IsDecimal(null));

            Assert.Equal(12.5m, Tools.GetDecimal("１２.５"));
            Assert.Equal(0m, Tools.GetDecimal("abc"));
            Assert.Equal(3.25m, Tools.GetDecimal((object)"3.25"));
            Assert.Equal(0m, Tools.GetDecimal(DBNull.Value));

            // StrIntArray accepts only comma-separated digit groups.
            Assert.True(Tools.StrIntArray("1,22,333"));
            Assert.False(Tools.StrIntArray("a1"));
            Assert.False(Tools.StrIntArray("abc"));
            Assert.False(Tools.StrIntArray(" "));
        }

        [Fact]
        public void Text()
        {
            // StrLen cuts to the given length and adds ".." only when something was cut.
            Assert.Equal("abc..", Tools.StrLen("abcdef", 3));
            Assert.Equal("abc", Tools.StrLen("abc", 3));
            Assert.Null(Tools.StrLen(null, 3));

            // ToSBC turns the letters, digits and space of "A b1" into full-width forms, and ToDBC
            // turns them back.
            Assert.Equal("Ａ　ｂ１", Tools.ToSBC("A b1"));
            Assert.Equal("A b1", Tools.ToDBC("Ａ　ｂ１"));
            Assert.Equal(" ", Tools.ToSBC(" "));

            // PadTime pads hour and minute to two digits and drops seconds; text without a colon
            // is returned unchanged.
            Assert.Equal("09:05", Tools.PadTime("9:5"));
            Assert.Equal("01:02", Tools.PadTime("1:2:3"));
            Assert.Equal("915", Tools.PadTime("915"));

            Assert.Equal("5bCP5a2m", Tools.EncodeBase64("utf-8", "小学"));
            Assert.Equal("小学", Tools.DecodeBase64("utf-8", "5bCP5a2m"));
            Assert.Throws<FormatException>(() => Tools.DecodeBase64("utf-8", "not base64!"));
        }

        [Fact]
        public void Checks()
        {
            // IsIP needs exactly four dot-separated numbers from 0 to 255, with no port.
            Assert.True(Tools.IsIP("255.0.10.1"));
            Assert.False(Tools.IsIP("256.0.10.1"));
            Assert.False(Tools.IsIP("1.2.3.4.5"));
            Assert.False(Tools.IsIP("a.b.c.d"));
            Assert.False(Tools.IsIP("1.2.3.4:80"));
            Assert.False(Tools.IsIP(""));

            // The parts are packed high byte first: 1*16777216 + 2*65536 + 3*256 + 4 = 16909060.
            Assert.Equal(16909060L, Tools.GetIPLong("1.2.3.4"));
            Assert.Equal(4294967295L, Tools.GetIPLong("255.255.255.255"));

            Assert.True(Tools.IsEmail("li.ming@example.com"));
            Assert.False(Tools.IsEmail("to li.ming@example.com"));
            Assert.False(Tools.IsEmail("li.ming"));

            // The pattern matches regardless of case, and an empty name is rejected even by ".*".
            Assert.True(Tools.vUrlFileName("a.GIF", @"\.(gif|jpg)$"));
            Assert.False(Tools.vUrlFileName("a.txt", @"\.(gif|jpg)$"));
            Assert.False(Tools.vUrlFileName("", @".*"));

            Assert.Equal("a.gif", Tools.GetUrlFileName("http://localhost/upload/a.gif"));
        }

        [Fact]
        public void Colours()
        {
            // GetColor reads "#RRGGBB", and a short code or null gives white. The two-argument
            // form sets alpha, so empty text with 0 gives transparent white.
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Tools.GetColor("#FF8000").ToArgb());
            Assert.Equal(Color.White.ToArgb(), Tools.GetColor("FF80").ToArgb());
            Assert.Equal(Color.White.ToArgb(), Tools.GetColor(null).ToArgb());

            Assert.Equal(Color.FromArgb(128, 255, 128, 0).ToArgb(), Tools.GetColor("#ff8000", 128).ToArgb());
            Assert.Equal(Color.FromArgb(0, 255, 255, 255).ToArgb(), Tools.GetColor("", 0).ToArgb());
        }

        [Fact]
        public void Nulls()
        {
            // NotZero turns null, DBNull and a trimmed "0" into "1", while "0.00" passes through.
            Assert.Equal("1", Tools.NotZero(null));
            Assert.Equal("1", Tools.NotZero(DBNull.Value));
            Assert.Equal("1", Tools.NotZero(" 0 "));
            Assert.Equal("0.00", Tools.NotZero("0.00"));

            Assert.Equal(0, Tools.NotDBNull(null));
            Assert.Equal(0, Tools.NotDBNull(DBNull.Value));
            Assert.Equal("x", Tools.NotDBNull("x"));

            Assert.Equal("-", Tools.ISNull(null, "-"));
            Assert.Equal("-", Tools.ISNull(DBNull.Value, "-"));
            Assert.Equal("3", Tools.ISNull(3, "-"));

            // The bool overload returns decimal: DBNull gives 0 when the flag is true, and null or
            // "0" give 1 when it is false.
            Assert.Equal(0m, Tools.ISNull(DBNull.Value, true));
            Assert.Equal(1m, Tools.ISNull(null, false));
            Assert.Equal(1m, Tools.ISNull("0", false));
            Assert.Equal(2.5m, Tools.ISNull(2.5m, false));
        }

        [Fact]
        public void Dates()
        {
            Assert.Equal("2024-03-05", Tools.GetShortDate(new DateTime(2024, 3, 5)));
            // GetMonthMaxDay keeps the time of day and moves to the month's last day, 29 in a
            // leap-year February; GetMonthMinDay moves to day 1.
            Assert.Equal(new DateTime(2024, 2, 29, 13, 45, 0), Tools.GetMonthMaxDay(new DateTime(2024, 2, 10, 13, 45, 0)));
            Assert.Equal(new DateTime(2023, 2, 28), Tools.GetMonthMaxDay(new DateTime(2023, 2, 10)));
            Assert.Equal(new DateTime(2024, 4, 30), Tools.GetMonthMaxDay(new DateTime(2024, 4, 10)));
            Assert.Equal(new DateTime(2024, 2, 1, 13, 45, 0), Tools.GetMonthMinDay(new DateTime(2024, 2, 17, 13, 45, 0)));
        }

        static int FreePort()
        {
            // Binding port 0 lets the system pick a free port, which is released again for the
            // HTTP listener or left closed.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void WebState_IsTrueOnlyForA200()
        {
            string root = "http://127.0.0.1:" + FreePort() + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(root);
            listener.Start();
            Thread server = new Thread(() =>
            {
                // The server answers exactly four requests, one per WebState call below: 200 for
                // /ok and 404 otherwise.
                for (int i = 0; i < 4; i++)
                {
                    HttpListenerContext c = listener.GetContext();
                    c.Response.StatusCode = c.Request.Url.AbsolutePath == "/ok" ? 200 : 404;
                    c.Response.Close();
                }
            });
            server.Start();
            try
            {
                Assert.True(Tools.WebState(root + "ok"));
                Assert.True(Tools.WebState(root + "ok", 5));
                Assert.False(Tools.WebState(root + "missing"));
                Assert.False(Tools.WebState(root + "missing", 5));
            }
            finally
            {
                server.Join(5000);
                listener.Close();
            }
            // A free port with nothing listening makes both overloads return false instead of
            // throwing.
            string closed = "http://127.0.0.1:" + FreePort() + "/ok";
            Assert.False(Tools.WebState(closed));
            Assert.False(Tools.WebState(closed, 5));
        }

        [Fact]
        public void GetFileEncoding_ReadsTheByteOrderMark()
        {
            string path = Path.GetTempFileName();
            try
            {
                Func<byte[], Encoding> encodingOf = bytes => { File.WriteAllBytes(path, bytes); return Tools.GetFileEncoding(path); };
                // EF BB BF means UTF-8, and FF FE means Unicode unless the next two bytes are
                // zero, which means UTF-32. No mark, or an empty file, gives Encoding.Default.
                Assert.Equal(Encoding.UTF8, encodingOf(new byte[] { 0xEF, 0xBB, 0xBF, 0x61 }));
                Assert.Equal(Encoding.Unicode, encodingOf(new byte[] { 0xFF, 0xFE, 0x61, 0x00 }));
                Assert.Equal(Encoding.Unicode, encodingOf(new byte[] { 0xFF, 0xFE, 0x00 }));
                Assert.Equal(Encoding.UTF32, encodingOf(new byte[] { 0xFF, 0xFE, 0x00, 0x00, 0x61, 0x00, 0x00, 0x00 }));
                Assert.Equal(Encoding.Default, encodingOf(new byte[] { 0x61, 0x62 }));
                Assert.Equal(Encoding.Default, encodingOf(new byte[0]));
                // A file held open by another stream still yields Encoding.Default.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    Assert.Equal(Encoding.Default, Tools.GetFileEncoding(path));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
