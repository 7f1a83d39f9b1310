/*
 * Turns the attribute-style text replies of the device command protocol (`id="…" name="…"`) into
 * EmployeeInfo, DevAdminInfo, RcdInfo and DevInfoEx objects, and turns stored replies back into
 * SetEmployee/SetManager command text. The file readers pick a code page from the device type's
 * UTF-8 capability. They split the text into records on ")" or on reply headers, turn every "<"
 * back into "/" with ToBase64, and hand each record to a per-record parser. The parsers keep the
 * raw record text as UTF-8 bytes in HdcpInfo or AdminInfo, which EmployeeInfoToCmdString and
 * AdmInfoToCmdString later decode and rewrite. Record files may be XOR-scrambled; this is detected
 * when the first block lacks any time attribute. Small helpers cover IP text conversion, firmware
 * version comparison, XOR string scrambling and image overlay or resizing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.Domain;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Brilator.FaceID;
using Brilator.KMS.Types;
using Brilator.KMS.MCA;
using System.Drawing;


namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 实现了自定义枚举类型转换器
    /// </summary>
    public static class HdcpParser
    {
        #region Common tools 常用工具

        /// <summary>
        /// set, get, add and delete info 设置，获取，添加，删除 信息
        /// </summary>
        public const int NORMAL_Module = 0x12;
        /// <summary>
        /// save BIG610's pic 回存Big610图片
        /// </summary>
        public const int BIG610_Module = 0xA;

        /// <summary>
        /// Judge whether the command execute successfully 判断命令是否执行成功
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static bool IsCmdExecSuccess(string retStr)
        {
            // IndexOf must return exactly 0, so the reply counts as a success only when it begins
            // with this header. Leading whitespace, a header found later in the text, or different
            // letter case all give false. A null reply throws NullReferenceException.
            int index = retStr.IndexOf("Return(result=\"success\"");
            if (index == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parse employee codes from the return values of a command 从GetEmployee()返解析出employee code列表
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns>employee code list 员工代码</returns>
        public static void ParseToIdList(string retStr, out List<EmployeeInfo> emps)
        {
            // Each id attribute becomes one match. A register_type is captured only when it
            // follows that id directly, after optional whitespace. For example, `id="12"
            // register_type="1"` yields code 12 with a register type, while `id="13" name="a"`
            // yields code 13 alone.
            string strPattern = @"id=""(?<id>[^""]+)""(\s*register_type=""(?<register_type>[^""]+)"")?";
            MatchCollection matches = Regex.Matches(retStr, strPattern);

            if (matches == null)
            {
                throw new OperationCanceledException(ResPub.Tip_EmpIdFormatError + retStr);                
            }

            // No id at all yields a null list rather than an empty one, so callers must test for
            // null before iterating.
            if (matches.Count == 0)
            {
                emps = null;
                return;
            }

            emps = new List<EmployeeInfo>(matches.Count);
            EmployeeInfo emp;
            foreach (Match m in matches)
            {
                emp = new EmployeeInfo();
                emp.EmployeeCode = m.Groups["id"].ToString();
                if (m.Groups["register_type"].Success)
                {
                    // Enum.Parse accepts a RegType member name or numeric text. A name that is not
                    // a member throws ArgumentException, which ends the whole parse with no list
                    // assigned.
                    emp.RegisterType = (RegType)Enum.Parse(typeof(RegType), m.Groups["register_type"].ToString());
                }
                emps.Add(emp);
            }
        }

        /// <summary>
        /// Parse employee codes from the return values of a command 从GetEmployee()返解析出employee code列表
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns>employee code list 员工代码</returns>
        public static void ParseToAdmIdList(string retStr, out List<DevAdminInfo> adminInfos)
        {
            // This uses the same pattern as the employee variant. The optional register_type is
            // matched but not read, so each admin entry carries only its code.
            string strPattern = @"id=""(?<id>[^""]+)""(\s*register_type=""(?<register_type>[^""]+)"")?";
            MatchCollection matches = Regex.Matches(retStr, strPattern);

            if (matches == null)
            {
                throw new OperationCanceledException(ResPub.Tip_AdmIdFormatError + retStr);
            }

            if (matches.Count == 0)
            {
                adminInfos = null;
                return;
            }

            adminInfos = new List<DevAdminInfo>(matches.Count);
            DevAdminInfo admInfo;
            foreach (Match m in matches)
            {
                admInfo = new DevAdminInfo();
                admInfo.DevAdminCode = m.Groups["id"].ToString();
                adminInfos.Add(admInfo);
            }
        }

        /// <summary>
        /// Parse the return value of GetEmployee() or SetEmployee() into an EmployeeInfo 把GetEmployee()或SetEmployee()返回的字符串解析成employee info
        /// </summary>
        /// <param name="empInfo"></param>
        /// <param name="retStr"></param>
        /// <param name="devType"></param>
        /// <returns></returns>
        public static EmployeeInfo ParseToEmployeeInfo(EmployeeInfo empInfo, string retStr, string devType)
        {
            // The lookbehind and lookahead keep only the text between the quotes, so
            // match.ToString() is the bare value of the first id attribute. An empty value fails
            // the `+` and makes the method return null.
            string strIdPattern = @"(?<=id=\"")([^\""]+)(?=\"")";
            Match match = Regex.Match(retStr, strIdPattern);
            if (!match.Success)
            {
                return null;
            }
            // The passed-in object is filled in place and also returned, so the caller's instance
            // and the return value are the same object unless null is returned.
            empInfo.EmployeeCode = match.ToString();

            //name=是从T330发出来的命令语句
            string strNamePattern = @"(?<=name=\"")([^\""]*)(?=\"")";
            // The name may be empty. When the attribute is missing, the failed match yields an
            // empty string, so EmployeeName is "" rather than null.
            match = Regex.Match(retStr, strNamePattern);
            empInfo.EmployeeName = match.ToString();

            // The photo attribute is decoded here only when the device type's CanSupportPhoto is
            // false. Otherwise Photo is left as it was.
            if (!DevTypeReflection.DevTypeStrDict[devType].CanSupportPhoto)
            {
                /*photo有2种取法：  
                 *  1、来自T330等型号的Return("SUCCESS")或SetEmployee()语句 
                 *  2、来自Burner尾插上的回读语句
                 *以正则表达式识别
                 */

                string strPhoPattern = @"(?<=photo=\"")([^\""]+)(?=\"")";
                match = Regex.Match(retStr, strPhoPattern);

                if (match.Success)
                {
                    // The stored text uses "<" where base64 has "/", so it is swapped back before
                    // decoding. Any other non-base64 character makes FromBase64String throw
                    // FormatException.
                    string base64Str = match.ToString().Replace("<", "/");
                    empInfo.Photo = System.Convert.FromBase64String(base64Str);
                }
            }

            // CheckType keeps its previous value when check_type is absent. OpendoorType below is
            // always overwritten, with "" when missing.
            string strCktypePattern = @"(?<=check_type=\"")([^\""]+)(?=\"")";
            match = Regex.Match(retStr, strCktypePattern);
            if (match.Success)
            {
                empInfo.CheckType = match.ToString();
            }

            string strOptypePattern = @"(?<=opendoor_type=\"")([^\""]+)(?=\"")";
            match = Regex.Match(retStr, strOptypePattern);
            empInfo.OpendoorType = match.ToString();

            //统计datatype 的数量（仅能判断比较模板数量）
            string strDatatypePattern = @"(?<=face_data=\"")([^\""]+)(?=\"")";
            // Only face_data attributes with a non-empty value are counted. For example, three
            // face_data attributes give ModelNum 3, cast to short.
            MatchCollection matches = Regex.Matches(retStr, strDatatypePattern);
            empInfo.ModelNum = (short)matches.Count;


            // For these two device type strings, the type, sn and alg_edition attributes are cut
            // out of the text before it is stored. They come from the first occurrence of each
            // name preceded by a space, and the parsed fields are unaffected.
            if (devType == "Brilator.FaceID.DEV_C226" ||
                devType == "Brilator.FaceID.DEV_C330")
            {
                // fw1.2.1 <emp type="Brilator.FaceID.DEV_C226" sn="HD-VT00000000" alg_edition="0.0.0" id="0" name="00001"...></emp>

                if (retStr.Contains(" type"))
                {
                    // The search starts past `type="` (name length plus 2 for `="`), so the quote
                    // found is the closing one. In ` type="AB"` at index 4, the search starts at
                    // 11 and finds the quote at 13, so 13 − 4 + 1 = 10 characters are removed,
                    // which is exactly the attribute with its leading space. An empty value also
                    // works, because the search then starts on the closing quote.
                    int closingQuoteIndex = retStr.IndexOf("\"",
                                retStr.IndexOf(" type") + " type".Length + 2);    // skip "type="A"" of " type..."

                    int charsToRemove = closingQuoteIndex -
                                        retStr.IndexOf(" type") + 1;

                    retStr = retStr.Remove(retStr.IndexOf(" type"), charsToRemove);

                }

                // The removal arithmetic is the same as for type: the search skips ` sn="` and
                // removes through the closing quote.
                if (retStr.Contains(" sn"))
                {
                    int closingQuoteIndex = retStr.IndexOf("\"",
                                retStr.IndexOf(" sn") + " sn".Length + 2);
                    int charsToRemove = closingQuoteIndex -
                                        retStr.IndexOf(" sn") + 1;
                    retStr = retStr.Remove(retStr.IndexOf(" sn"), charsToRemove);
                }

                // The same removal applied to the alg_edition attribute.
                if (retStr.Contains(" alg_edition"))
                {
                    int closingQuoteIndex = retStr.IndexOf("\"",
                                retStr.IndexOf(" alg_edition") + " alg_edition".Length + 2);
                    int charsToRemove = closingQuoteIndex -
                                        retStr.IndexOf(" alg_edition") + 1;
                    retStr = retStr.Remove(retStr.IndexOf(" alg_edition"), charsToRemove);
                    // fw1.2.1 END
                }
            }

            //压缩中英文网
            empInfo.HdcpInfo = Encoding.UTF8.GetBytes(Compress(retStr));
            empInfo.DevType = devType;

            return empInfo;
        }

        /// <summary>
        /// A lighter variant that sets only EmployeeCode, Photo and DevType and returns null when
        /// there is no non-empty id. Unlike ParseToEmployeeInfo, it does not turn "&lt;" back into
        /// "/", so the photo text must already use "/" or FromBase64String throws FormatException.
        /// </summary>
        public static EmployeeInfo ParseToEmployeePhoto(EmployeeInfo empInfo, string retStr, string devType)
        {
            string strIdPattern = @"(?<=id=\"")([^\""]+)(?=\"")";
            Match match = Regex.Match(retStr, strIdPattern);
            if (!match.Success)
            {
                return null;
            }
            empInfo.EmployeeCode = match.ToString();

            string strPhoPattern = @"(?<=photo=\"")([^\""]+)(?=\"")";
            match = Regex.Match(retStr, strPhoPattern);

            if (match.Success)
            {
                empInfo.Photo = System.Convert.FromBase64String(match.ToString());
            }

            empInfo.DevType = devType;

            return empInfo;
        }

        /// <summary>
        /// Parse the content of a .txt file into employee info list 把.txt格式的文件内容解析成employee info列表
        /// </summary>
        /// <param name="hdcpFileName">.txt file name *.txt 文件名</param>
        /// <param name="progress">progress bar 进度条</param>
        /// <returns></returns>
        public static List<EmployeeInfo> ParseFileToEmployeeInfoList(
            string hdcpFileName, string devType, ProgressbarForm progress)
        {
            // A missing file gives null rather than an exception.
            FileInfo hdcpFileInfo = new FileInfo(hdcpFileName);
            if (!hdcpFileInfo.Exists)    //file not exist 文件不存在
            {
                return null;
            }

            PublicStaticMethod.GC_Collect();

            // The heap size measured after a full collection decides between reading the whole
            // file and streaming it line by line. For example, with 200 MB in use, files under 20
            // MB are read whole.
            long memBefore = GC.GetTotalMemory(true);

            // check whether supports utf-8 判断是否支持UTF-8编码
            int langID = 936; //cp936
            if (DevTypeReflection.DevTypeStrDict[devType].CanSupportUTF8)
            {
                langID = 65001; //utf-8
            }
            else
            {
                langID = PublicStaticMethod.GetLanguage(); //Language toolBox=>cp936 or gb2312 etc
            }

            Encoding e = TxtFileEncoding.GetEncoding(hdcpFileName, Encoding.GetEncoding(langID));

            StreamReader hdcpFileReader = new StreamReader(hdcpFileName,
                                                           e, true);
            if (memBefore / 10 > hdcpFileInfo.Length)    //内存足够时直接读入内存
            {
                string content = hdcpFileReader.ReadToEnd();
                string[] seps = { ")" };
                // Each piece is one command reply without its closing parenthesis. A ")" inside
                // any attribute value would cut that record in two.
                string[] split = content.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                hdcpFileReader.Dispose();

                List<EmployeeInfo> emps = new List<EmployeeInfo>(split.Length);

                uint total = (uint)split.Length;
                if (total == 0)
                {
                    return null;
                }

                // A final piece shorter than 50 characters, such as a trailing line break, is not
                // counted. For example, 3 pieces whose last is "\r\n" give total 2.
                if (split[total - 1].Length < 50)
                {
                    --total;
                }


                if (split.Length == 0 || total == 0)
                {
                    return null;
                }

                uint done = 0;

                // A piece is parsed only if it has at least 50 characters and, after leading
                // whitespace, starts with Return( or SetEmployee(. The `[^\)]*$` part always holds
                // after the split on ")".
                string regMatchStr = "^\\s*(Return|SetEmployee)\\([^\\)]*$";
                for (int i = 0; i < total; i++)
                {
                    //exp: Retrun("SUCCESS")
                    if (split[i].Length >= 50 && Regex.Match(split[i], regMatchStr).Success)//process
                    {
                        EmployeeInfo empInfo = new EmployeeInfo();

                        if (progress != null)
                        {
                            if (progress.Cancel)
                            {
                                // On cancel, the records parsed so far are returned; the reader is
                                // already disposed on this path.
                                return emps;
                            }
                            // done++ passes the old count as the bar value while the label already
                            // shows the new one. The first record shows value 0 and text
                            // "1/total". Skipped pieces still count in total, so the bar can stop
                            // short of it.
                            progress.FuncProgress(total,
                                                    done++,
                                                    done.ToString() + "/" + total.ToString(),
                                                    ResPub.Progress_SavingData);
                        }

                        // The ")" removed by the split is put back and every "<" is turned into
                        // "/" before parsing. Records without an id come back null and are
                        // silently dropped.
                        empInfo = ParseToEmployeeInfo(empInfo, ToBase64(split[i] + ")"), devType);

                        if (empInfo != null)
                        {
                            emps.Add(empInfo);
                        }
                    }
                }//for

                if (progress != null)
                {
                    progress.FuncProgress(total,
                                            done,
                                            done.ToString() + "/" + total.ToString(),
                                            ResPub.Progress_SavingData);
                }
                split = null;
                return emps;
            }
            else
            {
                //读取第一行
                StringBuilder sbBuffer = new StringBuilder(hdcpFileReader.ReadLine());
                string pat = @"(Return\(result=""success""|SetEmployee\()";
                Match match;
                string currId = String.Empty;
                // currId is used only in progress messages. If the first line has no ` id="`, it
                // is treated as not part of any record and discarded.
                match = Regex.Match(sbBuffer.ToString(), @"\sid=""(?<id>[^""]*)""");

                if (match.Success)
                {
                    currId = match.Groups["id"].ToString();
                }
                else
                {
                    //清除空行
                    sbBuffer.Remove(0, sbBuffer.Length);
                }

                List<EmployeeInfo> emps = new List<EmployeeInfo>();
                uint done = 0;

                string strLine;
                while ((strLine = hdcpFileReader.ReadLine()) != null)
                {
                    // Empty lines are skipped without being added to the buffer.
                    if (strLine == String.Empty)
                    {
                        continue;
                    }

                    match = Regex.Match(strLine, pat);
                    bool isRetSuccess = match.Success;
                    // With nothing buffered, a line that is not a record header ends the reading.
                    // What was parsed so far is returned after the final step.
                    if (sbBuffer.Length == 0 && !isRetSuccess)
                    {
                        break;
                    }

                    if (sbBuffer.Length == 0 && isRetSuccess)
                    {
                        // A header that does not begin at column 0 while the buffer is empty also
                        // ends the reading.
                        if (match.Index > 0)
                        {
                            break;
                        }
                        // The buffer begins with a line break here; the Trim before parsing
                        // removes it.
                        sbBuffer.Append("\r\n");
                        sbBuffer.Append(strLine);
                    }
                    else if (sbBuffer.Length > 0 && !isRetSuccess)
                    {
                        sbBuffer.Append("\r\n");
                        sbBuffer.Append(strLine);
                        // A record that grows beyond 400000 characters stops the reading. The
                        // oversized buffer is then parsed as the last record after the loop.
                        if (sbBuffer.Length > 400000)
                        {
                            break;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (sbBuffer.Length > 0 && isRetSuccess)
                    {
                        // Progress compares buffered characters against the file length in bytes,
                        // so it is only approximate for multibyte encodings.
                        done += (uint)sbBuffer.Length;

                        if (progress != null)
                        {
                            if (progress.Cancel)
                            {
                                // On cancel, the reader is disposed and completed records are
                                // returned; the record still in the buffer is dropped.
                                hdcpFileReader.Dispose();
                                return emps;
                            }
                            progress.FuncProgress((uint)hdcpFileInfo.Length,
                                                   done,
                                                   "",
                                                   string.Format(ResPub.DevTip_ParseEmpFormFile, hdcpFileName, currId)
                                                  );
                        }
                        // support CRLF at the end of a line in hdcp emp file
                        sbBuffer.Append("\r\n");
                        // Text before the header on this line closes the previous record, and the
                        // header with the rest of the line starts the next buffer. For example,
                        // `…face_data="x" SetEmployee( id="8"` splits at SetEmployee(.
                        sbBuffer.Append(strLine.Substring(0, match.Index));

                        string restStr = strLine.Substring(match.Index, strLine.Length - match.Index);

                        strLine = sbBuffer.ToString().Trim();
                        sbBuffer = new StringBuilder(restStr);

                        strLine = ToBase64(strLine);

                        EmployeeInfo empInfo = new EmployeeInfo();

                        empInfo = ParseToEmployeeInfo(empInfo, strLine, devType);

                        // A record without an id ends the loop. The buffer already holds the start
                        // of the next record, which is still parsed after the loop.
                        if (empInfo == null)
                        {
                            break;
                        }

                        emps.Add(empInfo);

                        // The new buffer must contain an id attribute. If it does not, the method
                        // returns null and discards every record parsed so far.
                        match = Regex.Match(sbBuffer.ToString(), @"id=""(?<id>[^""]*)""");
                        if (!match.Success)
                        {
                            hdcpFileReader.Dispose();
                            return null;
                        }

                        currId = match.Groups["id"].ToString();
                    } //else if

                }

                hdcpFileReader.Dispose();

                done += (uint)sbBuffer.Length;
                if (progress != null)
                {
                    progress.FuncProgress((uint)hdcpFileInfo.Length,
                                            done,
                                            "",
                                             string.Format(ResPub.DevTip_ParseEmpFormFile, hdcpFileName, currId)
                                            );
                }

                // Whatever remains in the buffer is the final record. An empty or id-less buffer
                // parses to null and is not added.
                strLine = ToBase64(sbBuffer.ToString());

                //最后一部分数据
                EmployeeInfo lastEmpInfo = new EmployeeInfo();

                lastEmpInfo = ParseToEmployeeInfo(lastEmpInfo, strLine, devType);

                if (lastEmpInfo != null)
                {
                    emps.Add(lastEmpInfo);
                }

                return emps;
            }//else
        }

        /// <summary>
        /// Parse the return value of GetAdmCnt() or SetAdmCnt() into an DevAdminInfo  GetAdmCnt()or SetAdmCnt()语句解析管理员信息为DevAdminInfo
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static DevAdminInfo ParseToAdmInfo(string retStr)
        {
            // declare new DevAdminInfo 声明一个新DevAdminInfo
            DevAdminInfo admInfo = new DevAdminInfo();

            //Regex ID
            string strIdPattern = @"(?<=id=\"")([^\""]+)(?=\"")";
            // The first non-empty id value becomes the admin code; no id means null.
            Match match = Regex.Match(retStr, strIdPattern);

            //If match none, return null 如果没有匹配Id返回为空
            if (!match.Success)
            {
                return null;
            }
            //Add admin code
            admInfo.DevAdminCode = match.ToString();

            //Regex name 匹配姓名
            string strNamePattern = @"(?<=name=\"")([^\""]*)(?=\"")";
            // Unlike employees, admins need a name attribute (it may be empty); without it the
            // method returns null.
            match = Regex.Match(retStr, strNamePattern);

            if (!match.Success)
            {
                return null;
            }
            //Add admin name 增加姓名
            admInfo.DevAdminName = match.ToString();

            // manager_type "0" maps to advanced, and any other value, including "", maps to
            // ordinary. When manager_type is missing, authority is read with the same rule, and
            // when both are missing the type defaults to advanced. For example, `authority="1"`
            // gives ordinary.
            string strCktypePattern = @"(?<=manager_type=\"")([^\""]*)(?=\"")";
            match = Regex.Match(retStr, strCktypePattern);
            if (match.Success)    //manager_type成功
            {
                if (match.ToString() == "0")
                {
                    admInfo.DevAdminType = Manager_TYPE.advanced;
                }
                else
                {
                    admInfo.DevAdminType = Manager_TYPE.ordinary;
                }
            }
            else    //再获取authority
            {
                strCktypePattern = @"(?<=authority=\"")([^\""]*)(?=\"")";
                match = Regex.Match(retStr, strCktypePattern);
                if (match.Success)
                {
                    if (match.ToString() == "0")
                    {
                        admInfo.DevAdminType = Manager_TYPE.advanced;
                    }
                    else
                    {
                        admInfo.DevAdminType = Manager_TYPE.ordinary;
                    }
                }
                else
                {
                    admInfo.DevAdminType = Manager_TYPE.advanced;
                }
            }

            //压缩中英文网
            admInfo.AdminInfo = Encoding.UTF8.GetBytes(Compress(retStr));

            return admInfo;
        }

        /// <summary>
        /// Parse the content of a .txt file into admin info list 把.txt格式的文件内容解析成admin info列表
        /// </summary>
        /// <param name="hdcpFileName">.txt file name *.txt 文件名</param>
        /// <param name="progress">progress bar 进度条</param>
        /// <returns></returns>
        public static List<DevAdminInfo> ParseFileToAdmInfoList(
            string hdcpFileName, string devType, ProgressbarForm progress)
        {
            // The encoding choice matches the employee reader. There is no existence check, so a
            // missing file surfaces as the StreamReader's FileNotFoundException.
            int langID = 936;
            if (DevTypeReflection.DevTypeStrDict[devType].CanSupportUTF8)    // check whether supports utf-8 判断是否支持UTF-8编码
            {
                langID = 65001; //utf-8
            }
            else
            {
                langID = PublicStaticMethod.GetLanguage(); //Language toolBox=>cp936 or gb2312 etc
            }

            Encoding e = TxtFileEncoding.GetEncoding(hdcpFileName, Encoding.GetEncoding(langID));
            StreamReader hdcpFileReader = new StreamReader(hdcpFileName,
                                                           e, true);

            string content = hdcpFileReader.ReadToEnd();
            string[] seps = { ")" };
            // Records are split on ")" as in the employee reader, and the whole file is always
            // read into memory.
            string[] split = content.Split(seps, StringSplitOptions.RemoveEmptyEntries);
            hdcpFileReader.Dispose();

            List<DevAdminInfo> admins = new List<DevAdminInfo>(split.Length);

            uint total = (uint)split.Length;
            if (total == 0)
            {
                return null;
            }
            // A short trailing piece, such as a final line break, is excluded from total.
            if (split[total - 1].Length < 50)
            {
                --total;
            }

            if (split.Length == 0 || total == 0)
            {
                return null;
            }
            uint done = 0;
            int nEmpty = 0;
            for (int i = 0; i < total + nEmpty; i++)
            {
                // Any piece of 50 or more characters is parsed. There is no header check and no
                // "<" to "/" swap here, unlike the employee reader.
                if (split[i].Length >= 50)
                {
                    if (progress != null)
                    {
                        if (progress.Cancel)
                        {
                            return admins;
                        }
                        progress.FuncProgress(total,
                                                done++,
                                                done.ToString() + "/" + total.ToString(),
                                                ResPub.Progress_SavingData);
                    }

                    // The closing ")" is restored. Pieces without an id or a name return null and
                    // are skipped.
                    DevAdminInfo admInfo = ParseToAdmInfo(split[i] + ")");

                    if (admInfo != null)
                    {
                        // ParseToAdmInfo does not set DevType, so it is taken from the caller's
                        // device type here.
                        admInfo.DevType = devType;

                        if (admInfo != null)
                        {
                            admins.Add(admInfo);
                        }
                        else
                        {
                            nEmpty++;
                            total--;
                            done--;
                        }
                    }
                }
            }//for

            if (progress != null)
            {
                // done is passed as both maximum and value, so the bar ends full and the label
                // reads "n/n" for n parsed pieces.
                progress.FuncProgress(done,
                                        done,
                                        done.ToString() + "/" + done.ToString(),
                                        ResPub.Progress_SavingData);
            }
            split = null;
            return admins;
        }

        /// <summary>
        /// Reads a record file in 256K-character blocks, undoes the optional XOR scrambling, and
        /// parses attendance records. It returns null when the file is missing, the header line is
        /// absent, or no time attribute can be found.
        /// </summary>
        public static List<RcdInfo> ParseFileToRcdInfoList(
            long devId, string devType, string rcdFileName, ProgressbarForm progress)
        {
            // 256 × 1024 = 262144 characters per read.
            int nLength = 256 * 1024;

            FileInfo hdcpFileInfo = new FileInfo(rcdFileName);
            if (!hdcpFileInfo.Exists)    //file not exist
            {
                return null;
            }

            int langID = 936;
            if (DevTypeReflection.DevTypeStrDict[devType].CanSupportUTF8)
            {
                langID = 65001; //utf-8
            }
            else
            {
                langID = PublicStaticMethod.GetLanguage(); //Language toolBox=>cp936 or gb2312 etc
            }

            Encoding e = TxtFileEncoding.GetEncoding(rcdFileName, Encoding.GetEncoding(langID));
            StreamReader sr = new StreamReader(
              rcdFileName,
              e,
              true
              );

            int nR = 0;
            char[] charArr = new char[nLength];

            string strLine = string.Empty;
            StringBuilder sbContent = new StringBuilder();

            // The first line must be the success header; it is consumed here and not parsed as a
            // record.
            strLine = sr.ReadLine();

            // The first line must be the success header; an empty file has none.
            if (strLine == null || !Regex.Match(strLine, @"Return\(result=""success"" ").Success)
            {
                sr.Dispose();
                return null;
            }

            uint num = 0;
            // total="N" in the header gives the expected record count, used as list capacity and
            // as the progress maximum. A missing or non-numeric value leaves 0.
            string strPattern = @"total=""(?<num>\d+)""";
            Match m = Regex.Match(strLine, strPattern);
            if (m.Success)
            {
                uint.TryParse(m.Groups["num"].Value, out num);
            }

            List<RcdInfo> rcdInfoAll = new List<RcdInfo>((int)num);

            // has empty line 有空行
            string timeP = "\\s*time=\"[^\"]+\"";
            // This is the running count of parsed records, shared with the block overload through
            // ref. There, num is passed as the maximum and this as the counter.
            uint total = 0;

            bool bNeedDecrypt = false;

            // new string(charArr) always uses the full array. When fewer characters were read, the
            // rest of the string is '\0' characters.
            nR = sr.Read(charArr, 0, nLength);
            strLine = new string(charArr);
            // If the first block has no time attribute, it is run through DecryptRcdString. When
            // the decoded block shows one, every later block is decoded too; otherwise the file is
            // rejected with null.
            if (!Regex.IsMatch(strLine, timeP))
            {
                strLine = DecryptRcdString(strLine);
                if (Regex.IsMatch(strLine, timeP))
                {
                    bNeedDecrypt = true;
                }
                else
                {
                    sr.Dispose();
                    return null;
                }
            }
            // "<" is turned back into "/" so that base64 photo values decode.
            strLine = ToBase64(strLine);
            sbContent.Append(strLine);

            long memBefore = System.GC.GetTotalMemory(true);
            // The heap size test is the same as in the employee reader. When it passes, the rest
            // of the file is read at once and parsed in one call.
            if (memBefore / 10 > hdcpFileInfo.Length)
            {
                strLine = sr.ReadToEnd();
                sr.Dispose();
                if (bNeedDecrypt)
                {
                    strLine = DecryptRcdString(strLine);
                }

                strLine = ToBase64(strLine);
                sbContent.Append(strLine);

                // The last character of the combined text is left out, and this overload keeps its
                // own counters.
                return ParseToRcdInfoList(devId, sbContent.ToString(0, sbContent.Length - 1), progress);
            }


            // Each block is cut at its last `time="`, because the record starting there may
            // continue in the next block. For example, a block ending `… time="t" id="3" na`
            // parses everything before that time and carries `time="t" id="3" na` forward.
            do
            {
                charArr = new char[nLength];
                nR = sr.Read(charArr, 0, nLength);

                strLine = new string(charArr);

                if (bNeedDecrypt)
                {
                    strLine = DecryptRcdString(strLine);
                }

                strLine = ToBase64(strLine);

                int idx = strLine.LastIndexOf("time=\"");
                if (idx < 0)
                {
                    sbContent.Append(strLine);
                }
                else
                {
                    sbContent.Append(strLine.Substring(0, idx));

                    List<RcdInfo> rcdInfos = ParseToRcdInfoList(devId,
                                                                 sbContent.ToString(),
                                                                 progress, ref num, ref total);
                    // A block that yields no records stops the reading; what is still buffered is
                    // parsed after the loop.
                    if (rcdInfos == null || rcdInfos.Count == 0)
                    {
                        break;
                    }

                    rcdInfoAll.AddRange(rcdInfos);
                    sbContent = new StringBuilder(strLine.Substring(idx, strLine.Length - idx));
                }
            } while (nR > 0);
            // The carried-over tail is parsed last, again without its final character, and added
            // only when it yields records.
            List<RcdInfo> rcdInfos2 = ParseToRcdInfoList(devId,
                                                         sbContent.ToString(0, sbContent.Length - 1),
                                                         progress, ref num, ref total);
            if (rcdInfos2 != null && rcdInfos2.Count > 0)
            {
                rcdInfoAll.AddRange(rcdInfos2);
            }

            sr.Dispose();
            return rcdInfoAll;
        }

        /// <summary>
        /// Get info of the device from GetRecord() 从GetRecord()的返回字符串中获取设备信息
        /// </summary>
        /// <param name="retStr"></param>
        /// <param name="di"></param>
        public static void ParseToDeviceInfo(DevInfoEx di, string retStr)
        {
            // A quote at index 31 triggers a rebuild. The first 29 characters are kept, a quote is
            // inserted, the characters at 29–30 follow, the quote at 31 becomes '0', and the rest
            // is appended, so the text grows by one character. A reply shorter than 32 characters
            // throws IndexOutOfRangeException.
            if (retStr[31] == '"')    //spec when low than 4.2 低于4.2版本需要特殊解析
            {
                retStr = retStr.Substring(0, 29) + "\"" + retStr.Substring(29, 2) + "0" + retStr.Substring(32, retStr.Length - 32);
            }

            //对象，对设备做任何操作前都要先取得此信息，一次获取信息后就能知道此设备产品型号
            //返回的源字符串如下：
            //<data time="2008-5-26 14:11:45"
            // dev_id="18C157DD8A228136CCBB415B76F0D879"
            // edition="1.27"
            // volume="107132K"
            // ip="..."
            // gateway="..."
            // netmask="..."
            // max_managernum="1000" managernum="1" 
            // max_faceregist="450" real_faceregist="0" 
            // max_cardregist="235" real_cardregist="0" 
            // max_facerecord="50000" real_facerecord="0"></data>
            string pattern = @"(?<=time=\"")(?<time>[^\""]+)\""\s+dev_id=\""(?<dev_id>[^\""]*)" +
                             @"\""\s+edition=\""(?<edition>[^\""]*)\""\s+volume=\""(?<volume>[^\""]*)" +
                             @"\"""+
                             @"(\s+weigen=\""(?<weigen>[^\""]*)\"")?" +
                             @"\s+ip=\""" + @"(?<ip>[^\""]+)\""" +
                @"\s+gateway=\""(?<gateway>[^\""]+)" + @"\""\s+netmask=\""(?<netmask>[^\""]+)\""\s+mac=\""(?<mac>[^\""]*)\""" +
                @"(\s+max_managernum=\""(?<max_managernum>[^\""]+)\""\s+managernum=\""(?<managernum>[^\""]+)\""" +
                @"\s+max_faceregist=\""(?<max_faceregist>[^\""]+)\""\s+real_faceregist=\""(?<real_faceregist>[^\""]+)\""" +
                @"(\s+max_cardregist=\""(?<max_cardregist>[^\""]+)\""\s+real_cardregist=\""(?<real_cardregist>[^\""]+)\"")?" +
                @"\s+max_facerecord=\""(?<max_facerecord>[^\""]+)\""\s+real_facerecord=\""(?<real_facerecord>[^\""]+)" +
                @"\""(\s+max_employee=\""(?<max_employee>[^\""]+)\""\s+real_employee=\""(?<real_employee>[^\""]+)\"")?" +
                @"(\s+max_photorecord=\""(?<max_photorecord>[^\""]+)\""\s+real_photorecord=\""(?<real_photorecord>[^\""]+)\"")?" +
               @")?";
            // The fields from max_managernum onward form one optional group, with the card,
            // employee and photo count pairs optional inside it. weigen is also optional.
            // Attributes must appear in exactly this order.
            Match match = Regex.Match(retStr, pattern);
            if (!match.Success)
            {
                // A reply that does not fit the pattern is reported with its full text.
                throw new InvalidOperationException("GetRecord: " + retStr);
            }

            di.Serial = match.Groups["dev_id"].Value;
            di.Edition = match.Groups["edition"].Value;
            di.Volume = match.Groups["volume"].Value;
            if (match.Groups["weigen"].Success)
            {
                di.ControllerVer = match.Groups["weigen"].Value;
            }
            //It is reserved for IP address now
            di.Gateway = IpAddressWithDot(match.Groups["gateway"].Value);
            // Gateway and netmask arrive as 12-digit strings and are turned into dotted form.
            // Malformed values become "".
            di.Mask = IpAddressWithDot(match.Groups["netmask"].Value);
            di.Mac = match.Groups["mac"].Value;

            // Each count pair is set only when its optional group matched. Non-numeric text makes
            // Convert.ToInt64 throw FormatException.
            if (match.Groups["max_cardregist"].Success)
            {
                di.nCardPermitted = Convert.ToInt64(match.Groups["max_cardregist"].Value);
                di.nCard = Convert.ToInt64(match.Groups["real_cardregist"].Value);
            }

            if (match.Groups["max_photorecord"].Success)
            {
                di.nPicturePermitted = Convert.ToInt64(match.Groups["max_photorecord"].Value);
                di.nPicture = Convert.ToInt64(match.Groups["real_photorecord"].Value);
            }

            if (match.Groups["max_managernum"].Success)
            {
                di.nAdminPermitted = Convert.ToInt64(match.Groups["max_managernum"].Value);
                di.nAdmin = Convert.ToInt64(match.Groups["managernum"].Value);

                //do not touch this condition 此条件下不需要改动代码 
                if (di.DevType == "Brilator.FaceID.DEV_T318")
                {
                    // For this one device type, employee counts come from max_employee and
                    // real_employee. If those optional attributes are absent, their Value is ""
                    // and Convert.ToInt64 throws FormatException.
                    di.nEmpPermitted = Convert.ToInt64(match.Groups["max_employee"].Value);
                    di.nEmp = Convert.ToInt64(match.Groups["real_employee"].Value);
                }
                else
                {
                    // Other device types take the employee limits from the registered-face counts.
                    di.nEmpPermitted = Convert.ToInt64(match.Groups["max_faceregist"].Value);
                    di.nEmp = Convert.ToInt64(match.Groups["real_faceregist"].Value);
                }

                di.nSaveStatePermitted = Convert.ToInt64(match.Groups["max_facerecord"].Value);
                di.nSaveState = Convert.ToInt64(match.Groups["real_facerecord"].Value);
            }
        }

        /// <summary>如192168001005转换为192.168.1.5   将IP地址段转为点分十进制
        /// 
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static string IpAddressWithDot(string retStr)
        {
            string ip;
            try
            {
                ip = Convert.ToInt32(retStr.Substring(0, 3)).ToString() + "."
                   + Convert.ToInt32(retStr.Substring(3, 3)).ToString() + "."
                   + Convert.ToInt32(retStr.Substring(6, 3)).ToString() + "."
                   + Convert.ToInt32(retStr.Substring(9, 3)).ToString();
            }
            catch
            {
                // filter spaces or null string 过滤空白或假字符串
                ip = string.Empty;
            }
            return ip;
        }

        /// <summary>
        /// Parse the return value of GetFilterTime() into an array of 6 int 把GetFilterTime()的返回值解析成一个包含6个元素的int型数组
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static int[] ParseToIntArr6(string retStr)
        {
            // This matches `start_time="M-D H" end_time="M-D H"` with 1–2 digit parts. For
            // example, `start_time="3-1 8" end_time="12-31 18"` gives {3, 1, 8, 12, 31, 18}.
            // Values are not range-checked.
            string pattern = @"start_time=\""(?<startMonth>[0-9]{1,2})" +
                @"-(?<startDay>[0-9]{1,2})\s+(?<startHour>[0-9]{1,2})\s*" +
                @"\""\s*end_time=\""(?<endMonth>[0-9]{1,2})" +
                @"-(?<endDay>[0-9]{1,2})\s+(?<endHour>[0-9]{1,2})\s*\""";

            // When nothing matches, every group value is "" and Convert.ToInt32 throws
            // FormatException in the loop.
            Match match = Regex.Match(retStr, pattern);
            string[] strs = {match.Groups["startMonth"].Value,
                             match.Groups["startDay"].Value,
                             match.Groups["startHour"].Value,
                             match.Groups["endMonth"].Value,
                             match.Groups["endDay"].Value,
                             match.Groups["endHour"].Value};
            int[] nums = new int[6];

            for (int i = 0; i < 6; i++)
            {
                nums[i] = Convert.ToInt32(strs[i]);
            }

            return nums;
        }

        /// <summary>
        /// Format a dictionary: XX="OO" XX="OO" 格式化一个字典：XX="OO" XX="OO"
        /// </summary>
        /// <param name="list">a dictionary 字典（此处用StrStrStruct结构类模拟）</param>
        /// <returns>result 字符串形式的字典</returns>
        public static string StrStrDictToString(List<StrStrStruct> list)
        {
            StringBuilder sb = new StringBuilder();

            foreach (StrStrStruct s in list)
            {
                // For example, [(a,1), (b,2)] becomes `a="1" b="2" ` with a trailing space. Quotes
                // inside values are written as they are.
                sb.Append(s.First + "=\"" + s.Last + "\" ");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Parse the return value of GetWorkCode() to a dictionary 把GetWorkCode()的返回值解析成一个字典
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ParseIdStrNameStrToStrStrDict(string retStr)
        {
            // Each id must be followed, after whitespace only, by a name attribute, and the name
            // may be empty. For example, `id="1" name="Day"` gives key "1" and value "Day".
            string pattern = @"(?<=id=\"")(?<id>[^\""]+)\""\s+name=\""(?<name>[^\""]*)(?=\"")";
            MatchCollection matches = Regex.Matches(retStr, pattern);

            if (matches.Count == 0)
            {
                // No pair at all is treated as a malformed reply and throws.
                throw new InvalidOperationException("GetWorkCode: " + retStr);
            }

            Dictionary<string, string> dict = new Dictionary<string, string>(matches.Count);
            foreach (Match m in matches)
            {
                // A repeated id makes Dictionary.Add throw ArgumentException.
                dict.Add(m.Groups["id"].Value, m.Groups["name"].Value);
            }

            return dict;
        }

        public static Dictionary<int, string> ParseToIntStrDict(string retStr)
        {
            string pattern = @"(?<=id=\"")(?<id>[^\""]+)\""\s+name=\""(?<name>[^\""]*)(?=\"")";
            MatchCollection matches = Regex.Matches(retStr, pattern);

            if (matches.Count == 0)
            {
                throw new InvalidOperationException("GetWorkCode: " + retStr);
            }

            Dictionary<int, string> dict = new Dictionary<int, string>(matches.Count);
            foreach (Match m in matches)
            {
                // Works like the string dictionary, but keys go through Convert.ToInt32, so a
                // non-numeric id throws FormatException and a repeated id throws
                // ArgumentException.
                dict.Add(Convert.ToInt32(m.Groups["id"].Value), m.Groups["name"].Value);
            }

            return dict;
        }

        /// <summary>
        /// Parse the return value of GetPhotoName(), GetFaceModelNo() and GetEmpTempPicNo() into a List<string> 
        /// 把GetPhotoName(), GetFaceModelNo()和GetEmpTempPicNo()的返回值解析成一个List<string>:
        /// </summary>
        /// <param name="retStr"></param>
        /// <returns></returns>
        public static List<string> ParseToStrList(string retStr)
        {
            // Only non-empty values are collected, in text order. The lookbehind also matches any
            // attribute whose name ends in `name="`. No match gives an empty list, not null.
            string pattern = @"(?<=name=\"")(?<name>[^\""]+)(?=\"")";
            MatchCollection mCol = Regex.Matches(retStr, pattern);
            List<string> list = new List<string>();

            foreach (Match m in mCol)
            {
                list.Add(m.Groups["name"].Value);
            }

            return list;
        }

        // obtained by experiments. 加密方法经过测试得出
        // bytes[i] = key[i % key.Length] xor bytes[i]  
        public static void DecryptRcdBytes(byte[] bytes, byte[] key)
        {
            // The array is changed in place and a null array is left alone. An empty key makes the
            // modulo throw DivideByZeroException.
            if (bytes == null)
            {
                return;
            }

            for (int i = 0; i < bytes.Length; i++)
            {
                // The key repeats cyclically: with a 2-byte key, bytes 0, 1, 2 use key bytes 0, 1,
                // 0. Applying the same key twice restores the input.
                bytes[i] = (byte)(bytes[i] ^ key[i % key.Length]);
            }
        }

        public static string DecryptRcdString(string orignalStr)
        {
            // The string goes to bytes and back through the system default encoding around the
            // XOR. Characters that the encoding cannot represent do not survive the round trip.
            byte[] bytes = Encoding.Default.GetBytes(orignalStr);
            DecryptRcdBytes(bytes, new byte[1] { 0x00 }); // key placeholder
            return Encoding.Default.GetString(bytes);
        }

        /// <summary>
        /// A match starts with one or more id+name pairs or time attributes, then takes any of the
        /// listed attributes in any order. The match ends at the first text that fits none of them,
        /// typically the next record's time, so each match is one record. Repeated groups keep all
        /// captures, but Group.Value is the last one.
        /// </summary>
        public static string rcdPattern = "(\\s*id=\"(?<id>[^\"]+)\"\\s*name=\"(?<name>[^\"]*)\"" +
                      "|\\s*time=\"(?<time>[^\"]+)\")+" +
                      "(\\s+authority=\"(?<authority>[^\"]*)\"" +
                      "|\\s+card_num=\"(?<card_num>[^\"]+)\"" +
                      "|\\s+card_src=\"(?<card_src>[^\"]+)\"" +
                      "|\\s+workcode=\"(?<workcode>[^\"]*)\"" +
                      "|\\s+status=\"(?<status>[^\"]+)\"" +
                      "|\\s+type=\"(?<type>[^\"]+)\"" +
                      "|\\s+intimidateID=\"(?<intimidateID>[^\"]+)\"" +
                      "|\\s+netTransID=\"(?<netTransID>[^\"]+)\"" +
                      "|\\s+photo=\"(?<photo>[^\"]+)\"" +
                      "|\\s+index=\"(?<index>[^\"]+)\")*";

        public static List<RcdInfo> ParseToRcdInfoList(long devId, string retStr, ProgressbarForm progress)
        {
            // One RcdInfo is built per match in text order; the progress maximum is the match
            // count.
            MatchCollection matches = Regex.Matches(retStr, rcdPattern);

            List<RcdInfo> rcdList = new List<RcdInfo>(matches.Count);
            uint total = (uint)matches.Count;
            uint done = 0;

            foreach (Match match in matches)
            {
                if (progress != null)
                {
                    if (progress.Cancel)
                    {
                        return rcdList;
                    }

                    // done++ passes the old count as the bar value and the new one in the label
                    // text.
                    progress.FuncProgress(total,
                                            done++,
                                            done.ToString() + "/" + total.ToString(),
                                            ResPub.Progress_SavingData
                                            );
                }

                RcdInfo ri = new RcdInfo();
                ri.DevID = devId;
                DateTime dt;
                // DateTime.TryParse uses the current culture. A record whose time fails to parse
                // shows a blocking message box and is skipped. Its number in the message is its
                // position among accepted records plus one.
                if (DateTime.TryParse(match.Groups["time"].Value, out dt))
                {
                    ri.RcdTime = dt;
                }
                else
                {
                    MessageBox.Show(string.Format(ResPub.DevTip_InvalidDateTime, rcdList.Count + 1),
                            ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    continue;
                }
                ri.EmployeeCode = match.Groups["id"].Value;
                ri.EmployeeName = match.Groups["name"].Value;

                if (match.Groups["card_src"].Success)
                {
                    // Every card_src capture is checked, so a record can set both From_door and
                    // From_check to 1.
                    foreach (System.Text.RegularExpressions.Capture cpt in match.Groups["card_src"].Captures)
                    {
                        if (cpt.Value == "from_door") ri.From_door = 1;
                        else if (cpt.Value == "from_check") ri.From_check = 1;
                    }
                }

                if (match.Groups["photo"].Success)
                {
                    ri.ImgStatus = IMG_STATUS.UNSPECIFIED;

                    string base64 = match.Groups["photo"].Value;
                    // The photo is decoded as is; callers must have turned "<" back into "/" (as
                    // ToBase64 does), or FormatException is thrown.
                    ri.ImageData = System.Convert.FromBase64String(base64);
                }
                SetRcdType(ri, match);

                rcdList.Add(ri);
            }

            if (progress != null)
            {
                progress.FuncProgress(total,
                                        done,
                                        done.ToString() + "/" + total.ToString(),
                                        ResPub.Progress_SavingData
                                        );
            }
            return rcdList;
        }

        private static void SetRcdType(RcdInfo ri, Match match)
        {
            // status "1" maps to ON, "2" maps to OFF, and any other value maps to NORMAL. When
            // status is absent, RcdType keeps its default.
            if (match.Groups["status"].Success)
            {
                switch (match.Groups["status"].Value)
                {
                    case "1":
                        {
                            ri.RcdType = RCD_TYPE.ON;
                            break;
                        }
                    case "2":
                        {
                            ri.RcdType = RCD_TYPE.OFF;
                            break;
                        }
                    default:
                        {
                            ri.RcdType = RCD_TYPE.NORMAL;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// This overload is used for block-wise reading. The caller's counters are shared through
        /// ref.
        /// </summary>
        public static List<RcdInfo> ParseToRcdInfoList(
            long devId, string retStr,
            ProgressbarForm progress, ref uint total, ref uint done)
        {
            // Parsing is identical to the overload above. The difference is that done keeps
            // counting across calls against the caller's total, so the progress bar continues from
            // block to block.
            MatchCollection matches = Regex.Matches(retStr, rcdPattern);


            List<RcdInfo> rcdList = new List<RcdInfo>(matches.Count);
            foreach (Match match in matches)
            {
                if (progress != null)
                {
                    if (progress.Cancel)
                    {
                        return rcdList;
                    }
                    progress.FuncProgress(total,
                                            done++,
                                            done.ToString() + "/" + total.ToString(),
                                            ResPub.Progress_SavingData
                                            );
                }

                RcdInfo ri = new RcdInfo();
                ri.DevID = devId;
                DateTime dt;
                if (DateTime.TryParse(match.Groups["time"].Value, out dt))
                {
                    ri.RcdTime = dt;
                }
                else
                {
                    // The skipped record still advanced done, so the counter counts matches rather
                    // than accepted records.
                    MessageBox.Show(string.Format(ResPub.DevTip_InvalidDateTime, rcdList.Count + 1),
                            ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    continue;
                }
                ri.EmployeeCode = match.Groups["id"].Value;
                ri.EmployeeName = match.Groups["name"].Value;

                if (match.Groups["card_src"].Success)
                {
                    foreach (System.Text.RegularExpressions.Capture cpt in match.Groups["card_src"].Captures)
                    {
                        if (cpt.Value == "from_door") ri.From_door = 1;
                        else if (cpt.Value == "from_check") ri.From_check = 1;
                    }
                }
                if (match.Groups["photo"].Success)
                {
                    ri.ImgStatus = IMG_STATUS.UNSPECIFIED;

                    string base64 = match.Groups["photo"].Value;
                    ri.ImageData = System.Convert.FromBase64String(base64);
                }
                SetRcdType(ri, match);

                rcdList.Add(ri);
            }

            if (progress != null)
            {
                progress.FuncProgress(total,
                                        done,
                                        done.ToString() + "/" + total.ToString(),
                                        ResPub.Progress_SavingData
                                        );
            }
            return rcdList;
        }

        #endregion

        #region Private methods 内部方法（只能在该程序集中使用）

        /// <summary>
        /// Eliminate the dots 消除IP地址中的点
        /// </summary>
        /// <param name="ipAddr"></param>
        /// <param name="ipStrNotDot">such as:192.168.1.5, return 192168001005</param>
        /// <returns></returns>
        public static bool EliminateDotInIP(string ipAddr, out string ipStrNotDot)
        {
            // The output starts as the input, so on failure the caller receives the original text
            // unchanged.
            ipStrNotDot = ipAddr;
            string[] members = ipAddr.Split('.');
            int[] octets = new int[4];

            // Anything but exactly four dot-separated parts is rejected; for example, "1.2.3"
            // gives false.
            if (members.Length != 4)
            {
                return false;
            }

            for (int i = 0; i < members.Length; i++)
            {
                if (!Int32.TryParse(members[i], out octets[i]))
                {
                    return false;
                }
                if (octets[i] < 0 || octets[i] > 255)
                {
                    return false;
                }
            }

            ipStrNotDot = String.Format("{0:000}{1:000}{2:000}{3:000}",
                                        octets[0],
                                        octets[1],
                                        octets[2],
                                        octets[3]
                                        );
            return true;
        }

        #region ~ Serialize/Deserialize ~

        public static string Base64SlachToAngle(string retStr)
        {
            //pattern for base64 path： 转换base64路径的正则表达式
            string pattern = @"/";
            string replacement = @"<";
           
            // Every "/" becomes "<", for example "ab/c" becomes "ab<c". ToBase64 reverses this.
            return Regex.Replace(retStr, pattern, replacement);
        }

        public static string ToBase64(string retStr)
        {
            //pattern for base64 path： 转换base64路径的正则表达式
            string pattern = "<";
            string replacement = "/";
            // Every "<" in the whole text, not only in base64 values, is turned into "/". Any
            // literal "<" in a name or other value is changed too.
            return Regex.Replace(retStr, pattern, replacement);
        }

        /// <summary>
        /// Compress the text 压缩字符串
        /// </summary>
        /// <param name="text">text need to compress 需要压缩的文本</param>
        /// <returns></returns>
        public static string Compress(string text)
        {
            // Returns its input unchanged, so HdcpInfo and AdminInfo hold plain record text that
            // Decompress also passes through.
            return text; // 文件太小，压缩则显得更大
        }

        /// <summary>
        /// Decompress the string 解压缩字符串
        /// </summary>
        /// <param name="compressedText">the text need to decompress 减压缩文本</param>
        /// <returns></returns>
        public static string Decompress(string compressedText)
        {
            return compressedText; // 文件太小，压缩则显得更大
        }

        /// <summary>
        /// 加密key和名字（字符串Str）； 解密还是使用同一个key、名字.
        /// 如果加密和解密用的是不同的key、明文，则不能正确解密。
        /// </summary>
        /// <param name="str">要被加密的字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>加密后的字符串数组</returns>
        public static byte[] EncryptString(string str, string key)
        {
            // A null or empty key returns the plain default-encoding bytes.
            byte[] strItem = Encoding.Default.GetBytes(str);
            if (String.IsNullOrEmpty(key)) {
                return strItem;
            }
            byte[] keyItem = Encoding.Default.GetBytes(key);

            //最多取8位密钥
            int k = keyItem.Length > 8 ? 8 : keyItem.Length;
            for (int i = 0; i < strItem.Length; i++)
            {
                // The XOR of two bytes always fits 0–255, so Convert.ToByte cannot overflow here.
                strItem[i] = Convert.ToByte(strItem[i] ^ keyItem[i % (k)]);
            }
            return strItem;
        }

        public static byte[] DecryptString(string encryptedStr, string password)
        {
           // The XOR is symmetric, so decrypting repeats encryption. The scrambled data is passed
           // as a string, which is turned back into bytes with the default encoding first.
           return EncryptString(encryptedStr, password);
        }

        #endregion

        #endregion

        #region Public methods ~ Device ~

        /// <summary>
        /// Filter out employees that do not belong to this device 过滤掉不属于本设备的employee
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="devType"></param>
        /// <returns>list that only belongs to own device 只属于该设备的列表</returns>
        public static List<EmployeeInfo> FilterEmplist(List<EmployeeInfo> empList, string devType)
        {
            // A null device type, or a null or empty list, gives null rather than an empty list.
            if (devType == null)
            {
                return null;
            }

            if (empList == null || empList.Count == 0)
            {
                return null;
            }

            List<EmployeeInfo> devEmpList = new List<EmployeeInfo>(empList.Count);

            // The target hardware type is resolved once, and each employee is compared against it.
            IHWDevType hwdev = DevTypeReflection.GetHWDevType(devType);

            foreach (EmployeeInfo emp in empList)
            {
                if (FilterEmp(emp, hwdev) != null)
                {
                    devEmpList.Add(emp);
                }
            }

            return devEmpList;
        }
        /// <summary>
        /// Returns the same employee object when its own DevType resolves to the same IHWDevType
        /// object as devType; otherwise it returns null.
        /// </summary>
        public static EmployeeInfo FilterEmp(EmployeeInfo ei, IHWDevType devType) {
            if (devType == null)
            {
                return null;
            }

            if (ei == null || ei.DevType == null)
            {
                return null;
            }

            IHWDevType ihw = DevTypeReflection.GetHWDevType(ei.DevType);
            
            // Both operands are typed as the interface, so != compares references. Two type
            // strings that resolve to the same object count as a match.
            if(ihw == null || devType == null || ihw != devType)
            {
                return null;
            }

            return ei;
        }

        /// <summary>
        /// Mirrors FilterEmplist for admins: null for a null type or a null or empty list,
        /// otherwise the matching admins in their original order.
        /// </summary>
        public static List<DevAdminInfo> FilterAdmlist(List<DevAdminInfo> admList, string devType)
        {
            if (devType == null)
            {
                return null;
            }

            if (admList == null || admList.Count == 0)
            {
                return null;
            }

            List<DevAdminInfo> devAdmList = new List<DevAdminInfo>(admList.Count);
            IHWDevType hwdev = DevTypeReflection.GetHWDevType(devType);
            DevAdminInfo adm;
            foreach (DevAdminInfo device in admList)
            {
                adm = FilterAdm(device, hwdev);
                if (adm != null)
                {
                    devAdmList.Add(adm);
                }
            }

            return devAdmList;
        }
        /// <summary>
        /// Returns the admin when its DevType resolves to the same IHWDevType object as devType, by
        /// reference comparison; otherwise null.
        /// </summary>
        public static DevAdminInfo FilterAdm(DevAdminInfo adm, IHWDevType devType) {
            if (devType == null)
            {
                return null;
            }

            if (adm == null || adm.DevType == null)
            {
                return null;
            }

            IHWDevType ihw = DevTypeReflection.GetHWDevType(adm.DevType);
            
            if(ihw == null || devType == null || ihw != devType)
            {
                return null;
            }

            return adm;
        }

        /// <summary>
        /// Judge whether the file name of the firmware is right according to the device type    根据设备类型判断升级底包文件名是否正确
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="devType"></param>
        /// <returns></returns>
        public static bool FirmwareMatchDevMdl(string filename, IHWDevType devType)
        {
            if (devType == null)
            {
                throw new InvalidOperationException(ResPub.DevTip_CmdDevTypeNotSpecified);
            }

            // Directory and extension are dropped and the rest is uppercased, then compared
            // ordinally. For example, "dev_a.bin" becomes "DEV_A", so FirmwareFileName must be
            // stored in upper case to match.
            if (Path.GetFileNameWithoutExtension(filename.ToUpper()).Equals(devType.FirmwareFileName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the command to Upload or Download an employee according to the employee info 根据员工信息获取生成命令Set(Get)Employee()的主体字符串
        /// </summary>
        /// <param name="devType">device type 设备类型</param>
        /// <param name="emp">EmployeeInfo object 员工信息对象</param>
        /// <param name="is2Upan">if true uses to upload emp by upan, or false uses to download emp by PC 为true时用于U盘上传员工，为false表示从PC下载员工时</param>
        /// <returns></returns>
        public static string EmployeeInfoToCmdString(string devType, EmployeeInfo emp, bool is2Upan)
        {
            // Checks run in order: device type, employee, stored record, the employee's own type,
            // then hardware-type compatibility. Each failure throws its own message.
            if (devType == null)
            {
                throw new InvalidOperationException(ResPub.DevTip_CmdDevTypeNotSpecified);
            }

            if (emp == null)
            {
                throw new InvalidOperationException(ResPub.EmpTip_EmpNotSpecified);
            }

            if (emp.HdcpInfo == null)
            {
                throw new NullReferenceException(string.Format(ResPub.Tip_EmpNoMdl, emp.EmployeeCode));
            }

            if (emp.DevType == null)
            {
                throw new InvalidOperationException(string.Format(ResPub.EmpTip_DevTypeNotSpecified, emp.EmployeeCode));

            }

            //check whether the object matches the current device
            EmployeeInfo empI = FilterEmp(emp, DevTypeReflection.GetHWDevType(devType));
            if (empI == null)
            {
                throw new InvalidOperationException(ResPub.DevTip_AlgorithmNotSame);
            }

            //employeeInfo.HdcpInfo 中存了员工表的此条记录：包括指定设备类型的模板与照片已经员工ID，姓名，算发版本信息等
            string secContent = Encoding.UTF8.GetString(empI.HdcpInfo);

            //decompress the string
            secContent = Decompress(secContent);

            //采用正则表达式处理字符串中的ID和姓名信息 
            string idPattern = @"(?<=\sid="")([^""]*)(?="")";

            // Every id attribute preceded by whitespace is replaced with the current code, so
            // attributes such as dev_id are untouched. A "$" in the code would be read as a
            // substitution token by Regex.Replace.
            if (!string.IsNullOrEmpty(empI.EmployeeCode))
            {
                secContent = Regex.Replace(secContent, idPattern, empI.EmployeeCode,
                                           RegexOptions.ExplicitCapture);
            }

            // This pattern has no leading \s, so every attribute ending in `name="` gets the
            // current name. An empty code or name leaves the stored value in place.
            string namePattern = @"(?<=name="")([^""]*)(?="")";

            if (!string.IsNullOrEmpty(empI.EmployeeName))
            {
                secContent = Regex.Replace(secContent, namePattern, empI.EmployeeName,
                                        RegexOptions.ExplicitCapture);
            }
            //remove the blank line at the beginning and at the end   去掉首尾空白行
            string blanklinesPattern = @"^(?:[\r\n]*)(?<content>[\S\s]*?)(?:[\r\n]*)$";
            // This removes the line breaks at the front and the end of the stored record.
            Match match = Regex.Match(secContent, blanklinesPattern);
            if (match.Success)
            {
                secContent = match.Groups["content"].Value;
            }
            // Exact string equality is required here, even after FilterEmp passed. Two type
            // strings for the same hardware still throw.
            if (empI.DevType != devType)
            {
                throw new InvalidOperationException(ResPub.DevTip_DevTypeError);
            }

            if (is2Upan)
            {
                // For USB drive output, the whole stored text, including the reply header, is
                // returned. Device types flagged for it get every "/" turned into "<" across the
                // entire text.
                if (!DevTypeReflection.DevTypeStrDict[devType].IsBase64SlashReplacedWithAngle)
                {
                    return secContent;
                }

                return secContent.Replace('/', '<');
            }

            //for upload or download depends on where command starts 
            int startPosition = 0;
            string successRetPattern = "Return\\(result=\"success\"|SetEmployee\\(";
            match = Regex.Match(secContent, successRetPattern);
            if (match.Success)
            {
                // The reply header is cut off and replaced: `Return(result="success" id="7"...)`
                // becomes `SetEmployee( id="7"...)`. Text that already starts with SetEmployee(
                // loses that head too, so it is not written twice.
                startPosition = match.Index + match.Length;
            }
            // Without a header, the whole text is kept and only prefixed.
            secContent = secContent.Substring(startPosition, secContent.Length - startPosition);

            if (!is2Upan)
            {
                secContent = "SetEmployee(" + secContent;
            }

            return secContent;
        }

        /// <summary>
        /// Get the command to Upload or Download an admin according to the admin info 根据管理员信息获取生成命令SetManager()的主体字符串
        /// </summary>
        /// <param name="devType">device type 设备类型</param>
        /// <param name="ai">DevAdminInfo object 管理员信息对象</param>
        /// <param name="is2Upan">if true uses to upload admin by upan, or false uses to download admin by PC 为true时用于U盘上传管理员，为false表示从PC下载管理员时</param>
        /// <returns></returns>
        public static string AdmInfoToCmdString(string devType, DevAdminInfo ai, bool is2Upan)
        {
            // Unlike the employee builder, there is no hardware-type filter; only exact DevType
            // equality is checked below.
            if (devType == null)
            {
                throw new InvalidOperationException(ResPub.DevTip_CmdDevTypeNotSpecified);
            }

            if (ai == null)
            {
                throw new InvalidOperationException(ResPub.EmpTip_EmpNotSpecified);
            }

            if (ai.AdminInfo == null)
            {
                throw new NullReferenceException(string.Format(ResPub.Tip_AdmNoMdl, ai.DevAdminCode));
            }

            if (ai.DevType == null)
            {
                throw new InvalidOperationException(string.Format(ResPub.EmpTip_DevTypeNotSpecified, ai.DevAdminCode));

            }

            
            //DevAdminInfo.AdminInfo 中存了管理员的此条记录
            string secContent = Encoding.UTF8.GetString(ai.AdminInfo);

            //decompress the string
            secContent = Decompress(secContent);

            //remove the blank line at the beginning and at the end   去掉首尾空白行
            string blanklinesPattern = @"^(?:[\r\n]*)(?<content>[\S\s]*?)(?:[\r\n]*)$";
            Match match = Regex.Match(secContent, blanklinesPattern);
            if (match.Success)
            {
                secContent = match.Groups["content"].Value;
            }
            if (ai.DevType != devType)
            {
                throw new InvalidOperationException("操作无法继续，因为命令字符串与设备的型号不相同。");
            }

            if (is2Upan)
            {
                // For USB drive output, the stored text is returned with its header and without
                // any "/" to "<" swap.
                return secContent;
            }

            //for upload or download depends on where command starts 
            int startPosition = 0;
            string successRetPattern = "Return\\(result=\"success\"|SetManager\\(";
            match = Regex.Match(secContent, successRetPattern);
            if (match.Success)
            {
                // For example, `Return(result="success" id="2" …` becomes `SetManager( id="2" …`.
                // Text already starting with SetManager( loses that head, so it is not written
                // twice.
                startPosition = match.Index + match.Length;
            }
            secContent = secContent.Substring(startPosition, secContent.Length - startPosition);

            secContent = "SetManager(" + secContent;

            return secContent;
        }
        /// <summary>
        /// Shorthand for the PC download form, which always gets the SetManager( prefix.
        /// </summary>
        public static string AdmInfoToCmdString(string devType, DevAdminInfo ai) {
            return AdmInfoToCmdString(devType, ai, false);
        }

        public static bool IsFirmwareVersionGreat(string fileVersion, string devVersion)
        {
            string[] fvSeg = fileVersion.Split('.');
            string[] dvSeg = devVersion.Split('.');

            // Versions with a different number of parts never compare as newer. For example, "1.2"
            // against "1.2.0" gives false.
            if (fvSeg.Length != dvSeg.Length)
            {
                return false;
            }

            int[] fv = new int[fvSeg.Length];
            int[] dv = new int[dvSeg.Length];

            // Parts are compared numerically from the left, and the first difference decides. For
            // example, "1.10.0" against "1.9.5" gives true at the second part. Non-numeric parts
            // give false.
            for (int i = 0; i < fvSeg.Length; i++)
            {
                if (!Int32.TryParse(fvSeg[i], out fv[i]))
                {
                    return false;
                }
                if (!Int32.TryParse(dvSeg[i], out dv[i]))
                {
                    return false;
                }
                if (fv[i] < dv[i])
                {
                    return false;
                }
                if (fv[i] > dv[i])
                {
                    return true;
                }
            }

            // All parts equal also gives true, so this is a greater-or-equal test.
            return true;
        }

        public static Image MergeImage(Image bigImage, Image smallImage, ContentAlignment location, int padding)
        {
            if (bigImage == null)
            {
                return null;
            }

            // With no overlay, the same bigImage object is returned, not a copy, so disposing the
            // result disposes the input.
            if (smallImage == null)
            {
                return bigImage;
            }

            // The overlay is drawn on a clone, so bigImage is left unchanged and the caller owns
            // the returned image.
            Image newImg = (Image)bigImage.Clone();
            using (Graphics g = Graphics.FromImage(newImg))
            {
                switch (location)
                {
                    case ContentAlignment.TopLeft:
                        g.DrawImage(smallImage, padding, padding, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.TopCenter:
                        g.DrawImage(smallImage, (bigImage.Width - smallImage.Width) / 2, padding, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.TopRight:
                        // Right edges subtract width and padding. For example, a 640-wide image, a
                        // 100-wide overlay and padding 10 give x = 530. Centred axes ignore
                        // padding, and an alignment not listed returns an unchanged copy.
                        g.DrawImage(smallImage, bigImage.Width - smallImage.Width - padding, padding, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.MiddleLeft:
                        g.DrawImage(smallImage, padding, (bigImage.Height - smallImage.Height) / 2, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.MiddleCenter:
                        g.DrawImage(smallImage, (bigImage.Width - smallImage.Width) / 2, (bigImage.Height - smallImage.Height) / 2, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.MiddleRight:
                        g.DrawImage(smallImage, bigImage.Width - smallImage.Width - padding, (bigImage.Height - smallImage.Height) / 2, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.BottomLeft:
                        g.DrawImage(smallImage, padding, bigImage.Height - smallImage.Height - padding, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.BottomCenter:
                        g.DrawImage(smallImage, (bigImage.Width - smallImage.Width) / 2, bigImage.Height - smallImage.Height - padding, smallImage.Width, smallImage.Height);
                        break;
                    case ContentAlignment.BottomRight:
                        g.DrawImage(smallImage, bigImage.Width - smallImage.Width - padding, bigImage.Height - smallImage.Height - padding, smallImage.Width, smallImage.Height);
                        break;
                    default:
                        break;
                }

                return newImg;
            }
        }

        /// <summary>
        /// Parallel to checkTypeStrTrans: index i of that array is the display text for
        /// checkTypeStr[i], for example "num" pairs with the employee-code label. Both arrays must
        /// keep the same order and length.
        /// </summary>
        public static string[] checkTypeStr = { "face", "finger", "card", "photo", "num", "&", "|" };

        public static string[] checkTypeStrTrans =
        {
            ResPub.Trans_face, ResPub.Trans_finger, ResPub.Trans_card, ResPub.Trans_photo,
            ResPub.EmployeeDao_EmployeeFileName_EmployeeCode, ResPub.Trans_and, ResPub.Trans_or
        };

        /// <summary>
        /// Parallel to devAdminTypeStrTrans, "advanced" at 0 and "ordinary" at 1; the order must
        /// stay aligned.
        /// </summary>
        public static string[] devAdminTypeStr = { "advanced", "ordinary" };

        public static string[] devAdminTypeStrTrans = { ResPub.Dev_AdmTypeAdvanced, ResPub.Dev_AdmTypeOrdinary };

        public static Image ResizeImage(string file, int width, int height, bool onlyResizeIfWider)
        {
            // Image.FromFile keeps the file open until the using block ends. The thumbnail
            // returned is a separate image that outlives the source.
            using (Image image = Image.FromFile(file))
            {
                image.RotateFlip(RotateFlipType.Rotate180FlipNone); //Flip image
                image.RotateFlip(RotateFlipType.Rotate180FlipNone); //Flip image back

                // When only shrinking is wanted and the image is not wider than the limit, the
                // target width becomes the image's own width, so it is never enlarged.
                if (onlyResizeIfWider && image.Width <= width)
                {
                    width = image.Width;
                }

                // Integer arithmetic keeps the aspect ratio. An 800×600 image fitted to 400×200
                // gives height 300, which exceeds 200, so the width becomes 800 × 200 / 600 = 266
                // and the height 200.
                int newHeight = image.Height * width / image.Width;
                if (newHeight > height)
                {
                    // Resize with height instead
                    width = image.Width * height / image.Height;
                    newHeight = height;
                }

                return image.GetThumbnailImage(width, newHeight, null, IntPtr.Zero);
            }
        }

        public static byte[] MergeImageDate(byte[] imageDate, Image smallImage)
        {
            if (smallImage == null)
            {
                // With no overlay, the caller's own array is returned.
                return imageDate;
            }

            using (Image bigImage = Image.FromStream(new MemoryStream(imageDate)))
            using (Image newImage = MergeImage(bigImage,
                                        smallImage,
                                        ContentAlignment.BottomLeft, 0))
            {
                // The overlay is drawn at the bottom-left corner with no padding. The merged image
                // is converted back to bytes before both images are disposed.
                return (byte[])new ImageConverter().ConvertTo(newImage, typeof(byte[]));
            }
        }

        public static byte[] imageToByteArray(Image imageIn, System.Drawing.Imaging.ImageFormat formatOfImage)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The bytes are encoded in the requested format, whatever format the image was
                // loaded from.
                imageIn.Save(ms, formatOfImage);
                return ms.ToArray();
            }
        }

        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open for the life of the image, which may read from it.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            // Data that is not a readable image makes Image.FromStream throw ArgumentException.
            return Image.FromStream(ms);
        }
        #endregion
    }
}
