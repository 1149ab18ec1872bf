/*
 * Static helpers that turn loose text and database values into numbers, dates, colors and
 * encodings, and check text against fixed patterns. Number parsing first runs the text through
 * ToDBC so full-width characters become ASCII. GetDecimal then passes it through IsDecimal's regex
 * before converting, while GetInt collects digits with FindNumber. Null and DBNull inputs are
 * mapped to fallback values by NotZero, NotDBNull and ISNull instead of failing, and the month
 * helpers share the private Days table. No state is kept between calls, and every member is
 * static.
 */
using System;
using System.Data;
using System.Web;
using System.Text;
using System.IO;
using System.Net;
using System.Drawing;
using System.Collections;

using System.Text.RegularExpressions;//正则
using System.Windows.Forms;
using System.Management;

namespace ZenviRen
{
    /// <summary>
    /// A bag of independent static methods; nothing needs to be called in any order, and no
    /// instance data exists.
    /// </summary>
    public class Tools
    {
        #region StrLen
        //===============================================================================
        //方法:StrLen(string
        //功能:截取字串
        //参数:str:原字串 n:从...需截取的数目
        //创建时间:2007-8-10
        //修改时间:2007-8-10
        public static string StrLen(string Str, int N)
        {
            // A null Str is returned as null, and a string no longer than N is returned unchanged.
            if (Str != null)
            {
                if (Str.Length > N) //如果原字串的长度大于需截取的字串长度
                {
                    // The result is N characters plus "..", so N + 2 long: StrLen("abcdef", 4)
                    // gives "abcd..". A negative N makes Substring throw.
                    Str = Str.Substring(0, N) + "..";
                }
            }
            return Str;
        }//End
        #endregion
        #region IsDecimal
        //===============================================================================
        //方法:IsDecimal()
        //功能:判断字符串是否为浮点型
        //参数:str: 要判断的字符串
        //创建时间:2004-5-6
        //修改时间:2004-5-6

