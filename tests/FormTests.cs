/*
 * Checks two form helpers. One is a success dialog that shows its text, closes by itself and, in
 * one overload, disposes its owner. The other is the single-instance lookup that finds another
 * running copy of the program. The dialog test watches the open forms with a timer while
 * ShowSuccess blocks. The instance test compiles a small program and starts it twice, so that a
 * real second process exists.
 */
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.IO;
using System.Threading;
using Microsoft.CSharp;
using System.Windows.Forms;
using Brilator.KMS.Common;
using Brilator.KMS.Utils;
using Xunit;

public class FormTests
{
    [Fact]
    public void SuccessDialogShowsTextAndClosesByItself()
    {
        string seen = null;
        // ShowSuccess blocks until the dialog closes, so a WinForms timer on this thread reads the
        // dialog's text while it is open.
        System.Windows.Forms.Timer peek = new System.Windows.Forms.Timer { Interval = 200 };
        peek.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is SaveSuccess)
                {
                    seen = f.Controls[0].Text;
                    peek.Stop();
                }
            }
        };
        peek.Start();
        Stopwatch watch = Stopwatch.StartNew();
        using (Hangul_Form host = new Hangul_Form())
        {
            host.ShowSuccess("已保存");
        }
        Assert.Equal("已保存", seen);
        // The lower bound shows that the dialog stays up about a second and then closes without
        // any input.
        Assert.InRange(watch.ElapsedMilliseconds, 900, 10000);

        seen = null;
        peek.Start();
        Form owner = new Form();
        owner.Show();
        new Hangul_Form().ShowSuccess(owner);
        Assert.Equal("保存成功！", seen);
        // The overload taking an owner shows the default message and disposes the owner
        // afterwards.
        Assert.True(owner.IsDisposed);
    }

    [Fact]
    public void RunningCopyIsFoundOnlyWhenAnotherRuns()
    {
        // No other copy of this test process runs, so nothing is found.
        Assert.Null(SingleInstance.GetRunningInstance());
        Assert.False(SingleInstance.HandleRunningInstance());

        // Mono names another process after its executable, so a program is found when it runs
        // through a launcher named after it: a copy of this runtime beside RunningCopy.exe, which
        // asks at start-up, as a program does, whether a copy of it already runs.
        string dir = Path.Combine(Path.GetTempPath(), "kms_single_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string launcher = Path.Combine(dir, "RunningCopy");
        File.Copy(Process.GetCurrentProcess().MainModule.FileName, launcher);
        string library = Path.Combine(dir, "Brilator.KMS.dll");
        File.Copy(typeof(SingleInstance).Assembly.Location, library);
        // The library is referenced from the temporary folder, so the compiled program loads it
        // from beside itself.
        CompilerParameters options = new CompilerParameters(new[] { "System.dll", library }, Path.Combine(dir, "RunningCopy.exe"));
        options.GenerateExecutable = true;
        CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options,
            "class RunningCopy { static void Main(string[] args) {"
            + " if (args.Length > 0) { System.Console.ReadLine(); return; }"
            + " System.Diagnostics.Process other = Brilator.KMS.Common.SingleInstance.GetRunningInstance();"
            + " System.Console.Write(other == null ? \"none\" : other.Id.ToString()); } }");
        Assert.Empty(compiled.Errors);

        Assert.Equal("none", RunCopy(launcher));
        // The extra argument makes this copy wait on its redirected input, which keeps it alive as
        // the running instance.
        Process first = Process.Start(new ProcessStartInfo(launcher, "RunningCopy.exe wait")
        { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = true });
        try
        {
            // The pause lets the first copy start before the second looks for it.
            Thread.Sleep(1000);
            Assert.Equal(first.Id.ToString(), RunCopy(launcher));
        }
        finally
        {
            // Killing it in finally stops the waiting copy from outliving the test when an
            // assertion fails.
            first.Kill();
        }
    }

    /// <summary>
    /// Runs one copy to the end and returns what it printed: none, or the id of the process it
    /// found.
    /// </summary>
    static string RunCopy(string launcher)
    {
        Process copy = Process.Start(new ProcessStartInfo(launcher, "RunningCopy.exe")
        { WorkingDirectory = Path.GetDirectoryName(launcher), UseShellExecute = false, RedirectStandardOutput = true });
        string output = copy.StandardOutput.ReadToEnd();
        copy.WaitForExit();
        return output;
    }
}
