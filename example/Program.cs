using System;
using System.IO;
using System.Text;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;

/// <summary>
/// Reads an attendance device's employee reply from a file, prints the employee the library makes
/// of it and the SetEmployee command it builds back for a C226 device.
/// </summary>
class Program
{
    const string DevType = "Brilator.FaceID.DEV_C226";

    static int Main(string[] args)
    {
        Console.OutputEncoding = new UTF8Encoding(false);
        if (args.Length == 0 || !File.Exists(args[0]))
        {
            Console.Error.WriteLine("usage: mono Example.exe <file with an employee reply>: " + (args.Length == 0 ? "no file named" : args[0] + " not found"));
            return 1;
        }

        EmployeeInfo emp = HdcpParser.ParseToEmployeeInfo(new EmployeeInfo(), File.ReadAllText(args[0]), DevType);
        if (emp == null)
        {
            Console.Error.WriteLine("no employee in " + args[0]);
            return 1;
        }
        Console.WriteLine("Employee:   " + emp.EmployeeCode + " " + emp.EmployeeName);
        Console.WriteLine("Check type: " + emp.CheckType + ", door: " + emp.OpendoorType + ", face templates: " + emp.ModelNum
            + ", photo: " + (emp.Photo == null ? 0 : emp.Photo.Length) + " bytes");
        Console.WriteLine("Command:    " + HdcpParser.EmployeeInfoToCmdString(DevType, emp, false));
        return 0;
    }
}
