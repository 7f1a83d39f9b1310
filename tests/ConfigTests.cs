/*
 * Checks the configuration managers and the calculation filter. Device-schedule and time-sync
 * settings are read from XML files in a fresh temporary folder. They stay cached until the file's
 * last-write time changes, and fall back to a None style when the file is malformed or absent. It
 * also pins where the rules file lives and the WHERE text built from a branch and an employee
 * filter.
 */
using System;
using System.IO;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;
using Brilator.KMS.MCA;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void DeviceScheduleConfigReloadsOnlyAfterChange()
    {
        string dir = Path.Combine(Path.GetTempPath(), "kms_conf_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Pointing the static filename into the temporary folder keeps the test away from real
        // settings; the test then writes through ConfigFilePath, so that path must follow
        // filename.
        DevConfManager.filename = Path.Combine(dir, "DevConfs.config");
        File.WriteAllText(DevConfManager.ConfigFilePath,
            "<DevConfs><RcdDownloadStyle>Daily</RcdDownloadStyle><RcdDownloadTime>2026-01-01T08:30:00</RcdDownloadTime></DevConfs>");

        DevConfs first = DevConfManager.LoadConfig();
        Assert.Equal(RcdDownloadStyle.Daily, first.RcdDownloadStyle);
        Assert.Equal(new DateTime(2026, 1, 1, 8, 30, 0), first.RcdDownloadTime);
        // With the file unchanged, a second load must return the very same object rather than a
        // fresh parse.
        Assert.Same(first, DevConfManager.LoadConfig());

        File.WriteAllText(DevConfManager.ConfigFilePath, "<DevConfs><RcdDownloadStyle>Weekly</RcdDownloadStyle></DevConfs>");
        // The write time is pushed a minute ahead so the change is seen even if both writes fall
        // within one timestamp tick.
        File.SetLastWriteTime(DevConfManager.ConfigFilePath, DateTime.Now.AddMinutes(1));
        Assert.Equal(RcdDownloadStyle.Weekly, DevConfManager.LoadConfig().RcdDownloadStyle);

        File.WriteAllText(DevConfManager.ConfigFilePath, "<DevConfs><RcdDownloadStyle>");
        File.SetLastWriteTime(DevConfManager.ConfigFilePath, DateTime.Now.AddMinutes(2));
        // Truncated XML must not throw; the loader yields settings whose style is None.
        Assert.Equal(RcdDownloadStyle.None, DevConfManager.LoadConfig().RcdDownloadStyle);

        DevSynTimeConfManager.filename = Path.Combine(dir, "DevSynTimes.config");
        // No file exists yet at this path, so the default None style comes back.
        Assert.Equal(SynTimeStyle.None, DevSynTimeConfManager.LoadConfig().SynTimeStyle);
        File.WriteAllText(DevSynTimeConfManager.ConfigFilePath,
            "<DevAutoSynTimeConfs><SynTimeStyle>Monthly</SynTimeStyle><SynTime>2026-01-01T02:00:00</SynTime></DevAutoSynTimeConfs>");
        DevAutoSynTimeConfs syn = DevSynTimeConfManager.LoadConfig();
        Assert.Equal(SynTimeStyle.Monthly, syn.SynTimeStyle);
        Assert.Equal(2, syn.SynTime.Hour);
    }

    [Fact]
    public void RulesConfigPathIsInTheProgramFolder()
    {
        Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AttRules.config"), AttRulesManager.ConfigFilePath);
    }

    /// <summary>
    /// Returns only the WHERE fragment of a filter; the values appear in it as named parameters,
    /// not as literal text.
    /// </summary>
    static string Condition(long brchID, string employee)
    {
        return new CalculateCondition { BrchID = brchID, EmployeeCodeOrName = employee }.StrCondition;
    }

    [Fact]
    public void CalculationConditionByBranchAndEmployee()
    {
        Assert.Equal("BrchID = @BrchID", Condition(BranchInfo.UNCLASSED_ID, null));
        // ALL_Branch and 0 both mean no branch filter, and a null or empty employee adds no
        // clause, so the fragment is empty.
        Assert.Equal("", Condition(BranchInfo.ALL_Branch, ""));
        Assert.Equal("", Condition(0, null));
        Assert.Equal("BrchID = @BrchID AND (EmployeeCode = @EmployeeCodeOrName OR EmployeeName = @EmployeeCodeOrName)", Condition(5, "0001"));
        Assert.Equal("(EmployeeCode = @EmployeeCodeOrName OR EmployeeName = @EmployeeCodeOrName)", Condition(BranchInfo.ALL_Branch, "张三"));
    }
}