        public static bool IsDecimal(string Str)
        {
            bool Result = false;
            if (Str != null)
            {
                if (Str != null && Str.Trim() != "")
                {
                    // Accepts an optional leading minus, digits, and an optional dot followed by
                    // digits: "12.5" and "-3" pass, while ".5", "5.", "+3", "1,000" and " 5" fail.
                    Match m = Regex.Match(Str, @"^-?\d+(\.\d+)?$");
                    if (m.Success)
                    {
                        // "$" also matches just before a final newline, so "12\n" matches as "12";
                        // comparing the match with the whole input rejects that case.
                        if (Str == m.Value)
                        {
                            Result = true;
                        }
                    }
                }
            }
            return Result;
        }//End
        #endregion
        #region GetDecimal
        //===============================================================================
        //方法:GetDecimal()
        //功能:返回字符串对应的浮点型
        //参数:str: 要判断的字符串
        //创建时间:2004-5-6
        //修改时间:2004-5-6
        public static decimal GetDecimal(string Str)
        {
            // Full-width digits, minus and dot become ASCII first, so "１２．５" is checked as "12.5".
            Str = ToDBC(Str);
            decimal Result = 0;
            // Text that fails the pattern yields 0 instead of throwing. Digits beyond decimal's
            // range still pass the pattern and make Convert.ToDecimal throw OverflowException.
            if (IsDecimal(Str))
            {
                Result = Convert.ToDecimal(Str);
            }
            return Result;
        }//End
        public static decimal GetDecimal(object o)
        {
            // A null o throws on ToString. DBNull gives "", which fails IsDecimal and returns 0.
            string Str = ToDBC(o.ToString());
            decimal Result = 0;
            if (IsDecimal(Str))
            {
                Result = Convert.ToDecimal(Str);
            }
            return Result;
        }//End
        #endregion
        #region GetShortDate
        //==================================================
        //方法:GetShortDate(DateTime d)
        //功能:返回时间的短型(YYYY-MM-DD)
        //参数:d:时间格式
        //创建时间:2007-3-1
        //修改时间:2007-3-1
        public static string GetShortDate(DateTime d)
        {
            // Month and day are padded to two digits, so 2007-3-1 gives "2007-03-01". The year is
            // not padded, so year 5 gives "5-…".
            return d.Year.ToString() + "-" + d.Month.ToString().PadLeft(2, '0') + "-" + d.Day.ToString().PadLeft(2, '0');
        }//End
        #endregion
        #region IsIP
        //==================================================
        //方法:IsIP(string IP)
        //功能:是否一个合法的IP地址，建议用原有的方法进行一次转换，判断是否成功
        //参数:IP:字符串类型IP地址
        //返回值:True:合法IP False:非法IP
        //创建时间:2006-10-18
        //修改时间:2006-10-18
        public static bool IsIP(string IP)
        {
            bool Result = false;
            if (IP != null && IP.Trim() != "")
            {
                // The pattern is anchored, so text around a dotted quad (a port, say) fails here
                // instead of reaching Convert.ToInt32; the 255 limit below finishes the check.
                Result = Regex.IsMatch(IP, @"^\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}$");
                if (Result == true)
                {
                    // After the anchored pattern the split always yields four parts of one to
                    // three digits each.
                    string[] s = IP.Split('.');
                    if (s.Length == 4)
                    {
                        int a, b, c, d;
                        a = Convert.ToInt32(s[0]);
                        b = Convert.ToInt32(s[1]);
                        c = Convert.ToInt32(s[2]);
                        d = Convert.ToInt32(s[3]);
                        if (a <= 255 && b <= 255 && c <= 255 && d <= 255) { }
                        else
                        {
                            Result = false;
                        }
                    }
                    else
                    {
                        Result = false;
                    }
                }
            }
            return Result;
        }//END
        #endregion
        #region GetIPLong
        public static long GetIPLong(string IP)
        {
            string[] ip_Split = IP.Split('.');
            int a, b, c, d;
            // No 0-255 check is made here, because that belongs to IsIP. Fewer than four parts
            // throws IndexOutOfRangeException, and non-numeric parts make Convert.ToInt16 throw.
            a = Convert.ToInt16(ip_Split[0]);
            b = Convert.ToInt16(ip_Split[1]);
            c = Convert.ToInt16(ip_Split[2]);
            d = Convert.ToInt16(ip_Split[3]);
            // The 256L factor makes the first term long, since 255 * 2^24 exceeds int. The
            // remaining terms stay below 2^24 and fit in int.
            long ip_TotalInt = a * 256L * 256L * 256L + b * 256 * 256 + c * 256 + d;
            return ip_TotalInt;
        }//End
        #endregion
        #region IsEmail
        //===============================================================================
        //方法:IsEmail()
        //功能:判断字符串是否为Email
        //参数:str: 要判断的字符串
        //创建时间:2007-08-08
        //修改时间:2007-08-08
        public static bool IsEmail(string Str)
        {
            bool Result = false;
            if (Str != null && Str.Trim() != "")
            {
                // The pattern is not anchored, so Regex.Match finds the first e-mail-shaped run
                // anywhere in the text. \w also admits underscores and non-ASCII letters.
                Match m = Regex.Match(Str, @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
                if (m.Success)
                {
                    if (Str == m.Value)
                    {
                        Result = true;
                    }
                }
            }
            return Result;
        }//End
        #endregion
        #region vUrlFileName
        //==================================================
        //方法:vUrlFileName(string Str)
        //功能:是否一个合法的文件名称
        //参数:Str为文件名称
        //创建时间:2007-3-1
        //修改时间:2007-3-1
        public static Boolean vUrlFileName(string Str, string Suited)
        {
            // Only the empty string is rejected early; a null Str reaches IsMatch, which throws
            // ArgumentNullException.
            if (Str == "")
            {
                return false;
            }
            else
            {
                // Suited is a caller-supplied regular expression, matched case-insensitively and
                // anywhere in Str unless it anchors itself: @"\.(jpg|gif)$" accepts "A.GIF". A
                // malformed pattern throws ArgumentException.
                Regex check = new Regex(Suited, RegexOptions.IgnoreCase);
                if (check.IsMatch(Str)) // 检查是否符合上传格式
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }//END
        #endregion
        #region GetUrlFileName
        //==================================================
        //方法:GetUrlFileName(string Url)
        //功能:返回Url中的文件名
        //参数:Url:URL地址(http://localhost/upload/upload_files/sadfasdfdsf.gif)
        //返回值:sadfasdfdsf.gif
        //创建时间:2006-8-3
        //修改时间:2006-8-3
        public static string GetUrlFileName(string Url)
        {
            // Returns the text after the last '/'. A URL ending in '/' gives "", text without '/'
            // comes back whole but trimmed, and a query stays attached: "a/b.gif?x=1" gives
            // "b.gif?x=1".
            string[] Urlstr = Url.Split('/');
            return Urlstr[Urlstr.Length - 1].Trim();
        }
        #endregion
        #region GetInt
        //==================================================
        //方法:GetInt(string Str)
        //功能:返回字符串对应的Int
        //参数:Str:字符串
        //创建时间:2007-1-6
        //修改时间:2007-10-7
        public static int GetInt(string Str)
        {
            // Non-digit characters are dropped by FindNumber, so "No12a" gives 12; "No.12a" gives 0,
            // since FindNumber drops everything from the first '.' on.
            Str = FindNumber(ToDBC(Str)).ToString();
            if (Str.Trim() == "")
            {
                Str = "0";
            }
            return Convert.ToInt32(Str);
        }
        public static int GetInt(object ob)
        {
            // Null and DBNull return 0 before ToString is called on them.
            if (ob == null)
                return 0;
            if (ob == Convert.DBNull)
                return 0;
            string Str = ToDBC(ob.ToString());
            // Numeric objects are formatted and then cut at the dot, so 12.7m gives 12 and -3.9m
            // gives -3, truncating instead of rounding.
            Str = FindNumber(Str).ToString();//寻找字符串中第一个是数字的部分
            if (Str.Trim() == "")
            {
                Str = "0";
            }
            return Convert.ToInt32(Str);
        }//END
        #endregion
        #region IsNumber
        //===============================================================================
        //方法:IsNumber()
        //功能:判断字符串是否为数字型,支持负数
        //参数:str: 要判断的字符串
        //创建时间:2004-3-7
        //修改时间:2004-8-24
        public static bool IsNumber(string Str)
        {
            bool Result = false;
            if (Str != null && Str.Trim() != "")
            {
                Str = Str.Trim(); //先把字符串左右两端的空格去掉再判断
                if (Str.Length > 0) //如果字符串的长度大于0进行下一步
                {
                    // A leading '-' is skipped and the rest must be digits. "-" alone never enters
                    // the loop, so Result stays false.
                    if (Str.Substring(0, 1) == "-")
                    {
                        for (int i = 1; i < Str.Length; i++) //循环得到字符串的每一位然后判断是否为数字
                        {
                            // Char.IsNumber accepts more than 0-9, such as full-width '１' and '½'.
                            // No length limit applies, so "99999999999" returns true although it
                            // exceeds int. "1.5" and "1-2" return false.
                            if (!Char.IsNumber(Str, i))
                            {
                                Result = false;
                                break;
                            }
                            Result = true;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < Str.Length; i++) //循环得到字符串的每一位然后判断是否为数字
                        {
                            if (!Char.IsNumber(Str, i))
                            {
                                Result = false;
                                break;
                            }
                            Result = true;
                        }
                    }
                }
                else //如果字符串的长度不大于0返回为false
                {
                    Result = false;
                }
            }
            else //如果字符串为空返回为false
            {
                Result = false;
            }
            return Result;
        }//END
        #endregion
        #region FindNumber
        //==================================================
        //方法:FindNumber(string Str)
        //功能:找出指定字符串中的第一个数
        //参数:Str:字符串
        //创建时间:2007-8-4
        //修改时间:2007-8-4
        public static int FindNumber(string Str)
        {
            string Result = null;

            if ((Str != null) && (Str.Trim() != ""))
            {
                // Only the text before the first '.' is kept, so "12.5" becomes "12".
                Str = Str.Trim().Split('.')[0];
                if (Str.Length > 0)
                {
                    // A '-' counts as a sign only in the first position. A later '-' is skipped
                    // like any other non-digit.
                    if (Str.Substring(0, 1) == "-")
                    {
                        for (int i = 1; i < Str.Length; i++)
                        {
                            // Every digit in the kept text is collected, not just the first run:
                            // "a1b2c3" gives 123 and "10-20" gives 1020.
                            if (Char.IsNumber(Str, i))
                            {
                                Result = Result + Str.Substring(i, 1);
                            }
                        }
                        // The sign is added only when at least one digit was found, so "-abc"
                        // gives 0 and not "-".
                        if (Result != null)
                            Result = "-" + Result;
                    }
                    else
                    {
                        for (int i = 0; i < Str.Length; i++)
                        {
                            if (Char.IsNumber(Str, i))
                            {
                                Result = Result + Str.Substring(i, 1);
                            }
                        }
                    }
                }
            }
            else
            {
                // Null or blank input yields 0.
                Result = "0";
            }
            // Text that contains no digits (a "-" with none after it too), or starts with '.',
            // leaves Result null and so yields 0.
            if (Result == null)
            {
                Result = "0";
            }
            // Collected digits beyond int's range, such as "12345678901", make Convert.ToInt32
            // throw OverflowException.
            return Convert.ToInt32(Result);
        }//END
        #endregion
        #region GetColor
        //==============================================================================
        //方法:GetColor(string Code)
        //功能:返回颜色代码对应的颜色对象
        //参数:Code:颜色代码#FFFFFF
        //创建时间:2007-4-17
        //修改时间:2007-4-17
        public static Color GetColor(string ColorCode)
        {
            // Each channel starts at 255, so null, empty, or any code not exactly six characters
            // long after removing '#' gives white.
            int a = 255;
            int b = 255;
            int c = 255;
            if (ColorCode != null && ColorCode != "")
            {
                // Every '#' is removed, not just a leading one.
                ColorCode = ColorCode.Replace("#", "");
                ArrayList al = new ArrayList();
                if (ColorCode.Length == 6) //如果颜色代码的长度等于6才进行下一步
                {
                    for (int i = 0; i < ColorCode.Length; i++)
                    {
                        al.Add(ColorCode.Substring(i, 1));
                    }
                    // Characters are rejoined in pairs and read as hex: "#1E90FF" gives 30, 144,
                    // 255. A non-hex character makes Convert.ToInt32 throw FormatException.
                    a = Convert.ToInt32(al[0].ToString() + al[1].ToString(), 16);
                    b = Convert.ToInt32(al[2].ToString() + al[3].ToString(), 16);
                    c = Convert.ToInt32(al[4].ToString() + al[5].ToString(), 16);
                }
            }
            // The three-argument FromArgb gives an opaque color with alpha 255.
            return Color.FromArgb(a, b, c);
        }//END
        #endregion
        #region GetColor(string ColorCode,int Alpha)
        //==============================================================================
        //方法:GetColor(string Code,int Alpha)
        //功能:返回颜色代码对应的颜色对象
        //参数:Code:颜色代码#FFFFFF,Alpha:透明度
        //创建时间:2007-4-17
        //修改时间:2007-4-17
        public static Color GetColor(string ColorCode, int Alpha)
        {
            int a = 255;
            int b = 255;
            int c = 255;
            if (ColorCode != null && ColorCode != "")
            {
                ColorCode = ColorCode.Replace("#", "");
                ArrayList al = new ArrayList();
                if (ColorCode.Length == 6) //如果颜色代码的长度等于6才进行下一步
                {
                    for (int i = 0; i < ColorCode.Length; i++)
                    {
                        // Characters are stored as char rather than string, but ToString yields
                        // the same text, so parsing matches the other overload.
                        al.Add(Convert.ToChar(ColorCode.Substring(i, 1)));
                    }
                    a = Convert.ToInt32(al[0].ToString() + al[1].ToString(), 16);
                    b = Convert.ToInt32(al[2].ToString() + al[3].ToString(), 16);
                    c = Convert.ToInt32(al[4].ToString() + al[5].ToString(), 16);
                }
            }
            // Alpha must lie in 0-255, or FromArgb throws ArgumentException.
            return Color.FromArgb(Alpha, a, b, c);
        }//END
        #endregion
        #region NotZero()
        //==============================================================================
        //方法:NotZero(object ob)
        //功能:如果是盘点其中为NULL或者等于0返回为1
        //参数:ob:objct的类型的值判断
        //创建时间:2007-08-08
        //修改时间:2007-08-08
        public static string NotZero(object ob)
        {
            // Null, DBNull, empty text and "0" (after trimming) all become "1". Any other value
            // comes back as its own ToString.
            if (ob == null)
            {
                ob = "1";
            }
            else
            {
                if (ob == Convert.DBNull)
                {
                    ob = "1";
                }
                else
                {
                    // Only the literal text "0" counts as zero: 0 and " 0 " give "1", but 0.00m
                    // formats as "0.00" and is returned unchanged.
                    if ((ob.ToString() == "") || (ob.ToString() == null) || (ob.ToString().Trim() == "0"))
                    {
                        ob = "1";
                    }
                }
            }
            return ob.ToString();
        }//END
        #endregion
        #region NotDBNull
        //==============================================================================
        //方法:NotDBNull(object ob)
        //功能:如果是盘点其中为NULL返回0
        //参数:ob:objct的类型的值判断
        //创建时间:2007-08-16
        //修改时间:2007-08-16
        public static object NotDBNull(object ob)
        {
            // Null and DBNull become a boxed int 0, whatever the column type was; any other object
            // is returned as is.
            if (ob == null)
            {
                ob = 0;
            }
            else
            {
                if (ob == Convert.DBNull)
                {
                    ob = 0;
                }
            }
            return ob;
        }//END
        #endregion
        #region ISNull
        //==============================================================================
        //方法:ISNull(object ob,string str)
        //功能:断定是否为空，若为空返回str,否则返回ob.ToString()
        //参数:ob:ob object的类型;str原值若为空返回字符串
        //创建时间:2007-08-29
        //修改时间:2007-08-29
        public static string ISNull(object ob, string str)
        {
            if (ob == null)
            {
                // The fallback str replaces null and DBNull. If str is itself null, the ToString
                // below throws NullReferenceException.
                ob = str;
            }
            else
            {
                if (ob == Convert.DBNull)
                {
                    ob = str;
                }
            }
            // Non-null values use their own ToString, so an empty string stays empty and is not
            // replaced by str.
            return ob.ToString();
        }
        public static decimal ISNull(object ob, bool Z)
        {
            // Null and blank text become 0. DBNull formats as "", so it is caught here as well.
            if ((ob == null) || (ob.ToString().Trim() == ""))
            {
                ob = 0;
            }
            else
            {
                if (ob == Convert.DBNull)
                {
                    ob = 0;
                }
            }
            // With Z false, zero becomes 1: ISNull(null, false) gives 1 and ISNull("0", false)
            // gives 1, while ISNull("2.5", true) gives 2.5.
            if (Z == false)
            {
                // Text that is not a number, such as "abc", makes Convert.ToDecimal throw
                // FormatException, which this method does not catch.
                if (Convert.ToDecimal(ob) == 0)
                {
                    ob = 1;
                }
            }

            return Convert.ToDecimal(ob);
        }
        #endregion
        #region Web_State
        //====================================================
        //方法:Web_State(string Url)
        //功能:检测是否某个Web站点或某个文件是否存在
        //参数:Url用户需要检测的地址
        //创建时间:2006-7-28
        //修改时间:2006-7-28
        public static bool WebState(string Url)
        {
            try
            {
                // A URL that is not http or https yields a different WebRequest type. The cast
                // then throws InvalidCastException, and the catch turns that into false.
                HttpWebRequest webrq = (HttpWebRequest)WebRequest.Create(Url);
                // The timeout is in milliseconds, so this overload waits ten seconds.
                webrq.Timeout = 10000;
                // GetResponse throws WebException for error statuses such as 404 or 500, so those
                // reach the catch. Only non-error statuses other than 200, such as 204, reach the
                // else branch.
                HttpWebResponse webrp = (HttpWebResponse)webrq.GetResponse();
                if (webrp.StatusCode == HttpStatusCode.OK)
                {
                    // The response is closed on both branches so its connection is released before
                    // returning.
                    webrp.Close();
                    return true;
                }
                else
                {
                    webrp.Close();
                    return false;
                }
            }
            catch
            {
                // A malformed URL, a name-resolution failure, a timeout and an error status all
                // return the same false.
                return false;
            }
        }//END
         //增加设置延时
        public static bool WebState(string Url, int Timeout)
        {
            try
            {
                HttpWebRequest webrq = (HttpWebRequest)WebRequest.Create(Url);
                // Timeout is given in seconds and converted to milliseconds: 5 becomes 5000.
                webrq.Timeout = Timeout * 1000;
                HttpWebResponse webrp = (HttpWebResponse)webrq.GetResponse();
                if (webrp.StatusCode == HttpStatusCode.OK)
                {
                    webrp.Close();
                    return true;
                }
                else
                {
                    webrp.Close();
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region ToSBC
        //==============================================================================
        //方法:ToSBC(string input)
        //功能:半角转换为全角
        //参数:Input:半角
        //创建时间:2008-10-13
        //修改时间:2008-10-13
        public static string ToSBC(string input)
        {
            // Null, empty, and whitespace-only input, such as "   ", is returned unchanged, so
            // those spaces stay half-width.
            if ((input != null) && (input.Trim() != ""))
            {
                char[] c = input.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    if (c[i] == 32)
                    {
                        c[i] = (char)12288;
                        continue;
                    }
                    // Characters 33 to 126 are shifted up by 65248, e.g. 'A' (65) becomes 65313;
                    // the plain space goes to 12288 instead, since 32 + 65248 is not the
                    // full-width space, and control characters such as tabs stay as they are.
                    if (c[i] > 32 && c[i] < 127)
                        c[i] = (char)(c[i] + 65248);
                }
                return new string(c);
            }
            else
            {
                return input;
            }
        }//End

        //==============================================================================
        //方法:ToDBC(string input) 
        //功能:全角转半角 
        //参数:Input:全角
        //创建时间:2008-10-13
        //修改时间:2008-10-13
        public static string ToDBC(string input)
        {
            // The Trim test treats the full-width space U+3000 as whitespace, so text made only of
            // full-width spaces is returned unchanged.
            if ((input != null) && (input.Trim() != ""))
            {
                char[] c = input.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    // The full-width space 12288 maps to the plain space, the reverse of ToSBC.
                    if (c[i] == 12288)
                    {
                        c[i] = (char)32;
                        continue;
                    }
                    // Codes 65281 to 65374 are shifted down by 65248 to 33 to 126: '１' (65297)
                    // becomes '1' (49). GetDecimal and GetInt rely on this for full-width digits.
                    if (c[i] > 65280 && c[i] < 65375)
                        c[i] = (char)(c[i] - 65248);
                }
                return new string(c);
            }
            else
            {
                return input;
            }
        }//End
        #endregion
        #region StrIntArray
        //==============================================================================
        //方法:StrIntArray(string Str)
        //功能:判断字符串是否为数字分隔符
        //参数:Str:字符串
        //创建时间:2006-12-26
        //修改时间:2006-12-26
        public static bool StrIntArray(string Str)
        {
            // Each number may have one to nine digits, so each fits in int. "1,22,333" passes,
            // while "1,,2", "1, 2", "-1" and "," fail.
            bool Result = false;
            if (!(Str == null || Str.Trim() == ""))
            {
                // The pattern is anchored, so the whole text must be numbers separated by commas.
                Result = Regex.IsMatch(Str, @"^(\d{1,9})((\,\d{1,9})*)$");
            }
            return Result;
        }//END
        #endregion
        #region 取指定文件的编码类型
        //==================================================
        //方法:GetFileEncoding(string Path)
        //功能:取指定文件的编码类型
        //参数:Path:文件地址
        //创建时间:2007-12-27
        //修改时间:2007-12-27
        public static Encoding GetFileEncoding(string Path)
        {
            // The result stays Encoding.Default when none of the byte-order marks below is found.
            Encoding ResultType = Encoding.Default;
            // Only read access is asked for, and others may keep the file open meanwhile, so a
            // read-only file or one held open elsewhere can still be read.
            Stream F = File.Open(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            F.Position = 0;
            int f0; int f1; int f2; int f3;
            f0 = 0; f1 = 0; f2 = 0; f3 = 0;
            // ReadByte returns -1 past the end, and the checks below leave those bytes as 0. A
            // two-byte file FF FE therefore still reads as Unicode.
            f0 = F.ReadByte();
            f1 = F.ReadByte();
            f2 = F.ReadByte();
            f3 = F.ReadByte();
            // The length is read before closing because the UTF-32 test below needs it.
            long FileLength = F.Length;
            F.Close();
            byte b1; byte b2; byte b3; byte b4;
            b1 = 0; b2 = 0; b3 = 0; b4 = 0;
            if (f0 != -1) { b1 = (byte)f0; }
            if (f1 != -1) { b2 = (byte)f1; }
            if (f2 != -1) { b3 = (byte)f2; }
            if (f3 != -1) { b4 = (byte)f3; }
            //判断是否使用UTF-8编码
            if (b1 == 0xEF && b2 == 0xBB && b3 == 0xBF) { ResultType = Encoding.UTF8; }
            //判断是否使用Unicode编码
            if (b1 == 0xFF && b2 == 0xFE && b3 == 0x00 && b4 == 0x00)
            {
                // FF FE 00 00 is the little-endian UTF-32 mark, but also UTF-16 FF FE followed by
                // a NUL. A three-byte file FF FE 00 has its fourth byte defaulted to 0 and length
                // 3, so it gets Unicode. Any longer file with FF FE 00 00 gets UTF32.
                if (FileLength > 3) { ResultType = Encoding.UTF32; }
                else { ResultType = Encoding.Unicode; }
            }
            else
            {
                // FF FE without the two zero bytes is the little-endian UTF-16 mark. Big-endian
                // marks such as FE FF are not among the cases and fall back to the default.
                if (b1 == 0xFF && b2 == 0xFE)
                {
                    ResultType = Encoding.Unicode;
                }
            }//End
            return ResultType;
        }//END
        #endregion
        #region Base64加密
        /// <summary>
        /// Base64加密
        /// </summary>
        /// <param>要加密的字符串</param>
        /// <returns>加密后的字符串</returns> 
        public static string EncodeBase64(string code_type, string code)
        {
            string encode = "";
            // code_type is an encoding name for GetEncoding, such as "utf-8". An unknown name
            // throws here, outside the try.
            byte[] bytes = System.Text.Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                // Under "utf-8", "abc" becomes "YWJj". If this step fails, the original text is
                // returned instead.
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }//End

        /// <summary>
        /// Base64解密
        /// </summary>
        /// <param>要解密的字符串</param>
        /// <returns>解密后的字符串</returns>
        public static string DecodeBase64(string code_type, string code)
        {
            string decode = "";
            // Decoding runs before the try, so malformed Base64 throws FormatException to the
            // caller. Only GetString is guarded.
            byte[] bytes = System.Convert.FromBase64String(code);
            try
            {
                // Under "utf-8", "YWJj" becomes "abc". If GetString fails, the input text is
                // returned as is.
                decode = System.Text.Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }//End
        #endregion
        #region 补充时间字符串，如COOKIE读取出来的日期本为11:10读取出来变成11:1,导致没法进行正常的判断
        //==================================================
        //功能:补充时间字符串，如COOKIE读取出来的日期本为11:10读取出来变成11:1
        //参数:Str:时间字符串,如11:1
        //创建时间:2008-1-10
        //修改时间:2008-1-10
        public static string PadTime(string Str)
        {
            // Text without ':' is returned unchanged. A null Str throws on IndexOf.
            if (Str.IndexOf(':') != -1)
            {
                string[] t = Str.Split(':');
                // Hour and minute are padded to two digits, so "9:5" gives "09:05". Any part after
                // the second ':' is dropped, so "9:5:30" gives "09:05".
                Str = t[0].PadLeft(2, '0') + ":" + t[1].PadLeft(2, '0');
            }
            return Str;
        }//End
        #endregion
        #region 返回一个月的最大天数
        //==================================================
        //功能:返回一个月的最大天数
        //参数:Now:要返回的月份
        //创建时间:2008-1-28
        //修改时间:2008-1-28
        public static DateTime GetMonthMaxDay(DateTime now)
        {
            // Days gives the month's length, taking leap years into account.
            int Day = Days(now.Year, now.Month);
            int NowDay = now.Day;

            // Adding the gap keeps the time of day: 2008-02-10 14:00 has 29 days, so it moves
            // forward 19 days to 2008-02-29 14:00.
            return now.AddDays(Day - NowDay);
        }//End
        #endregion
        #region 返回一个月的最小天数
        public static DateTime GetMonthMinDay(DateTime now)
        {
            int NowDay = now.Day;

            // This moves back NowDay - 1 days: day 17 moves back 16 days to day 1, with the time of
            // day kept.
            return now.AddDays(1 - NowDay);
        }//End
        #endregion
        #region 每月的最大天数
        //==============================================================================
        //方法:Days(int Year, int Month)
        //功能:返回一个月有多少天
        //参数:Annual年;Monthly月
        //创建时间:2007-08-09
        //修改时间:2007-08-09
        private static int Days(int Year, int Month)
        {
            // Result stays 0 for a month outside 1-12. Both callers pass DateTime.Month, which is
            // always 1-12.
            int Result = 0;
            switch (Month)
            {
                case 1: Result = 31; break;
                case 2:
                    // DateTime.IsLeapYear applies the century rule, so 2000 gives 29 and 1900
                    // gives 28.
                    if (DateTime.IsLeapYear(Year))
                        Result = 29;
                    else
                        Result = 28;
                    break;
                case 3: Result = 31; break;
                case 4: Result = 30; break;
                case 5: Result = 31; break;
                case 6: Result = 30; break;
                case 7: Result = 31; break;
                case 8: Result = 31; break;
                case 9: Result = 30; break;
                case 10: Result = 31; break;
                case 11: Result = 30; break;
                case 12: Result = 31; break;
            }
            return Result;
        }//End
        #endregion
    }
}
