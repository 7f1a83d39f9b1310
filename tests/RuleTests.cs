/*
 * Unit tests for the attendance rule types. A shared builder, Rule, gives each test a fresh rule
 * with a Saturday and Sunday weekend and three dated exceptions. The tests query that rule for
 * holidays and rest days, compare rules by value, and pass it with ArrangeShift objects from
 * Arrange to check where a date falls in day, week and month shift cycles. Other tests check flat
 * rule defaults and lookups, and that an attendance result survives a BinaryFormatter round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;
using Xunit;

public class RuleTests
{
    /// <summary>
    /// Each call builds new objects, so a test may change one rule and still compare it with an
    /// untouched one; 10 October 2026 is a Saturday marked NORMAL.
    /// </summary>
    static AttRuleInfo Rule()
    {
        AttRuleInfo rule = new AttRuleInfo();
        BasicInfo basic = new BasicInfo();
        basic.Weekend.listWeekend.Add(DayOfWeek.Saturday);
        basic.Weekend.listWeekend.Add(DayOfWeek.Sunday);
        rule.listBasicInfo.Add(basic);
        rule.listUnnormaldayInfo.Add(new UnNormalDayInfo { DayType = DAY_TYPE.FESTA, UnNormalDate = new DateTime(2026, 10, 1) });
        rule.listUnnormaldayInfo.Add(new UnNormalDayInfo { DayType = DAY_TYPE.WEEKEND, UnNormalDate = new DateTime(2026, 10, 7) });
        rule.listUnnormaldayInfo.Add(new UnNormalDayInfo { DayType = DAY_TYPE.NORMAL, UnNormalDate = new DateTime(2026, 10, 10) });
        rule.listReportItem.Add(new ReportItemInfo { ItemName = "Late", ItemSign = "L" });
        return rule;
    }

    [Fact]
    public void HolidaysAndRestDays()
    {
        // Dated exceptions win over the weekday list: a Wednesday becomes a rest day and a listed
        // weekend day becomes a working day.
        AttRuleInfo rule = Rule();
        Assert.True(rule.IsFesta(new DateTime(2026, 10, 1)));
        Assert.False(rule.IsFesta(new DateTime(2026, 10, 2)));
        Assert.True(rule.IsWeekend(new DateTime(2026, 10, 4)));   // Sunday
        Assert.False(rule.IsWeekend(new DateTime(2026, 10, 5)));  // Monday
        Assert.True(rule.IsWeekend(new DateTime(2026, 10, 7)));   // extra rest day, a Wednesday
        Assert.False(rule.IsWeekend(new DateTime(2026, 10, 10))); // working Saturday
    }

    [Fact]
    public void RuleEqualityComparesPartsByValue()
    {
        // Two separate builds are equal, so equality looks at contents rather than references;
        // each case below changes one nested value and expects inequality.
        Assert.Equal(Rule(), Rule());

        AttRuleInfo weekday = Rule();
        weekday.listBasicInfo[0].Weekend.listWeekend[1] = DayOfWeek.Friday;
        Assert.NotEqual(Rule(), weekday);

        AttRuleInfo date = Rule();
        date.listUnnormaldayInfo[0].UnNormalDate = new DateTime(2026, 10, 2);
        Assert.NotEqual(Rule(), date);

        AttRuleInfo item = Rule();
        item.listReportItem[0].MinPeriod = 30;
        Assert.NotEqual(Rule(), item);
    }

    [Fact]
    public void FlatRulesMarksAndTypes()
    {
        AttRules rules = new AttRules();
        // A fresh instance is checked for its default marks.
        Assert.Equal("迟1", rules.Late1);
        Assert.Equal("早3", rules.LeaveEarly3);
        Assert.Equal("旷", rules.Absent);
        Assert.Equal("<-", rules.MissSignin);

        // Vacation and out types are kept in separate lists, so ID 5 is found only by GetOutType,
        // and a lookup returns the stored instance itself.
        AbnormalShiftRatio sick = new AbnormalShiftRatio { AbItemID = 2 };
        rules.VacationShiftRatio.Add(new AbnormalShiftRatio { AbItemID = 1 });
        rules.VacationShiftRatio.Add(sick);
        rules.OutShiftRatio.Add(new AbnormalShiftRatio { AbItemID = 5 });
        Assert.Same(sick, rules.GetVacationType(2));
        Assert.Null(rules.GetVacationType(5));
        Assert.Equal(5, rules.GetOutType(5).AbItemID);
        // With the list set to null the lookup returns null instead of throwing.
        rules.OutShiftRatio = null;
        Assert.Null(rules.GetOutType(5));
    }

    /// <summary>
    /// The period start and the shift start are both set to the given date; beginPeriod is the
    /// cycle position at that date.
    /// </summary>
    static ArrangeShift Arrange(DateTime begin, short period, short beginPeriod)
    {
        ArrangeShift arr = new ArrangeShift();
        arr.BeginPeriodDate = begin;
        arr.ShiftBeginTime = begin;
        arr.BeginPeriod = beginPeriod;
        arr.Shift = new ShiftInfo { Period = period };
        return arr;
    }

    [Fact]
    public void ShiftCyclePosition()
    {
        AttRuleInfo rule = Rule();
        // Day unit from Thursday 1 October 2026 (a holiday), four-day cycle.
        ArrangeShift days = Arrange(new DateTime(2026, 10, 1), 4, 0);
        // A date before the start of the arrangement gives -1.
        Assert.Equal(-1, CaculateCommonMethod.getRegularOrder_UnitDay(new DateTime(2026, 9, 30), days, rule));
        // The shift skips holidays and rest days: 2, 5 and 6 October count.
        Assert.Equal(2, CaculateCommonMethod.getRegularOrder_UnitDay(new DateTime(2026, 10, 6), days, rule));
        // The expected 1 below follows from six counted days taking positions 0 to 5, and 5 mod 4
        // is 1.
        days.Shift.FestaID = 0;
        days.Shift.WeekendID = 0;
        // Now all six days of 1-6 October count.
        Assert.Equal(1, CaculateCommonMethod.getRegularOrder_UnitDay(new DateTime(2026, 10, 6), days, rule));

        // Week unit from Sunday 4 October 2026, two-week cycle.
        Assert.Equal(6, CaculateCommonMethod.getRegularOrder_UnitWeek(new DateTime(2026, 10, 4), Arrange(new DateTime(2026, 10, 4), 2, 0)));
        // The expected values fit week index times seven plus a Monday-based weekday: Sunday of
        // the first week is 6, and starting at position 1 adds 7 to give 13.
        Assert.Equal(13, CaculateCommonMethod.getRegularOrder_UnitWeek(new DateTime(2026, 10, 4), Arrange(new DateTime(2026, 10, 4), 2, 1)));
        Assert.Equal(-1, CaculateCommonMethod.getRegularOrder_UnitWeek(new DateTime(2026, 10, 3), Arrange(new DateTime(2026, 10, 4), 2, 1)));

        ArrangeShift month = Arrange(new DateTime(2026, 4, 1), 1, 0);
        // For a one-month cycle the result is the day of the month less one, restarting at 0 on 1
        // May.
        Assert.Equal(29, CaculateCommonMethod.getRegularOrder_UnitMonth(new DateTime(2026, 4, 30), month));
        Assert.Equal(0, CaculateCommonMethod.getRegularOrder_UnitMonth(new DateTime(2026, 5, 1), month));
        Assert.Equal(1, CaculateCommonMethod.getRegularOrder_UnitMonth(new DateTime(2026, 5, 2), month));
        // With a two-month cycle from January, 14 February is 31 January days plus 13, giving 44;
        // starting at position 1 puts February back in the first month, giving 13.
        Assert.Equal(44, CaculateCommonMethod.getRegularOrder_UnitMonth(new DateTime(2026, 2, 14), Arrange(new DateTime(2026, 1, 5), 2, 0)));
        Assert.Equal(13, CaculateCommonMethod.getRegularOrder_UnitMonth(new DateTime(2026, 2, 14), Arrange(new DateTime(2026, 1, 5), 2, 1)));
    }

    [Fact]
    public void AttendanceResultOfEveryShiftTypeIsSerialized()
    {
        AttendInfo att = new AttendInfo();
        att.DictShiftRet.Add(new DateTime(2026, 10, 5), new ShiftResultSignin { EmployeeID = 7 });
        att.DictShiftRet.Add(new DateTime(2026, 10, 6), new ShiftResultSum { EmployeeID = 7 });
        MemoryStream ms = new MemoryStream();
        new BinaryFormatter().Serialize(ms, att);
        // The stream must be rewound, or deserialization would start at the end of the written
        // data.
        ms.Position = 0;

        AttendInfo back = (AttendInfo)new BinaryFormatter().Deserialize(ms);
        // The dictionary keeps each value's derived type, not only the base fields.
        Assert.IsType<ShiftResultSignin>(back.DictShiftRet[new DateTime(2026, 10, 5)]);
        Assert.Equal(7, back.DictShiftRet[new DateTime(2026, 10, 6)].EmployeeID);
    }
}
