/*
 * Exercises the device reply parser, which turns key="value" reply text into employee,
 * administrator, device and attendance-record objects and turns them back into SetEmployee and
 * SetManager commands. Replies are built by small helpers or written to UTF-8 temp files, so the
 * file parsers are covered too, including the block-wise path for large files and the progress
 * form with its cancel button. The device type name passed in selects per-model handling, such as
 * whether the photo stays inside the stored record. IP, firmware-version, encryption and image
 * helpers are checked last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brilator.FaceID;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using Xunit;

public class DeviceProtocolTests
{
    /// <summary>
    /// Fully qualified device type names; the parser selects per-model behaviour from this text.
    /// </summary>
    const string C226 = "Brilator.FaceID.DEV_C226";
    const string C330 = "Brilator.FaceID.DEV_C330";
    const string T318 = "Brilator.FaceID.DEV_T318";
    // Base64 of "???", which holds a '/'; device files write it as "Pz8<".
    const string Photo = "Pz8/";

    /// <summary>
    /// A success reply for one employee with two face_data templates, so ModelNum should be 2, and
    /// a photo in device-file form, where '&lt;' stands for '/'.
    /// </summary>
    static string EmployeeReply(string id, string name)
    {
        return "Return(result=\"success\" type=\"" + C226 + "\" sn=\"HD-VT00000001\" alg_edition=\"1.0.0\" id=\"" + id
            + "\" name=\"" + name + "\" check_type=\"face&card\" opendoor_type=\"face\" face_data=\"AAAA\" face_data=\"BBBB\" photo=\"Pz8<\")";
    }

    /// <summary>
    /// type is spliced in raw, so a caller can pass manager_type, authority or nothing to test each
    /// way the admin level is read.
    /// </summary>
    static string AdminReply(string id, string type)
    {
        return "Return(result=\"success\" id=\"" + id + "\" name=\"管理员" + id + "\" " + type + " password=\"123456\")";
    }

    /// <summary>
    /// UTF8Encoding(false) leaves out the byte-order mark, so the file begins directly with the
    /// reply text.
    /// </summary>
    static string TempFile(string content)
    {
        string file = Path.Combine(Path.GetTempPath(), "kms_dev_" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(file, content, new UTF8Encoding(false));
        return file;
    }

    [Fact]
    public void ReplyStatusAndIdLists()
    {
        Assert.True(HdcpParser.IsCmdExecSuccess("Return(result=\"success\" id=\"1\")"));
        Assert.False(HdcpParser.IsCmdExecSuccess(CmdExeFailRetStr.strDeleteEmployee));
        // Leading whitespace is not skipped, so this otherwise successful reply is reported as
        // failed.
        Assert.False(HdcpParser.IsCmdExecSuccess(" Return(result=\"success\")"));

        List<EmployeeInfo> emps;
        HdcpParser.ParseToIdList("Return(result=\"success\" id=\"0001\" register_type=\"face\" id=\"0002\")", out emps);
        Assert.Equal(new[] { "0001", "0002" }, emps.Select(e => e.EmployeeCode));
        // register_type belongs to the id before it; an id with no register_type after it gets
        // RegType.none.
        Assert.Equal(new[] { RegType.face, RegType.none }, emps.Select(e => e.RegisterType).ToArray());
        HdcpParser.ParseToIdList("Return(result=\"success\")", out emps);
        // A success reply with no id gives a null list, not an empty one.
        Assert.Null(emps);

        List<DevAdminInfo> admins;
        HdcpParser.ParseToAdmIdList("Return(result=\"success\" id=\"A1\" id=\"A2\")", out admins);
        Assert.Equal(new[] { "A1", "A2" }, admins.Select(a => a.DevAdminCode));
    }

    [Fact]
    public void OneEmployeeAndOneAdmin()
    {
        EmployeeInfo emp = HdcpParser.ParseToEmployeeInfo(new EmployeeInfo(), EmployeeReply("0009", "张三"), C226);
        Assert.Equal("0009", emp.EmployeeCode);
        Assert.Equal("张三", emp.EmployeeName);
        Assert.Equal("face&card", emp.CheckType);
        Assert.Equal("face", emp.OpendoorType);
        // ModelNum counts the face_data entries: AAAA and BBBB give 2.
        Assert.Equal(2, emp.ModelNum);
        Assert.Equal(Convert.FromBase64String(Photo), emp.Photo);
        Assert.Equal(C226, emp.DevType);
        // For C226 the stored HdcpInfo is the reply with its sn field removed, and the photo is
        // decoded after '<' is turned back into '/'.
        string stored = Encoding.UTF8.GetString(emp.HdcpInfo);
        Assert.StartsWith("Return(result=\"success\" id=\"0009\"", stored);
        Assert.DoesNotContain("HD-VT", stored);

        // T318 takes the photo apart from the record and keeps the text as received.
        EmployeeInfo t318 = HdcpParser.ParseToEmployeeInfo(new EmployeeInfo(), EmployeeReply("0009", "张三"), T318);
        Assert.Null(t318.Photo);
        Assert.Contains("sn=\"HD-VT00000001\"", Encoding.UTF8.GetString(t318.HdcpInfo));
        // A reply without an id yields null instead of a half-filled employee.
        Assert.Null(HdcpParser.ParseToEmployeeInfo(new EmployeeInfo(), "Return(result=\"success\")", C226));

        EmployeeInfo photo = HdcpParser.ParseToEmployeePhoto(new EmployeeInfo(), "Return(result=\"success\" id=\"7\" photo=\"" + Photo + "\")", T318);
        Assert.Equal("7", photo.EmployeeCode);
        Assert.Equal(Convert.FromBase64String(Photo), photo.Photo);

        DevAdminInfo adm = HdcpParser.ParseToAdmInfo(AdminReply("1", "manager_type=\"1\""));
        Assert.Equal("1", adm.DevAdminCode);
        Assert.Equal("管理员1", adm.DevAdminName);
        // manager_type 1 maps to ordinary; with the authority form, 0 reads as advanced and 3 as
        // ordinary; with neither field the level is advanced.
        Assert.Equal(Manager_TYPE.ordinary, adm.DevAdminType);
        Assert.Equal(Manager_TYPE.advanced, HdcpParser.ParseToAdmInfo(AdminReply("2", "authority=\"0\"")).DevAdminType);
        Assert.Equal(Manager_TYPE.ordinary, HdcpParser.ParseToAdmInfo(AdminReply("2", "authority=\"3\"")).DevAdminType);
        Assert.Equal(Manager_TYPE.advanced, HdcpParser.ParseToAdmInfo(AdminReply("3", "")).DevAdminType);
        // An id without the other admin fields gives null.
        Assert.Null(HdcpParser.ParseToAdmInfo("Return(result=\"success\" id=\"4\")"));
    }

    [Fact]
    public void DeviceInformation()
    {
        DevInfoEx di = new DevInfoEx { DevType = C226 };
        // IP, gateway and netmask arrive as twelve digits, three per octet, and come out dotted
        // with leading zeros dropped: 192168001001 becomes 192.168.1.1.
        HdcpParser.ParseToDeviceInfo(di, "<data time=\"2008-5-26 14:11:45\" dev_id=\"18C157DD8A228136\" edition=\"1.27\" volume=\"107132K\""
            + " ip=\"192168001005\" gateway=\"192168001001\" netmask=\"255255255000\" mac=\"00-11-22-33-44-55\""
            + " max_managernum=\"10\" managernum=\"1\" max_faceregist=\"450\" real_faceregist=\"3\""
            + " max_cardregist=\"235\" real_cardregist=\"2\" max_facerecord=\"50000\" real_facerecord=\"12\""
            + " max_employee=\"900\" real_employee=\"5\"></data>");
        Assert.Equal("18C157DD8A228136", di.Serial);
        Assert.Equal("1.27", di.Edition);
        Assert.Equal("192.168.1.1", di.Gateway);
        Assert.Equal("255.255.255.0", di.Mask);
        Assert.Equal("00-11-22-33-44-55", di.Mac);
        // Capacity fields map in pairs with the maximum first: max_managernum to nAdminPermitted,
        // managernum to nAdmin, and so on through the record counts.
        Assert.Equal(new long[] { 10, 1, 450, 3, 235, 2, 50000, 12 },
            new[] { di.nAdminPermitted, di.nAdmin, di.nEmpPermitted, di.nEmp, di.nCardPermitted, di.nCard, di.nSaveStatePermitted, di.nSaveState });
        // The reply has no picture field, and nPicture is -1.
        Assert.Equal(-1, di.nPicture);

        Assert.Equal("192.168.1.5", HdcpParser.IpAddressWithDot("192168001005"));
        // Fewer than twelve digits give an empty string rather than a partial address.
        Assert.Equal("", HdcpParser.IpAddressWithDot("19216800"));
        string noDot;
        Assert.True(HdcpParser.EliminateDotInIP("192.168.1.5", out noDot));
        Assert.Equal("192168001005", noDot);
        // EliminateDotInIP is the inverse, padding each octet to three digits; an octet above 255
        // or fewer than four octets make it return false.
        Assert.False(HdcpParser.EliminateDotInIP("192.168.1.256", out noDot));
        Assert.False(HdcpParser.EliminateDotInIP("192.168.1", out noDot));
    }

    [Fact]
    public void SmallReplies()
    {
        // start_time and end_time each hold a value shaped a-b c, read as three integers, so "1-2
        // 3" and "12-31 23" give six numbers in order.
        Assert.Equal(new[] { 1, 2, 3, 12, 31, 23 }, HdcpParser.ParseToIntArr6("Return(result=\"success\" start_time=\"1-2 3\" end_time=\"12-31 23\")"));
        Dictionary<string, string> codes = HdcpParser.ParseIdStrNameStrToStrStrDict("id=\"A\" name=\"加班\" id=\"B\" name=\"\"");
        Assert.Equal("加班", codes["A"]);
        Assert.Equal("", codes["B"]);
        // A reply with no id and name pairs throws InvalidOperationException, whereas the list
        // parsers above return null.
        Assert.Throws<InvalidOperationException>(() => HdcpParser.ParseIdStrNameStrToStrStrDict("Return(result=\"success\")"));
        Assert.Equal("出差", HdcpParser.ParseToIntStrDict("id=\"12\" name=\"出差\"")[12]);
        // Empty name values are skipped.
        Assert.Equal(new[] { "a.jpg", "b.jpg" }, HdcpParser.ParseToStrList("name=\"a.jpg\" name=\"\" name=\"b.jpg\""));
        // Each pair is written as key="value" followed by a space, including after the last pair.
        Assert.Equal("ip=\"1.2.3.4\" port=\"80\" ", HdcpParser.StrStrDictToString(new List<StrStrStruct>
        {
            new StrStrStruct { First = "ip", Last = "1.2.3.4" }, new StrStrStruct { First = "port", Last = "80" }
        }));
    }

    [Fact]
    public void ExportedFiles()
    {
        // Exported employee files hold one reply per line, separated by CRLF.
        string empFile = TempFile(EmployeeReply("0001", "张三") + "\r\n" + EmployeeReply("0002", "李四") + "\r\n");
        Assert.Equal(new[] { "0001", "0002" }, HdcpParser.ParseFileToEmployeeInfoList(empFile, C226, null).Select(e => e.EmployeeCode));
        // A missing file gives null rather than an exception.
        Assert.Null(HdcpParser.ParseFileToEmployeeInfoList(empFile + ".missing", C226, null));

        string admFile = TempFile(AdminReply("1", "manager_type=\"0\"") + "\r\n" + AdminReply("2", "manager_type=\"1\"") + "\r\n");
        List<DevAdminInfo> admins = HdcpParser.ParseFileToAdmInfoList(admFile, T318, null);
        Assert.Equal(new[] { Manager_TYPE.advanced, Manager_TYPE.ordinary }, admins.Select(a => a.DevAdminType).ToArray());
        // Admins read from a file take the device type passed in.
        Assert.All(admins, a => Assert.Equal(T318, a.DevType));

        // A record file is one Return( header carrying total, then one record per line, with the
        // closing parenthesis on its own line.
        string rcdFile = TempFile("Return(result=\"success\" total=\"2\" \r\n"
            + "time=\"2026-10-01 08:00:00\" id=\"0001\" name=\"张三\" status=\"1\" card_src=\"from_check\"\r\n"
            + "time=\"2026-10-01 18:00:00\" id=\"0001\" name=\"张三\" status=\"2\" photo=\"Pz8<\"\r\n)");
        // The leading number is the device id given to every record, as RecordsInReply checks
        // through DevID.
        List<RcdInfo> rcds = HdcpParser.ParseFileToRcdInfoList(3, C330, rcdFile, null);
        // status 1 maps to ON and 2 to OFF.
        Assert.Equal(new[] { RCD_TYPE.ON, RCD_TYPE.OFF }, rcds.Select(r => r.RcdType).ToArray());
        Assert.Equal(new DateTime(2026, 10, 1, 18, 0, 0), rcds[1].RcdTime);
        // card_src="from_check" sets From_check to 1.
        Assert.Equal(1, rcds[0].From_check);
        Assert.Equal(Convert.FromBase64String(Photo), rcds[1].ImageData);
        // A photo decoded from the file leaves ImgStatus at UNSPECIFIED.
        Assert.Equal(IMG_STATUS.UNSPECIFIED, rcds[1].ImgStatus);
        Assert.Null(HdcpParser.ParseFileToRcdInfoList(3, C330, rcdFile + ".missing", null));
        // A file whose header reports failure gives null instead of an empty list.
        Assert.Null(HdcpParser.ParseFileToRcdInfoList(3, C330, TempFile("Return(result=\"failed\" )\r\n"), null));

        using (ProgressbarForm progress = new ProgressbarForm())
        {
            progress.Show();
            // From a parsing thread, the form updates through its own thread.
            Task<List<EmployeeInfo>> parsing = Task.Run(() => HdcpParser.ParseFileToEmployeeInfoList(empFile, C226, progress));
            // DoEvents pumps this thread's message queue, so the form can handle updates
            // marshalled from the worker while the parse runs.
            while (!parsing.IsCompleted)
            {
                Application.DoEvents();
            }
            Assert.Equal(2, parsing.Result.Count);

            // Called on the form's own thread, the parse advances the bar directly, and it ends at
            // its maximum.
            Assert.Equal(2, HdcpParser.ParseFileToRcdInfoList(3, C330, rcdFile, progress).Count);
            ProgressBar bar = progress.Controls.OfType<ProgressBar>().Single();
            Assert.Equal(bar.Maximum, bar.Value);

            // Clicking the form's only button sets Cancel; after that, each file parse stops at
            // once and returns an empty list, not null.
            progress.Controls.OfType<Button>().Single().PerformClick();
            Assert.True(progress.Cancel);
            Assert.Empty(HdcpParser.ParseFileToEmployeeInfoList(empFile, C226, progress));
            Assert.Empty(HdcpParser.ParseFileToAdmInfoList(admFile, T318, progress));
            Assert.Empty(HdcpParser.ParseFileToRcdInfoList(3, C330, rcdFile, progress));
        }
    }

    [Fact]
    public void LargeRecordFileIsReadInBlocksWithStatus()
    {
        // Larger than a tenth of the heap, so the file is read in blocks.
        long size = GC.GetTotalMemory(true) / 5;
        // total="0" is not used as a limit; every line below is still parsed.
        StringBuilder sb = new StringBuilder("Return(result=\"success\" total=\"0\" \r\n");
        int count = 0;
        while (sb.Length < size)
        {
            sb.Append("time=\"2026-10-01 08:00:00\" id=\"" + count + "\" name=\"n\" status=\"" + (count % 2 + 1) + "\"\r\n");
            count++;
        }
        List<RcdInfo> rcds = HdcpParser.ParseFileToRcdInfoList(3, C330, TempFile(sb.Append(")").ToString()), null);
        // Every line must come back, so a record split across a block edge still counts once.
        Assert.Equal(count, rcds.Count);
        // Lines alternate status 1 and 2 starting with 1, so ON gets the extra one on an odd
        // count: for 7 lines, OFF is 3 and ON is 4.
        Assert.Equal(count / 2, rcds.Count(r => r.RcdType == RCD_TYPE.OFF));
        Assert.Equal(count - count / 2, rcds.Count(r => r.RcdType == RCD_TYPE.ON));
    }

    [Fact]
    public void RecordsInReply()
    {
        // All fields sit on one line here, and a new record starts at each time key; a repeated
        // card_src sets a second flag instead of replacing the first.
        string reply = "Return(result=\"success\" total=\"3\" time=\"2026-10-02 08:01:00\" id=\"0002\" name=\"李四\" status=\"1\""
            + " card_src=\"from_door\" card_src=\"from_check\" time=\"2026-10-02 12:00:00\" id=\"0003\" name=\"王五\")";
        List<RcdInfo> rcds = HdcpParser.ParseToRcdInfoList(5, reply, null);
        Assert.Equal(new[] { "0002", "0003" }, rcds.Select(r => r.EmployeeCode));
        // The second record has no status, so it is NORMAL.
        Assert.Equal(new[] { RCD_TYPE.ON, RCD_TYPE.NORMAL }, rcds.Select(r => r.RcdType).ToArray());
        Assert.Equal(new byte[] { 1, 1 }, new[] { rcds[0].From_door, rcds[0].From_check });
        Assert.Equal(5, rcds[1].DevID);
    }

    [Fact]
    public void Commands()
    {
        // A record read from an exported file (where '/' stands as '<') goes back to a device.
        EmployeeInfo emp = HdcpParser.ParseFileToEmployeeInfoList(TempFile(EmployeeReply("0009", "张三")), C226, null)[0];
        emp.EmployeeCode = "0010";
        emp.EmployeeName = "李四";
        // The command carries the current EmployeeCode and name; with false, photo is written in
        // standard Base64 with '/', and with true it keeps the '<' form.
        string cmd = HdcpParser.EmployeeInfoToCmdString(C226, emp, false);
        Assert.StartsWith("SetEmployee( id=\"0010\" name=\"李四\" check_type=", cmd);
        Assert.EndsWith("photo=\"Pz8/\")", cmd);
        Assert.EndsWith("photo=\"Pz8<\")", HdcpParser.EmployeeInfoToCmdString(C226, emp, true));
        // C330 has no employee command form here and throws.
        Assert.Throws<InvalidOperationException>(() => HdcpParser.EmployeeInfoToCmdString(C330, emp, false));

        // A stored record already in command form, with blank lines around it.
        emp.HdcpInfo = Encoding.UTF8.GetBytes("\r\nSetEmployee( id=\"0009\" name=\"张三\" face_data=\"AAAA\")\r\n\r\n");
        // A stored command is trimmed of blank lines, and its id and name are replaced by the
        // employee's current ones.
        Assert.Equal("SetEmployee( id=\"0010\" name=\"李四\" face_data=\"AAAA\")", HdcpParser.EmployeeInfoToCmdString(C226, emp, false));

        DevAdminInfo adm = HdcpParser.ParseToAdmInfo(AdminReply("1", "manager_type=\"0\""));
        adm.DevType = C226;
        // Without stored AdminInfo, the command is built from the parsed fields in this order.
        Assert.Equal("SetManager( id=\"1\" name=\"管理员1\" manager_type=\"0\" password=\"123456\")", HdcpParser.AdmInfoToCmdString(C226, adm));
        adm.AdminInfo = Encoding.UTF8.GetBytes("SetManager( id=\"1\" name=\"A\")\r\n");
        Assert.Equal("SetManager( id=\"1\" name=\"A\")", HdcpParser.AdmInfoToCmdString(C226, adm));
        // T318 admins have no command form here and throw.
        Assert.Throws<InvalidOperationException>(() => HdcpParser.AdmInfoToCmdString(T318, adm));

        EmployeeInfo other = new EmployeeInfo { DevType = T318 };
        // Only entries whose DevType equals the given type are kept, so one with no type is
        // dropped; an empty input list gives null.
        Assert.Equal(new[] { emp }, HdcpParser.FilterEmplist(new List<EmployeeInfo> { emp, other, new EmployeeInfo() }, C226));
        Assert.Null(HdcpParser.FilterEmplist(new List<EmployeeInfo>(), C226));
        Assert.Equal(new[] { adm }, HdcpParser.FilterAdmlist(new List<DevAdminInfo> { adm, new DevAdminInfo { DevType = T318 } }, C226));

        // The model in the hardware type is matched against the file name, with the folder
        // ignored; a null type throws.
        Assert.True(HdcpParser.FirmwareMatchDevMdl("/tmp/c226.bin", DevTypeReflection.GetHWDevType(C226)));
        Assert.False(HdcpParser.FirmwareMatchDevMdl("c330.bin", DevTypeReflection.GetHWDevType(C226)));
        Assert.Throws<InvalidOperationException>(() => HdcpParser.FirmwareMatchDevMdl("c226.bin", null));
        // Versions compare part by part as numbers, so 10 beats 9, and equal versions count as
        // great; 1.3 against 1.2.0 is false, so a version with fewer parts is not taken as
        // greater.
        Assert.True(HdcpParser.IsFirmwareVersionGreat("1.2.10", "1.2.9"));
        Assert.True(HdcpParser.IsFirmwareVersionGreat("1.2.9", "1.2.9"));
        Assert.False(HdcpParser.IsFirmwareVersionGreat("1.1.10", "1.2.0"));
        Assert.False(HdcpParser.IsFirmwareVersionGreat("1.3", "1.2.0"));

        DevInfoEx dev = new DevInfoEx { DevID = 3, DevType = C226, CommType = COMMUNICATE_TYPE.IP, IPAddress = "192.168.1.5", DevPwd = "123" };
        // Both models report dev_type HW_HDCP; T318 leaves out the password, and a COM connection
        // gives an empty string.
        Assert.Equal("DeviceInfo( dev_id = \"3\"  dev_type = \"HW_HDCP\" comm_type = \"ip\" ip_address = \"192.168.1.5\" password = \"123\")", dev.DeviceInfoToString());
        dev.DevType = T318;
        Assert.Equal("DeviceInfo( dev_id = \"3\"  dev_type = \"HW_HDCP\" comm_type = \"ip\" ip_address = \"192.168.1.5\")", dev.DeviceInfoToString());
        dev.CommType = COMMUNICATE_TYPE.COM;
        Assert.Equal("", dev.DeviceInfoToString());

        List<DevInfoEx> devs = new List<DevInfoEx> { new DevInfoEx { DevID = 9 }, dev, new DevInfoEx { DevID = 1 } };
        // Sort uses CompareTo, which orders by DevID.
        devs.Sort();
        Assert.Equal(new long[] { 1, 3, 9 }, devs.Select(d => d.DevID));
        Assert.Equal(0, dev.CompareTo(dev));
    }

    [Fact]
    public void TextAndImageHelpers()
    {
        // The two helpers swap '/' and '<' in opposite directions, the same mapping the device
        // files use.
        Assert.Equal("a<b<c", HdcpParser.Base64SlachToAngle("a/b/c"));
        Assert.Equal("a/b/c", HdcpParser.ToBase64("a<b<c"));
        byte[] secret = HdcpParser.EncryptString("Password1", "key");
        Assert.NotEqual(Encoding.Default.GetBytes("Password1"), secret);
        // DecryptString takes the encrypted bytes as a default-encoding string and returns the
        // plain bytes.
        Assert.Equal(Encoding.Default.GetBytes("Password1"), HdcpParser.DecryptString(Encoding.Default.GetString(secret), "key"));
        Assert.Equal(Encoding.Default.GetBytes("Password1"), HdcpParser.EncryptString("Password1", ""));

        Bitmap big = new Bitmap(100, 50);
        using (Graphics g = Graphics.FromImage(big)) g.Clear(Color.Red);
        Bitmap small = new Bitmap(10, 10);
        using (Graphics g = Graphics.FromImage(small)) g.Clear(Color.Blue);
        // The small image sits at bottom right with a 5-pixel margin, so its top-left corner is at
        // 100-5-10 = 85 and 50-5-10 = 35; pixel 84 is still red.
        Bitmap merged = (Bitmap)HdcpParser.MergeImage(big, small, ContentAlignment.BottomRight, 5);
        Assert.Equal(Color.Blue.ToArgb(), merged.GetPixel(85, 35).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), merged.GetPixel(84, 35).ToArgb());
        // The source bitmap is left unchanged.
        Assert.Equal(Color.Red.ToArgb(), big.GetPixel(85, 35).ToArgb());
        // With no overlay, the same object comes back.
        Assert.Same(big, HdcpParser.MergeImage(big, null, ContentAlignment.TopLeft, 0));

        byte[] png = HdcpParser.imageToByteArray(new Bitmap(80, 60), ImageFormat.Png);
        Assert.Equal(new Size(80, 60), HdcpParser.byteArrayToImage(png).Size);
        string file = Path.Combine(Path.GetTempPath(), "kms_img_" + Guid.NewGuid().ToString("N") + ".png");
        File.WriteAllBytes(file, png);
        // ResizeImage keeps the aspect ratio within the box: 80x60 into 40x100 gives 40x30; into
        // 40x20 the height rules, and 80*20/60 = 26.67 gives 26 wide; a larger box leaves the
        // image at 80x60 rather than enlarging it.
        Assert.Equal(new Size(40, 30), HdcpParser.ResizeImage(file, 40, 100, true).Size);
        Assert.Equal(new Size(26, 20), HdcpParser.ResizeImage(file, 40, 20, true).Size);
        Assert.Equal(new Size(80, 60), HdcpParser.ResizeImage(file, 200, 200, true).Size);
    }
}
