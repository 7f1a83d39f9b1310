/*
 * Holds the display settings for a set of reports as plain data. A root ReportConfig owns one
 * settings object per report kind, plus a single AbnormalReport switch. Most settings objects pair
 * a ReportVisible flag with, for each column, a ColumnVisible_X flag and a ColumnWidth_X integer
 * sharing the same suffix. No member computes anything: every property stores and returns exactly
 * what it is given, with no range or null check. Every bool starts false and every int starts at
 * 0. Ten of the root's section references start null and three start as fresh objects, so readers
 * must know which group a section belongs to before dereferencing it.
 */
using System.Xml.Serialization;

namespace Brilator.KMS.Types
{
	/// <summary>
	/// Root of the settings tree, typed as Brilator.KMS.Config.IConfigInfo so it can be passed
	/// wherever that interface is expected. The first ten sections have no initializer and stay
	/// null until assigned. SalaryCalculateReport, OvertimeMealReport and BrchMonthReport are
	/// created with the root, and AbnormalReport is a bare bool. Every setter stores the reference
	/// it receives rather than a copy. If two roots are given the same section object, a change
	/// made through one root shows up in the other.
	/// </summary>
	public class ReportConfig : Brilator.KMS.Config.IConfigInfo
	{
        /// <summary>
        /// Has no initializer, so it is null on a new ReportConfig. Reading
        /// PersonDailyReport.ReportVisible on a fresh instance throws NullReferenceException until
        /// something assigns a PersonDailyReportConfig here.
        /// </summary>
        PersonDailyReportConfig personDailyReport;
        /// <summary>
        /// Accepts null as readily as an object. After PersonDailyReport = null, the section reads
        /// back as null, and callers must check for it.
        /// </summary>
        public PersonDailyReportConfig PersonDailyReport
        {
            get { return personDailyReport; }
            set { personDailyReport = value; }
        }
        /// <summary>
        /// Null on construction, like the other sections declared without an initializer. Code that
        /// shows or hides monthly columns must create or receive a PersonMonthlyReportConfig before
        /// touching ColumnVisible_Day1 and the rest.
        /// </summary>
        PersonMonthlyReportConfig personMonthlyReport;
        public PersonMonthlyReportConfig PersonMonthlyReport
        {
            get { return personMonthlyReport; }
            set { personMonthlyReport = value; }
        }
        /// <summary>
        /// Holds a PersonDailyReportExConfig, a class distinct from PersonMonthlyReportConfig even
        /// though both lay out thirty day flags and thirty day widths. Setting Day5 visible on one
        /// leaves the other's Day5 flag untouched. Starts null.
        /// </summary>
        PersonDailyReportExConfig personDailyReportEx;
        public PersonDailyReportExConfig PersonDailyReportEx
        {
            get { return personDailyReportEx; }
            set { personDailyReportEx = value; }
        }
        /// <summary>
        /// The per-person summary section, null until assigned. Its class carries the widest column
        /// set among the person reports, with vacation and overtime subcolumns, so null checks here
        /// guard a large block of settings.
        /// </summary>
        PersonReportConfig personReport;
        public PersonReportConfig PersonReport
        {
            get { return personReport; }
            set { personReport = value; }
        }
        /// <summary>
        /// Null on a new root. SumReportConfig spells its holiday column Festa, unlike the Festival
        /// column in WorkOvertimeReportConfig. Code that moves settings between the two sections by
        /// property name must translate that name.
        /// </summary>
        SumReportConfig sumReport;
        public SumReportConfig SumReport
        {
            get { return sumReport; }
            set { sumReport = value; }
        }
        /// <summary>
        /// Null until assigned; reads such as SigninReport.ColumnVisible_V0 need a prior null
        /// check.
        /// </summary>
        SigninReportConfig signinReport;
        public SigninReportConfig SigninReport
        {
            get { return signinReport; }
            set { signinReport = value; }
        }
        /// <summary>
        /// Branch-level section, null on construction. Its class starts with Branch and Numbers
        /// columns and has no employee code or name column, unlike the person-level sections.
        /// </summary>
        BranchReportConfig branchReport;
        public BranchReportConfig BranchReport
        {
            get { return branchReport; }
            set { branchReport = value; }
        }
        /// <summary>
        /// Null until assigned. The section it holds has eight columns, each with its own
        /// visibility flag and width.
        /// </summary>
        SpecialAttendanceReportConfig specialAttendanceReport;
        public SpecialAttendanceReportConfig SpecialAttendanceReport
        {
            get { return specialAttendanceReport; }
            set { specialAttendanceReport = value; }
        }
        /// <summary>
        /// Null until assigned. Its class has seven columns, ending with Normal, Weekend, Festival
        /// and Real.
        /// </summary>
        WorkOvertimeReportConfig workOvertimeReport;
        public WorkOvertimeReportConfig WorkOvertimeReport
        {
            get { return workOvertimeReport; }
            set { workOvertimeReport = value; }
        }
        /// <summary>
        /// Null until assigned. VacationReportConfig numbers its month columns from M1 to M12,
        /// unlike the zero-based Vacation0 to Vacation6 used elsewhere.
        /// </summary>
        VacationReportConfig vacationReport;
        public VacationReportConfig VacationReport
        {
            get { return vacationReport; }
            set { vacationReport = value; }
        }
        /// <summary>
        /// Unlike the ten fields above, this one is created with the root. A fresh ReportConfig can
        /// therefore be read through SalaryCalculateReport without a null check, and its six flags
        /// all start false.
        /// </summary>
        SalaryCalculateReportConfig salaryCalculateReport = new SalaryCalculateReportConfig();
        public SalaryCalculateReportConfig SalaryCalculateReport
        {
            get { return salaryCalculateReport; }
            // Null is stored without complaint. After an explicit null assignment, the guarantee
            // from the initializer is gone, and readers that skip the null check would throw.
            set { salaryCalculateReport = value; }
        }
        /// <summary>
        /// Also pre-created, so OvertimeMealReport.ColumnVisible_EmployeeCards can be read at once
        /// on a new root and returns false.
        /// </summary>
        OvertimeMealReportConfig overtimeMealReport = new OvertimeMealReportConfig();
        public OvertimeMealReportConfig OvertimeMealReport
        {
            get { return overtimeMealReport; }
            // The setter replaces the pre-created object outright. Anything holding the old
            // reference keeps seeing the old object's values, not the new ones.
            set { overtimeMealReport = value; }
        }
        /// <summary>
        /// Pre-created too. BrchMonthReportConfig carries only a ReportVisible flag, which starts
        /// false, so a new root reports this report as not visible.
        /// </summary>
        BrchMonthReportConfig brchMonthReport = new BrchMonthReportConfig();
        public BrchMonthReportConfig BrchMonthReport
        {
            get { return brchMonthReport; }
            set { brchMonthReport = value; }
        }
        /// <summary>
        /// The explicit false matches the bool default, so the flag starts off with or without the
        /// initializer. It is the only member of the root that is a direct switch rather than a
        /// settings object.
        /// </summary>
        bool abnormalReport = false;
        public bool AbnormalReport
        {
            get { return abnormalReport; }
            set { abnormalReport = value; }
        }
	}
    /// <summary>
    /// Settings for the per-person daily report: ReportVisible plus fourteen columns, each a
    /// ColumnVisible_X flag with a matching ColumnWidth_X int. Nothing links a flag to its width
    /// except the shared suffix. A hidden column keeps its stored width, and a visible column may
    /// have width 0. Any rule combining the two lives in the code that reads these values.
    /// </summary>
    public class PersonDailyReportConfig
    {
        /// <summary>
        /// Starts false. It is independent of the fourteen column flags: turning it off or on
        /// leaves every column flag as it was.
        /// </summary>
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        /// <summary>
        /// The explicit false equals the default for bool, so Branch and EmployeeCode start exactly
        /// like the uninitialized flags after them.
        /// </summary>
        bool columnVisible_Branch = false;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode = false;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        /// <summary>
        /// EmployeeName through Absent have no initializer and start false. On a new object,
        /// therefore, all fourteen column flags are off.
        /// </summary>
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        bool columnVisible_Date;
        public bool ColumnVisible_Date
        {
            get { return columnVisible_Date; }
            set { columnVisible_Date = value; }
        }
        bool columnVisible_Shift;
        public bool ColumnVisible_Shift
        {
            get { return columnVisible_Shift; }
            set { columnVisible_Shift = value; }
        }
        bool columnVisible_Card;
        public bool ColumnVisible_Card
        {
            get { return columnVisible_Card; }
            set { columnVisible_Card = value; }
        }
        /// <summary>
        /// WorkingHours, WorkLate, LeaveEarly and WorkOvertime follow the same pattern. Renaming a
        /// flag without renaming its ColumnWidth_ partner breaks the suffix pairing that callers
        /// rely on to match them.
        /// </summary>
        bool columnVisible_WorkingHours;
        public bool ColumnVisible_WorkingHours
        {
            get { return columnVisible_WorkingHours; }
            set { columnVisible_WorkingHours = value; }
        }
        bool columnVisible_WorkLate;
        public bool ColumnVisible_WorkLate
        {
            get { return columnVisible_WorkLate; }
            set { columnVisible_WorkLate = value; }
        }
        bool columnVisible_LeaveEarly;
        public bool ColumnVisible_LeaveEarly
        {
            get { return columnVisible_LeaveEarly; }
            set { columnVisible_LeaveEarly = value; }
        }
        bool columnVisible_WorkOvertime;
        public bool ColumnVisible_WorkOvertime
        {
            get { return columnVisible_WorkOvertime; }
            set { columnVisible_WorkOvertime = value; }
        }
        bool columnVisible_Out;
        public bool ColumnVisible_Out
        {
            get { return columnVisible_Out; }
            set { columnVisible_Out = value; }
        }
        bool columnVisible_AskForLeave;
        public bool ColumnVisible_AskForLeave
        {
            get { return columnVisible_AskForLeave; }
            set { columnVisible_AskForLeave = value; }
        }
        /// <summary>
        /// RestAdjustment and Absent close the flag list. Their widths are likewise the last two of
        /// the fourteen ints below.
        /// </summary>
        bool columnVisible_RestAdjustment;
        public bool ColumnVisible_RestAdjustment
        {
            get { return columnVisible_RestAdjustment; }
            set { columnVisible_RestAdjustment = value; }
        }
        bool columnVisible_Absent;
        public bool ColumnVisible_Absent
        {
            get { return columnVisible_Absent; }
            set { columnVisible_Absent = value; }
        }
        /// <summary>
        /// The fourteen widths follow, in the same order as the flags, starting with Branch. Each
        /// starts at 0, and any int, zero or negative included, is stored and returned unchanged.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_Date;
        public int ColumnWidth_Date
        {
            get { return columnWidth_Date; }
            set { columnWidth_Date = value; }
        }
        int columnWidth_Shift;
        public int ColumnWidth_Shift
        {
            get { return columnWidth_Shift; }
            set { columnWidth_Shift = value; }
        }
        int columnWidth_Card;
        public int ColumnWidth_Card
        {
            get { return columnWidth_Card; }
            set { columnWidth_Card = value; }
        }
        /// <summary>
        /// WorkingHours pairs with ColumnVisible_WorkingHours. Setting the width to, say, 80 has no
        /// effect on whether that column is visible.
        /// </summary>
        int columnWidth_WorkingHours;
        public int ColumnWidth_WorkingHours
        {
            get { return columnWidth_WorkingHours; }
            set { columnWidth_WorkingHours = value; }
        }
        int columnWidth_WorkLate;
        public int ColumnWidth_WorkLate
        {
            get { return columnWidth_WorkLate; }
            set { columnWidth_WorkLate = value; }
        }
        int columnWidth_LeaveEarly;
        public int ColumnWidth_LeaveEarly
        {
            get { return columnWidth_LeaveEarly; }
            set { columnWidth_LeaveEarly = value; }
        }
        int columnWidth_WorkOvertime;
        public int ColumnWidth_WorkOvertime
        {
            get { return columnWidth_WorkOvertime; }
            set { columnWidth_WorkOvertime = value; }
        }
        int columnWidth_Out;
        public int ColumnWidth_Out
        {
            get { return columnWidth_Out; }
            set { columnWidth_Out = value; }
        }
        int columnWidth_AskForLeave;
        public int ColumnWidth_AskForLeave
        {
            get { return columnWidth_AskForLeave; }
            set { columnWidth_AskForLeave = value; }
        }
        int columnWidth_RestAdjustment;
        public int ColumnWidth_RestAdjustment
        {
            get { return columnWidth_RestAdjustment; }
            set { columnWidth_RestAdjustment = value; }
        }
        /// <summary>
        /// Last of the fourteen widths; it pairs with ColumnVisible_Absent.
        /// </summary>
        int columnWidth_Absent;
        public int ColumnWidth_Absent
        {
            get { return columnWidth_Absent; }
            set { columnWidth_Absent = value; }
        }
    }
    /// <summary>
    /// Day-by-day settings for the per-person monthly report. It holds ReportVisible, then thirty
    /// ColumnVisible_DayN flags for N from 1 to 30, then thirty ColumnWidth_DayN ints in the same
    /// order. Each day is its own property, with no indexer or array. Code that picks a column from
    /// a day number must build the property name itself: day 7 maps to ColumnVisible_Day7 and
    /// ColumnWidth_Day7.
    /// </summary>
    public class PersonMonthlyReportConfig
    {
        /// <summary>
        /// Starts false. Hiding the report leaves all thirty day flags and widths unchanged, so
        /// showing it again restores the earlier layout.
        /// </summary>
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        /// <summary>
        /// Day1 through Day9 have no leading zero. A name built as "ColumnVisible_Day" plus the
        /// number must use 1, not 01.
        /// </summary>
        bool columnVisible_Day1;
        public bool ColumnVisible_Day1
        {
            get { return columnVisible_Day1; }
            set { columnVisible_Day1 = value; }
        }
        bool columnVisible_Day2;
        public bool ColumnVisible_Day2
        {
            get { return columnVisible_Day2; }
            set { columnVisible_Day2 = value; }
        }
        bool columnVisible_Day3;
        public bool ColumnVisible_Day3
        {
            get { return columnVisible_Day3; }
            set { columnVisible_Day3 = value; }
        }
        bool columnVisible_Day4;
        public bool ColumnVisible_Day4
        {
            get { return columnVisible_Day4; }
            set { columnVisible_Day4 = value; }
        }
        bool columnVisible_Day5;
        public bool ColumnVisible_Day5
        {
            get { return columnVisible_Day5; }
            set { columnVisible_Day5 = value; }
        }
        bool columnVisible_Day6;
        public bool ColumnVisible_Day6
        {
            get { return columnVisible_Day6; }
            set { columnVisible_Day6 = value; }
        }
        bool columnVisible_Day7;
        public bool ColumnVisible_Day7
        {
            get { return columnVisible_Day7; }
            set { columnVisible_Day7 = value; }
        }
        bool columnVisible_Day8;
        public bool ColumnVisible_Day8
        {
            get { return columnVisible_Day8; }
            set { columnVisible_Day8 = value; }
        }
        bool columnVisible_Day9;
        public bool ColumnVisible_Day9
        {
            get { return columnVisible_Day9; }
            set { columnVisible_Day9 = value; }
        }
        /// <summary>
        /// From Day10 onward the suffix has two digits. The naming is still the plain day number,
        /// so day 10 maps to ColumnVisible_Day10.
        /// </summary>
        bool columnVisible_Day10;
        public bool ColumnVisible_Day10
        {
            get { return columnVisible_Day10; }
            set { columnVisible_Day10 = value; }
        }
        bool columnVisible_Day11;
        public bool ColumnVisible_Day11
        {
            get { return columnVisible_Day11; }
            set { columnVisible_Day11 = value; }
        }
        bool columnVisible_Day12;
        public bool ColumnVisible_Day12
        {
            get { return columnVisible_Day12; }
            set { columnVisible_Day12 = value; }
        }
        bool columnVisible_Day13;
        public bool ColumnVisible_Day13
        {
            get { return columnVisible_Day13; }
            set { columnVisible_Day13 = value; }
        }
        bool columnVisible_Day14;
        public bool ColumnVisible_Day14
        {
            get { return columnVisible_Day14; }
            set { columnVisible_Day14 = value; }
        }
        bool columnVisible_Day15;
        public bool ColumnVisible_Day15
        {
            get { return columnVisible_Day15; }
            set { columnVisible_Day15 = value; }
        }
        bool columnVisible_Day16;
        public bool ColumnVisible_Day16
        {
            get { return columnVisible_Day16; }
            set { columnVisible_Day16 = value; }
        }
        bool columnVisible_Day17;
        public bool ColumnVisible_Day17
        {
            get { return columnVisible_Day17; }
            set { columnVisible_Day17 = value; }
        }
        bool columnVisible_Day18;
        public bool ColumnVisible_Day18
        {
            get { return columnVisible_Day18; }
            set { columnVisible_Day18 = value; }
        }
        bool columnVisible_Day19;
        public bool ColumnVisible_Day19
        {
            get { return columnVisible_Day19; }
            set { columnVisible_Day19 = value; }
        }
        bool columnVisible_Day20;
        public bool ColumnVisible_Day20
        {
            get { return columnVisible_Day20; }
            set { columnVisible_Day20 = value; }
        }
        /// <summary>
        /// Every day flag starts false, so a new object shows no day column until each needed day
        /// is switched on one by one.
        /// </summary>
        bool columnVisible_Day21;
        public bool ColumnVisible_Day21
        {
            get { return columnVisible_Day21; }
            set { columnVisible_Day21 = value; }
        }
        bool columnVisible_Day22;
        public bool ColumnVisible_Day22
        {
            get { return columnVisible_Day22; }
            set { columnVisible_Day22 = value; }
        }
        bool columnVisible_Day23;
        public bool ColumnVisible_Day23
        {
            get { return columnVisible_Day23; }
            set { columnVisible_Day23 = value; }
        }
        bool columnVisible_Day24;
        public bool ColumnVisible_Day24
        {
            get { return columnVisible_Day24; }
            set { columnVisible_Day24 = value; }
        }
        bool columnVisible_Day25;
        public bool ColumnVisible_Day25
        {
            get { return columnVisible_Day25; }
            set { columnVisible_Day25 = value; }
        }
        bool columnVisible_Day26;
        public bool ColumnVisible_Day26
        {
            get { return columnVisible_Day26; }
            set { columnVisible_Day26 = value; }
        }
        bool columnVisible_Day27;
        public bool ColumnVisible_Day27
        {
            get { return columnVisible_Day27; }
            set { columnVisible_Day27 = value; }
        }
        bool columnVisible_Day28;
        public bool ColumnVisible_Day28
        {
            get { return columnVisible_Day28; }
            set { columnVisible_Day28 = value; }
        }
        bool columnVisible_Day29;
        public bool ColumnVisible_Day29
        {
            get { return columnVisible_Day29; }
            set { columnVisible_Day29 = value; }
        }
        /// <summary>
        /// Day30 is the last day flag; the width properties begin right after it.
        /// </summary>
        bool columnVisible_Day30;
        public bool ColumnVisible_Day30
        {
            get { return columnVisible_Day30; }
            set { columnVisible_Day30 = value; }
        }
        /// <summary>
        /// First of the thirty day widths, each starting at 0. Values are stored as given, with no
        /// range check.
        /// </summary>
        int columnWidth_Day1;
        public int ColumnWidth_Day1
        {
            get { return columnWidth_Day1; }
            set { columnWidth_Day1 = value; }
        }
        int columnWidth_Day2;
        public int ColumnWidth_Day2
        {
            get { return columnWidth_Day2; }
            set { columnWidth_Day2 = value; }
        }
        int columnWidth_Day3;
        public int ColumnWidth_Day3
        {
            get { return columnWidth_Day3; }
            set { columnWidth_Day3 = value; }
        }
        int columnWidth_Day4;
        public int ColumnWidth_Day4
        {
            get { return columnWidth_Day4; }
            set { columnWidth_Day4 = value; }
        }
        int columnWidth_Day5;
        public int ColumnWidth_Day5
        {
            get { return columnWidth_Day5; }
            set { columnWidth_Day5 = value; }
        }
        int columnWidth_Day6;
        public int ColumnWidth_Day6
        {
            get { return columnWidth_Day6; }
            set { columnWidth_Day6 = value; }
        }
        int columnWidth_Day7;
        public int ColumnWidth_Day7
        {
            get { return columnWidth_Day7; }
            set { columnWidth_Day7 = value; }
        }
        int columnWidth_Day8;
        public int ColumnWidth_Day8
        {
            get { return columnWidth_Day8; }
            set { columnWidth_Day8 = value; }
        }
        int columnWidth_Day9;
        public int ColumnWidth_Day9
        {
            get { return columnWidth_Day9; }
            set { columnWidth_Day9 = value; }
        }
        int columnWidth_Day10;
        public int ColumnWidth_Day10
        {
            get { return columnWidth_Day10; }
            set { columnWidth_Day10 = value; }
        }
        int columnWidth_Day11;
        public int ColumnWidth_Day11
        {
            get { return columnWidth_Day11; }
            set { columnWidth_Day11 = value; }
        }
        int columnWidth_Day12;
        public int ColumnWidth_Day12
        {
            get { return columnWidth_Day12; }
            set { columnWidth_Day12 = value; }
        }
        int columnWidth_Day13;
        public int ColumnWidth_Day13
        {
            get { return columnWidth_Day13; }
            set { columnWidth_Day13 = value; }
        }
        int columnWidth_Day14;
        public int ColumnWidth_Day14
        {
            get { return columnWidth_Day14; }
            set { columnWidth_Day14 = value; }
        }
        /// <summary>
        /// Day15 sits midway. Widths are independent of the flags, so a width set here is kept even
        /// while ColumnVisible_Day15 is false.
        /// </summary>
        int columnWidth_Day15;
        public int ColumnWidth_Day15
        {
            get { return columnWidth_Day15; }
            set { columnWidth_Day15 = value; }
        }
        int columnWidth_Day16;
        public int ColumnWidth_Day16
        {
            get { return columnWidth_Day16; }
            set { columnWidth_Day16 = value; }
        }
        int columnWidth_Day17;
        public int ColumnWidth_Day17
        {
            get { return columnWidth_Day17; }
            set { columnWidth_Day17 = value; }
        }
        int columnWidth_Day18;
        public int ColumnWidth_Day18
        {
            get { return columnWidth_Day18; }
            set { columnWidth_Day18 = value; }
        }
        int columnWidth_Day19;
        public int ColumnWidth_Day19
        {
            get { return columnWidth_Day19; }
            set { columnWidth_Day19 = value; }
        }
        int columnWidth_Day20;
        public int ColumnWidth_Day20
        {
            get { return columnWidth_Day20; }
            set { columnWidth_Day20 = value; }
        }
        int columnWidth_Day21;
        public int ColumnWidth_Day21
        {
            get { return columnWidth_Day21; }
            set { columnWidth_Day21 = value; }
        }
        int columnWidth_Day22;
        public int ColumnWidth_Day22
        {
            get { return columnWidth_Day22; }
            set { columnWidth_Day22 = value; }
        }
        int columnWidth_Day23;
        public int ColumnWidth_Day23
        {
            get { return columnWidth_Day23; }
            set { columnWidth_Day23 = value; }
        }
        int columnWidth_Day24;
        public int ColumnWidth_Day24
        {
            get { return columnWidth_Day24; }
            set { columnWidth_Day24 = value; }
        }
        int columnWidth_Day25;
        public int ColumnWidth_Day25
        {
            get { return columnWidth_Day25; }
            set { columnWidth_Day25 = value; }
        }
        int columnWidth_Day26;
        public int ColumnWidth_Day26
        {
            get { return columnWidth_Day26; }
            set { columnWidth_Day26 = value; }
        }
        int columnWidth_Day27;
        public int ColumnWidth_Day27
        {
            get { return columnWidth_Day27; }
            set { columnWidth_Day27 = value; }
        }
        int columnWidth_Day28;
        public int ColumnWidth_Day28
        {
            get { return columnWidth_Day28; }
            set { columnWidth_Day28 = value; }
        }
        int columnWidth_Day29;
        public int ColumnWidth_Day29
        {
            get { return columnWidth_Day29; }
            set { columnWidth_Day29 = value; }
        }
        /// <summary>
        /// Last of the thirty widths, paired with ColumnVisible_Day30.
        /// </summary>
        int columnWidth_Day30;
        public int ColumnWidth_Day30
        {
            get { return columnWidth_Day30; }
            set { columnWidth_Day30 = value; }
        }
    }
    /// <summary>
    /// Same layout as PersonMonthlyReportConfig: ReportVisible, thirty day flags numbered 1 to 30,
    /// then thirty day widths in the same order. Flags start false and widths start at 0. It shares
    /// no base type with that class, so adding or renaming a property in one leaves the other
    /// unchanged. Code handling both must be updated for each.
    /// </summary>
    public class PersonDailyReportExConfig
    {
        /// <summary>
        /// Starts false and is independent of the day flags below.
        /// </summary>
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        /// <summary>
        /// Day numbering starts at 1 without a leading zero, exactly as in the monthly class, so
        /// the same name-building rule works for both.
        /// </summary>
        bool columnVisible_Day1;
        public bool ColumnVisible_Day1
        {
            get { return columnVisible_Day1; }
            set { columnVisible_Day1 = value; }
        }
        bool columnVisible_Day2;
        public bool ColumnVisible_Day2
        {
            get { return columnVisible_Day2; }
            set { columnVisible_Day2 = value; }
        }
        bool columnVisible_Day3;
        public bool ColumnVisible_Day3
        {
            get { return columnVisible_Day3; }
            set { columnVisible_Day3 = value; }
        }
        bool columnVisible_Day4;
        public bool ColumnVisible_Day4
        {
            get { return columnVisible_Day4; }
            set { columnVisible_Day4 = value; }
        }
        bool columnVisible_Day5;
        public bool ColumnVisible_Day5
        {
            get { return columnVisible_Day5; }
            set { columnVisible_Day5 = value; }
        }
        bool columnVisible_Day6;
        public bool ColumnVisible_Day6
        {
            get { return columnVisible_Day6; }
            set { columnVisible_Day6 = value; }
        }
        bool columnVisible_Day7;
        public bool ColumnVisible_Day7
        {
            get { return columnVisible_Day7; }
            set { columnVisible_Day7 = value; }
        }
        bool columnVisible_Day8;
        public bool ColumnVisible_Day8
        {
            get { return columnVisible_Day8; }
            set { columnVisible_Day8 = value; }
        }
        bool columnVisible_Day9;
        public bool ColumnVisible_Day9
        {
            get { return columnVisible_Day9; }
            set { columnVisible_Day9 = value; }
        }
        bool columnVisible_Day10;
        public bool ColumnVisible_Day10
        {
            get { return columnVisible_Day10; }
            set { columnVisible_Day10 = value; }
        }
        bool columnVisible_Day11;
        public bool ColumnVisible_Day11
        {
            get { return columnVisible_Day11; }
            set { columnVisible_Day11 = value; }
        }
        bool columnVisible_Day12;
        public bool ColumnVisible_Day12
        {
            get { return columnVisible_Day12; }
            set { columnVisible_Day12 = value; }
        }
        /// <summary>
        /// Day13 follows the same pattern as every other day: one bool flag here, one int width
        /// further down.
        /// </summary>
        bool columnVisible_Day13;
        public bool ColumnVisible_Day13
        {
            get { return columnVisible_Day13; }
            set { columnVisible_Day13 = value; }
        }
        bool columnVisible_Day14;
        public bool ColumnVisible_Day14
        {
            get { return columnVisible_Day14; }
            set { columnVisible_Day14 = value; }
        }
        bool columnVisible_Day15;
        public bool ColumnVisible_Day15
        {
            get { return columnVisible_Day15; }
            set { columnVisible_Day15 = value; }
        }
        bool columnVisible_Day16;
        public bool ColumnVisible_Day16
        {
            get { return columnVisible_Day16; }
            set { columnVisible_Day16 = value; }
        }
        bool columnVisible_Day17;
        public bool ColumnVisible_Day17
        {
            get { return columnVisible_Day17; }
            set { columnVisible_Day17 = value; }
        }
        bool columnVisible_Day18;
        public bool ColumnVisible_Day18
        {
            get { return columnVisible_Day18; }
            set { columnVisible_Day18 = value; }
        }
        bool columnVisible_Day19;
        public bool ColumnVisible_Day19
        {
            get { return columnVisible_Day19; }
            set { columnVisible_Day19 = value; }
        }
        bool columnVisible_Day20;
        public bool ColumnVisible_Day20
        {
            get { return columnVisible_Day20; }
            set { columnVisible_Day20 = value; }
        }
        bool columnVisible_Day21;
        public bool ColumnVisible_Day21
        {
            get { return columnVisible_Day21; }
            set { columnVisible_Day21 = value; }
        }
        bool columnVisible_Day22;
        public bool ColumnVisible_Day22
        {
            get { return columnVisible_Day22; }
            set { columnVisible_Day22 = value; }
        }
        bool columnVisible_Day23;
        public bool ColumnVisible_Day23
        {
            get { return columnVisible_Day23; }
            set { columnVisible_Day23 = value; }
        }
        bool columnVisible_Day24;
        public bool ColumnVisible_Day24
        {
            get { return columnVisible_Day24; }
            set { columnVisible_Day24 = value; }
        }
        bool columnVisible_Day25;
        public bool ColumnVisible_Day25
        {
            get { return columnVisible_Day25; }
            set { columnVisible_Day25 = value; }
        }
        bool columnVisible_Day26;
        public bool ColumnVisible_Day26
        {
            get { return columnVisible_Day26; }
            set { columnVisible_Day26 = value; }
        }
        bool columnVisible_Day27;
        public bool ColumnVisible_Day27
        {
            get { return columnVisible_Day27; }
            set { columnVisible_Day27 = value; }
        }
        bool columnVisible_Day28;
        public bool ColumnVisible_Day28
        {
            get { return columnVisible_Day28; }
            set { columnVisible_Day28 = value; }
        }
        bool columnVisible_Day29;
        public bool ColumnVisible_Day29
        {
            get { return columnVisible_Day29; }
            set { columnVisible_Day29 = value; }
        }
        /// <summary>
        /// Day30 is the final flag; there is no collection behind these properties to loop over.
        /// </summary>
        bool columnVisible_Day30;
        public bool ColumnVisible_Day30
        {
            get { return columnVisible_Day30; }
            set { columnVisible_Day30 = value; }
        }
        /// <summary>
        /// Day widths start here, all at 0, one per day flag in matching order.
        /// </summary>
        int columnWidth_Day1;
        public int ColumnWidth_Day1
        {
            get { return columnWidth_Day1; }
            set { columnWidth_Day1 = value; }
        }
        int columnWidth_Day2;
        public int ColumnWidth_Day2
        {
            get { return columnWidth_Day2; }
            set { columnWidth_Day2 = value; }
        }
        int columnWidth_Day3;
        public int ColumnWidth_Day3
        {
            get { return columnWidth_Day3; }
            set { columnWidth_Day3 = value; }
        }
        int columnWidth_Day4;
        public int ColumnWidth_Day4
        {
            get { return columnWidth_Day4; }
            set { columnWidth_Day4 = value; }
        }
        int columnWidth_Day5;
        public int ColumnWidth_Day5
        {
            get { return columnWidth_Day5; }
            set { columnWidth_Day5 = value; }
        }
        int columnWidth_Day6;
        public int ColumnWidth_Day6
        {
            get { return columnWidth_Day6; }
            set { columnWidth_Day6 = value; }
        }
        int columnWidth_Day7;
        public int ColumnWidth_Day7
        {
            get { return columnWidth_Day7; }
            set { columnWidth_Day7 = value; }
        }
        int columnWidth_Day8;
        public int ColumnWidth_Day8
        {
            get { return columnWidth_Day8; }
            set { columnWidth_Day8 = value; }
        }
        int columnWidth_Day9;
        public int ColumnWidth_Day9
        {
            get { return columnWidth_Day9; }
            set { columnWidth_Day9 = value; }
        }
        int columnWidth_Day10;
        public int ColumnWidth_Day10
        {
            get { return columnWidth_Day10; }
            set { columnWidth_Day10 = value; }
        }
        int columnWidth_Day11;
        public int ColumnWidth_Day11
        {
            get { return columnWidth_Day11; }
            set { columnWidth_Day11 = value; }
        }
        int columnWidth_Day12;
        public int ColumnWidth_Day12
        {
            get { return columnWidth_Day12; }
            set { columnWidth_Day12 = value; }
        }
        int columnWidth_Day13;
        public int ColumnWidth_Day13
        {
            get { return columnWidth_Day13; }
            set { columnWidth_Day13 = value; }
        }
        int columnWidth_Day14;
        public int ColumnWidth_Day14
        {
            get { return columnWidth_Day14; }
            set { columnWidth_Day14 = value; }
        }
        int columnWidth_Day15;
        public int ColumnWidth_Day15
        {
            get { return columnWidth_Day15; }
            set { columnWidth_Day15 = value; }
        }
        int columnWidth_Day16;
        public int ColumnWidth_Day16
        {
            get { return columnWidth_Day16; }
            set { columnWidth_Day16 = value; }
        }
        int columnWidth_Day17;
        public int ColumnWidth_Day17
        {
            get { return columnWidth_Day17; }
            set { columnWidth_Day17 = value; }
        }
        int columnWidth_Day18;
        public int ColumnWidth_Day18
        {
            get { return columnWidth_Day18; }
            set { columnWidth_Day18 = value; }
        }
        int columnWidth_Day19;
        public int ColumnWidth_Day19
        {
            get { return columnWidth_Day19; }
            set { columnWidth_Day19 = value; }
        }
        int columnWidth_Day20;
        public int ColumnWidth_Day20
        {
            get { return columnWidth_Day20; }
            set { columnWidth_Day20 = value; }
        }
        int columnWidth_Day21;
        public int ColumnWidth_Day21
        {
            get { return columnWidth_Day21; }
            set { columnWidth_Day21 = value; }
        }
        int columnWidth_Day22;
        public int ColumnWidth_Day22
        {
            get { return columnWidth_Day22; }
            set { columnWidth_Day22 = value; }
        }
        int columnWidth_Day23;
        public int ColumnWidth_Day23
        {
            get { return columnWidth_Day23; }
            set { columnWidth_Day23 = value; }
        }
        int columnWidth_Day24;
        public int ColumnWidth_Day24
        {
            get { return columnWidth_Day24; }
            set { columnWidth_Day24 = value; }
        }
        int columnWidth_Day25;
        public int ColumnWidth_Day25
        {
            get { return columnWidth_Day25; }
            set { columnWidth_Day25 = value; }
        }
        int columnWidth_Day26;
        public int ColumnWidth_Day26
        {
            get { return columnWidth_Day26; }
            set { columnWidth_Day26 = value; }
        }
        int columnWidth_Day27;
        public int ColumnWidth_Day27
        {
            get { return columnWidth_Day27; }
            set { columnWidth_Day27 = value; }
        }
        int columnWidth_Day28;
        public int ColumnWidth_Day28
        {
            get { return columnWidth_Day28; }
            set { columnWidth_Day28 = value; }
        }
        int columnWidth_Day29;
        public int ColumnWidth_Day29
        {
            get { return columnWidth_Day29; }
            set { columnWidth_Day29 = value; }
        }
        /// <summary>
        /// Last width in the class, paired with ColumnVisible_Day30.
        /// </summary>
        int columnWidth_Day30;
        public int ColumnWidth_Day30
        {
            get { return columnWidth_Day30; }
            set { columnWidth_Day30 = value; }
        }
    }
    /// <summary>
    /// Settings for the per-person summary report: ReportVisible plus twenty-six columns, each with
    /// a flag and a width. The columns run in this order: Branch, EmployeeCode and EmployeeName;
    /// Worktime, RealWorktime and WorkRatio; Absent, OutGC and OutCC; LateT, LateM, LeaveT and
    /// LeaveM; then a vacation block and an overtime block. Every flag starts false and every width
    /// starts at 0.
    /// </summary>
    public class PersonReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        /// <summary>
        /// The three identity columns here have no explicit initializer, unlike the daily report's
        /// Branch and EmployeeCode. Both forms start false, so the difference has no effect.
        /// </summary>
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        /// <summary>
        /// Worktime, RealWorktime and WorkRatio are three separate flags. Showing the ratio column
        /// does not turn on the two columns it sits beside.
        /// </summary>
        bool columnVisible_Worktime;
        public bool ColumnVisible_Worktime
        {
            get { return columnVisible_Worktime; }
            set { columnVisible_Worktime = value; }
        }
        bool columnVisible_RealWorktime;
        public bool ColumnVisible_RealWorktime
        {
            get { return columnVisible_RealWorktime; }
            set { columnVisible_RealWorktime = value; }
        }
        bool columnVisible_WorkRatio;
        public bool ColumnVisible_WorkRatio
        {
            get { return columnVisible_WorkRatio; }
            set { columnVisible_WorkRatio = value; }
        }
        bool columnVisible_Absent;
        public bool ColumnVisible_Absent
        {
            get { return columnVisible_Absent; }
            set { columnVisible_Absent = value; }
        }
        /// <summary>
        /// OutGC and OutCC are independent flags with separate widths.
        /// </summary>
        bool columnVisible_OutGC;
        public bool ColumnVisible_OutGC
        {
            get { return columnVisible_OutGC; }
            set { columnVisible_OutGC = value; }
        }
        bool columnVisible_OutCC;
        public bool ColumnVisible_OutCC
        {
            get { return columnVisible_OutCC; }
            set { columnVisible_OutCC = value; }
        }
        /// <summary>
        /// LateT, LateM, LeaveT and LeaveM are four separate flags, so each can be shown or hidden
        /// on its own.
        /// </summary>
        bool columnVisible_LateT;
        public bool ColumnVisible_LateT
        {
            get { return columnVisible_LateT; }
            set { columnVisible_LateT = value; }
        }
        bool columnVisible_LateM;
        public bool ColumnVisible_LateM
        {
            get { return columnVisible_LateM; }
            set { columnVisible_LateM = value; }
        }
        bool columnVisible_LeaveT;
        public bool ColumnVisible_LeaveT
        {
            get { return columnVisible_LeaveT; }
            set { columnVisible_LeaveT = value; }
        }
        bool columnVisible_LeaveM;
        public bool ColumnVisible_LeaveM
        {
            get { return columnVisible_LeaveM; }
            set { columnVisible_LeaveM = value; }
        }
        /// <summary>
        /// VacationTotal has no initializer, while the eight vacation flags after it set false
        /// explicitly. All of them start false either way.
        /// </summary>
        bool columnVisible_VacationTotal;
        public bool ColumnVisible_VacationTotal
        {
            get { return columnVisible_VacationTotal; }
            set { columnVisible_VacationTotal = value; }
        }
        /// <summary>
        /// Vacation0 through Vacation6 are numbered from zero, seven in all, followed by
        /// VacationQT. Code mapping an index to a property name must start at 0 here, not at 1 as
        /// the day columns do.
        /// </summary>
        bool columnVisible_Vacation0 = false;
        public bool ColumnVisible_Vacation0
        {
            get { return columnVisible_Vacation0; }
            set { columnVisible_Vacation0 = value; }
        }
        bool columnVisible_Vacation1 = false;
        public bool ColumnVisible_Vacation1
        {
            get { return columnVisible_Vacation1; }
            set { columnVisible_Vacation1 = value; }
        }
        bool columnVisible_Vacation2 = false;
        public bool ColumnVisible_Vacation2
        {
            get { return columnVisible_Vacation2; }
            set { columnVisible_Vacation2 = value; }
        }
        bool columnVisible_Vacation3 = false;
        public bool ColumnVisible_Vacation3
        {
            get { return columnVisible_Vacation3; }
            set { columnVisible_Vacation3 = value; }
        }
        bool columnVisible_Vacation4 = false;
        public bool ColumnVisible_Vacation4
        {
            get { return columnVisible_Vacation4; }
            set { columnVisible_Vacation4 = value; }
        }
        bool columnVisible_Vacation5 = false;
        public bool ColumnVisible_Vacation5
        {
            get { return columnVisible_Vacation5; }
            set { columnVisible_Vacation5 = value; }
        }
        bool columnVisible_Vacation6 = false;
        public bool ColumnVisible_Vacation6
        {
            get { return columnVisible_Vacation6; }
            set { columnVisible_Vacation6 = value; }
        }
        /// <summary>
        /// VacationQT closes the vacation block. Its width is ColumnWidth_VacationQT further down.
        /// </summary>
        bool columnVisible_VacationQT = false;
        public bool ColumnVisible_VacationQT
        {
            get { return columnVisible_VacationQT; }
            set { columnVisible_VacationQT = value; }
        }
        /// <summary>
        /// OvertimeTotal has no initializer, while OvertimePJ, OvertimeWJ and OvertimeJJ set false
        /// explicitly. All four start off.
        /// </summary>
        bool columnVisible_OvertimeTotal;
        public bool ColumnVisible_OvertimeTotal
        {
            get { return columnVisible_OvertimeTotal; }
            set { columnVisible_OvertimeTotal = value; }
        }
        bool columnVisible_OvertimePJ = false;
        public bool ColumnVisible_OvertimePJ
        {
            get { return columnVisible_OvertimePJ; }
            set { columnVisible_OvertimePJ = value; }
        }
        bool columnVisible_OvertimeWJ = false;
        public bool ColumnVisible_OvertimeWJ
        {
            get { return columnVisible_OvertimeWJ; }
            set { columnVisible_OvertimeWJ = value; }
        }
        bool columnVisible_OvertimeJJ = false;
        public bool ColumnVisible_OvertimeJJ
        {
            get { return columnVisible_OvertimeJJ; }
            set { columnVisible_OvertimeJJ = value; }
        }

        /// <summary>
        /// The twenty-six widths follow in the same order as the flags. Each starts at 0, including
        /// those whose flags carry an explicit false initializer.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_Worktime;
        public int ColumnWidth_Worktime
        {
            get { return columnWidth_Worktime; }
            set { columnWidth_Worktime = value; }
        }
        int columnWidth_RealWorktime;
        public int ColumnWidth_RealWorktime
        {
            get { return columnWidth_RealWorktime; }
            set { columnWidth_RealWorktime = value; }
        }
        int columnWidth_WorkRatio;
        public int ColumnWidth_WorkRatio
        {
            get { return columnWidth_WorkRatio; }
            set { columnWidth_WorkRatio = value; }
        }
        int columnWidth_Absent;
        public int ColumnWidth_Absent
        {
            get { return columnWidth_Absent; }
            set { columnWidth_Absent = value; }
        }
        int columnWidth_OutGC;
        public int ColumnWidth_OutGC
        {
            get { return columnWidth_OutGC; }
            set { columnWidth_OutGC = value; }
        }
        int columnWidth_OutCC;
        public int ColumnWidth_OutCC
        {
            get { return columnWidth_OutCC; }
            set { columnWidth_OutCC = value; }
        }
        /// <summary>
        /// LateT through LeaveM widths pair by suffix with the four late and leave flags above.
        /// </summary>
        int columnWidth_LateT;
        public int ColumnWidth_LateT
        {
            get { return columnWidth_LateT; }
            set { columnWidth_LateT = value; }
        }
        int columnWidth_LateM;
        public int ColumnWidth_LateM
        {
            get { return columnWidth_LateM; }
            set { columnWidth_LateM = value; }
        }
        int columnWidth_LeaveT;
        public int ColumnWidth_LeaveT
        {
            get { return columnWidth_LeaveT; }
            set { columnWidth_LeaveT = value; }
        }
        int columnWidth_LeaveM;
        public int ColumnWidth_LeaveM
        {
            get { return columnWidth_LeaveM; }
            set { columnWidth_LeaveM = value; }
        }
        int columnWidth_VacationTotal;
        public int ColumnWidth_VacationTotal
        {
            get { return columnWidth_VacationTotal; }
            set { columnWidth_VacationTotal = value; }
        }
        /// <summary>
        /// Vacation widths use the same zero-based numbering as their flags, Vacation0 through
        /// Vacation6.
        /// </summary>
        int columnWidth_Vacation0;
        public int ColumnWidth_Vacation0
        {
            get { return columnWidth_Vacation0; }
            set { columnWidth_Vacation0 = value; }
        }
        int columnWidth_Vacation1;
        public int ColumnWidth_Vacation1
        {
            get { return columnWidth_Vacation1; }
            set { columnWidth_Vacation1 = value; }
        }
        int columnWidth_Vacation2;
        public int ColumnWidth_Vacation2
        {
            get { return columnWidth_Vacation2; }
            set { columnWidth_Vacation2 = value; }
        }
        int columnWidth_Vacation3;
        public int ColumnWidth_Vacation3
        {
            get { return columnWidth_Vacation3; }
            set { columnWidth_Vacation3 = value; }
        }
        int columnWidth_Vacation4;
        public int ColumnWidth_Vacation4
        {
            get { return columnWidth_Vacation4; }
            set { columnWidth_Vacation4 = value; }
        }
        int columnWidth_Vacation5;
        public int ColumnWidth_Vacation5
        {
            get { return columnWidth_Vacation5; }
            set { columnWidth_Vacation5 = value; }
        }
        int columnWidth_Vacation6;
        public int ColumnWidth_Vacation6
        {
            get { return columnWidth_Vacation6; }
            set { columnWidth_Vacation6 = value; }
        }
        int columnWidth_VacationQT;
        public int ColumnWidth_VacationQT
        {
            get { return columnWidth_VacationQT; }
            set { columnWidth_VacationQT = value; }
        }
        /// <summary>
        /// The overtime widths close the class: OvertimeTotal first, then PJ, WJ and JJ in the same
        /// order as their flags.
        /// </summary>
        int columnWidth_OvertimeTotal;
        public int ColumnWidth_OvertimeTotal
        {
            get { return columnWidth_OvertimeTotal; }
            set { columnWidth_OvertimeTotal = value; }
        }
        int columnWidth_OvertimePJ;
        public int ColumnWidth_OvertimePJ
        {
            get { return columnWidth_OvertimePJ; }
            set { columnWidth_OvertimePJ = value; }
        }
        int columnWidth_OvertimeWJ;
        public int ColumnWidth_OvertimeWJ
        {
            get { return columnWidth_OvertimeWJ; }
            set { columnWidth_OvertimeWJ = value; }
        }
        int columnWidth_OvertimeJJ;
        public int ColumnWidth_OvertimeJJ
        {
            get { return columnWidth_OvertimeJJ; }
            set { columnWidth_OvertimeJJ = value; }
        }
    }
    /// <summary>
    /// Settings for the summary report: ReportVisible plus twelve columns, each a flag and a width.
    /// After the three identity columns come Normal, Weekend, Festa and Total, then RatioTotal,
    /// OnWorktime, Lacktime, Overtime and RatioOvertime. Every flag starts false and every width
    /// starts at 0.
    /// </summary>
    public class SumReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        /// <summary>
        /// Normal, Weekend, Festa and Total are separate flags. Showing Total does not switch on
        /// the three columns before it.
        /// </summary>
        bool columnVisible_Normal;
        public bool ColumnVisible_Normal
        {
            get { return columnVisible_Normal; }
            set { columnVisible_Normal = value; }
        }
        bool columnVisible_Weekend;
        public bool ColumnVisible_Weekend
        {
            get { return columnVisible_Weekend; }
            set { columnVisible_Weekend = value; }
        }
        /// <summary>
        /// Spelled Festa here, while WorkOvertimeReportConfig uses Festival. Lookups by property
        /// name across report kinds must use each class's own spelling.
        /// </summary>
        bool columnVisible_Festa;
        public bool ColumnVisible_Festa
        {
            get { return columnVisible_Festa; }
            set { columnVisible_Festa = value; }
        }
        bool columnVisible_Total;
        public bool ColumnVisible_Total
        {
            get { return columnVisible_Total; }
            set { columnVisible_Total = value; }
        }
        /// <summary>
        /// RatioTotal and RatioOvertime are flags of their own, separate from Total and Overtime.
        /// Each ratio column needs its own flag set to appear.
        /// </summary>
        bool columnVisible_RatioTotal;
        public bool ColumnVisible_RatioTotal
        {
            get { return columnVisible_RatioTotal; }
            set { columnVisible_RatioTotal = value; }
        }
        bool columnVisible_OnWorktime;
        public bool ColumnVisible_OnWorktime
        {
            get { return columnVisible_OnWorktime; }
            set { columnVisible_OnWorktime = value; }
        }
        bool columnVisible_Lacktime;
        public bool ColumnVisible_Lacktime
        {
            get { return columnVisible_Lacktime; }
            set { columnVisible_Lacktime = value; }
        }
        bool columnVisible_Overtime;
        public bool ColumnVisible_Overtime
        {
            get { return columnVisible_Overtime; }
            set { columnVisible_Overtime = value; }
        }
        bool columnVisible_RatioOvertime;
        public bool ColumnVisible_RatioOvertime
        {
            get { return columnVisible_RatioOvertime; }
            set { columnVisible_RatioOvertime = value; }
        }

        /// <summary>
        /// The twelve widths follow in the same order as the flags, all starting at 0 and stored
        /// unchecked.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_Normal;
        public int ColumnWidth_Normal
        {
            get { return columnWidth_Normal; }
            set { columnWidth_Normal = value; }
        }
        int columnWidth_Weekend;
        public int ColumnWidth_Weekend
        {
            get { return columnWidth_Weekend; }
            set { columnWidth_Weekend = value; }
        }
        int columnWidth_Festa;
        public int ColumnWidth_Festa
        {
            get { return columnWidth_Festa; }
            set { columnWidth_Festa = value; }
        }
        int columnWidth_Total;
        public int ColumnWidth_Total
        {
            get { return columnWidth_Total; }
            set { columnWidth_Total = value; }
        }
        int columnWidth_RatioTotal;
        public int ColumnWidth_RatioTotal
        {
            get { return columnWidth_RatioTotal; }
            set { columnWidth_RatioTotal = value; }
        }
        int columnWidth_OnWorktime;
        public int ColumnWidth_OnWorktime
        {
            get { return columnWidth_OnWorktime; }
            set { columnWidth_OnWorktime = value; }
        }
        int columnWidth_Lacktime;
        public int ColumnWidth_Lacktime
        {
            get { return columnWidth_Lacktime; }
            set { columnWidth_Lacktime = value; }
        }
        int columnWidth_Overtime;
        public int ColumnWidth_Overtime
        {
            get { return columnWidth_Overtime; }
            set { columnWidth_Overtime = value; }
        }
        /// <summary>
        /// Last width, paired with ColumnVisible_RatioOvertime.
        /// </summary>
        int columnWidth_RatioOvertime;
        public int ColumnWidth_RatioOvertime
        {
            get { return columnWidth_RatioOvertime; }
            set { columnWidth_RatioOvertime = value; }
        }
    }
    /// <summary>
    /// Settings for the sign-in report: ReportVisible plus nineteen columns. After the three
    /// identity columns come CardCount, RealCardCount, Ratio, WorkDay, Absent, OfficialAway, Out
    /// and Total, then V0 through V6 and VQT. The numbered group uses the short prefix V, unlike
    /// the Vacation0 names in PersonReportConfig and BranchReportConfig. Code that maps numbered
    /// columns by name must handle both prefixes.
    /// </summary>
    public class SigninReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        /// <summary>
        /// CardCount, RealCardCount and Ratio are independent flags with independent widths.
        /// </summary>
        bool columnVisible_CardCount;
        public bool ColumnVisible_CardCount
        {
            get { return columnVisible_CardCount; }
            set { columnVisible_CardCount = value; }
        }
        bool columnVisible_RealCardCount;
        public bool ColumnVisible_RealCardCount
        {
            get { return columnVisible_RealCardCount; }
            set { columnVisible_RealCardCount = value; }
        }
        bool columnVisible_Ratio;
        public bool ColumnVisible_Ratio
        {
            get { return columnVisible_Ratio; }
            set { columnVisible_Ratio = value; }
        }
        bool columnVisible_WorkDay;
        public bool ColumnVisible_WorkDay
        {
            get { return columnVisible_WorkDay; }
            set { columnVisible_WorkDay = value; }
        }
        bool columnVisible_Absent;
        public bool ColumnVisible_Absent
        {
            get { return columnVisible_Absent; }
            set { columnVisible_Absent = value; }
        }
        /// <summary>
        /// OfficialAway and Out are separate columns here. BranchReportConfig uses the names
        /// Official and Trip for its own columns, so names do not carry over between the two
        /// classes.
        /// </summary>
        bool columnVisible_OfficialAway;
        public bool ColumnVisible_OfficialAway
        {
            get { return columnVisible_OfficialAway; }
            set { columnVisible_OfficialAway = value; }
        }
        bool columnVisible_Out;
        public bool ColumnVisible_Out
        {
            get { return columnVisible_Out; }
            set { columnVisible_Out = value; }
        }
        bool columnVisible_Total;
        public bool ColumnVisible_Total
        {
            get { return columnVisible_Total; }
            set { columnVisible_Total = value; }
        }
        /// <summary>
        /// V0 through V6 count from zero, seven in all, and start false through explicit
        /// initializers. VQT follows as the eighth in the group.
        /// </summary>
        bool columnVisible_V0 = false;
        public bool ColumnVisible_V0
        {
            get { return columnVisible_V0; }
            set { columnVisible_V0 = value; }
        }
        bool columnVisible_V1 = false;
        public bool ColumnVisible_V1
        {
            get { return columnVisible_V1; }
            set { columnVisible_V1 = value; }
        }
        bool columnVisible_V2 = false;
        public bool ColumnVisible_V2
        {
            get { return columnVisible_V2; }
            set { columnVisible_V2 = value; }
        }
        bool columnVisible_V3 = false;
        public bool ColumnVisible_V3
        {
            get { return columnVisible_V3; }
            set { columnVisible_V3 = value; }
        }
        bool columnVisible_V4 = false;
        public bool ColumnVisible_V4
        {
            get { return columnVisible_V4; }
            set { columnVisible_V4 = value; }
        }
        bool columnVisible_V5 = false;
        public bool ColumnVisible_V5
        {
            get { return columnVisible_V5; }
            set { columnVisible_V5 = value; }
        }
        bool columnVisible_V6 = false;
        public bool ColumnVisible_V6
        {
            get { return columnVisible_V6; }
            set { columnVisible_V6 = value; }
        }
        bool columnVisible_VQT = false;
        public bool ColumnVisible_VQT
        {
            get { return columnVisible_VQT; }
            set { columnVisible_VQT = value; }
        }
        /// <summary>
        /// The nineteen widths follow the flag order, from Branch to VQT, all starting at 0.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_CardCount;
        public int ColumnWidth_CardCount
        {
            get { return columnWidth_CardCount; }
            set { columnWidth_CardCount = value; }
        }
        int columnWidth_RealCardCount;
        public int ColumnWidth_RealCardCount
        {
            get { return columnWidth_RealCardCount; }
            set { columnWidth_RealCardCount = value; }
        }
        int columnWidth_Ratio;
        public int ColumnWidth_Ratio
        {
            get { return columnWidth_Ratio; }
            set { columnWidth_Ratio = value; }
        }
        int columnWidth_WorkDay;
        public int ColumnWidth_WorkDay
        {
            get { return columnWidth_WorkDay; }
            set { columnWidth_WorkDay = value; }
        }
        int columnWidth_Absent;
        public int ColumnWidth_Absent
        {
            get { return columnWidth_Absent; }
            set { columnWidth_Absent = value; }
        }
        int columnWidth_OfficialAway;
        public int ColumnWidth_OfficialAway
        {
            get { return columnWidth_OfficialAway; }
            set { columnWidth_OfficialAway = value; }
        }
        int columnWidth_Out;
        public int ColumnWidth_Out
        {
            get { return columnWidth_Out; }
            set { columnWidth_Out = value; }
        }
        int columnWidth_Total;
        public int ColumnWidth_Total
        {
            get { return columnWidth_Total; }
            set { columnWidth_Total = value; }
        }
        /// <summary>
        /// V0 to V6 widths keep the zero-based numbering of their flags.
        /// </summary>
        int columnWidth_V0;
        public int ColumnWidth_V0
        {
            get { return columnWidth_V0; }
            set { columnWidth_V0 = value; }
        }
        int columnWidth_V1;
        public int ColumnWidth_V1
        {
            get { return columnWidth_V1; }
            set { columnWidth_V1 = value; }
        }
        int columnWidth_V2;
        public int ColumnWidth_V2
        {
            get { return columnWidth_V2; }
            set { columnWidth_V2 = value; }
        }
        int columnWidth_V3;
        public int ColumnWidth_V3
        {
            get { return columnWidth_V3; }
            set { columnWidth_V3 = value; }
        }
        int columnWidth_V4;
        public int ColumnWidth_V4
        {
            get { return columnWidth_V4; }
            set { columnWidth_V4 = value; }
        }
        int columnWidth_V5;
        public int ColumnWidth_V5
        {
            get { return columnWidth_V5; }
            set { columnWidth_V5 = value; }
        }
        int columnWidth_V6;
        public int ColumnWidth_V6
        {
            get { return columnWidth_V6; }
            set { columnWidth_V6 = value; }
        }
        /// <summary>
        /// Last width, paired with ColumnVisible_VQT.
        /// </summary>
        int columnWidth_VQT;
        public int ColumnWidth_VQT
        {
            get { return columnWidth_VQT; }
            set { columnWidth_VQT = value; }
        }
    }
    /// <summary>
    /// Settings for the branch report: ReportVisible plus twenty-nine columns, each with a flag and
    /// a width. It has no EmployeeCode or EmployeeName columns; Branch and Numbers come first. Next
    /// are time, attendance and sign-in columns, then SumP, SumW, SumJ and SumTotal. The vacation
    /// and overtime blocks use the same names as in PersonReportConfig. Every flag starts false and
    /// every width starts at 0.
    /// </summary>
    public class BranchReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_Numbers;
        public bool ColumnVisible_Numbers
        {
            get { return columnVisible_Numbers; }
            set { columnVisible_Numbers = value; }
        }
        /// <summary>
        /// OnWorktime, RealWorktime and Ratio are separate flags; each column appears only when its
        /// own flag is true.
        /// </summary>
        bool columnVisible_OnWorktime;
        public bool ColumnVisible_OnWorktime
        {
            get { return columnVisible_OnWorktime; }
            set { columnVisible_OnWorktime = value; }
        }
        bool columnVisible_RealWorktime;
        public bool ColumnVisible_RealWorktime
        {
            get { return columnVisible_RealWorktime; }
            set { columnVisible_RealWorktime = value; }
        }
        bool columnVisible_Ratio;
        public bool ColumnVisible_Ratio
        {
            get { return columnVisible_Ratio; }
            set { columnVisible_Ratio = value; }
        }
        bool columnVisible_Official;
        public bool ColumnVisible_Official
        {
            get { return columnVisible_Official; }
            set { columnVisible_Official = value; }
        }
        bool columnVisible_Trip;
        public bool ColumnVisible_Trip
        {
            get { return columnVisible_Trip; }
            set { columnVisible_Trip = value; }
        }
        bool columnVisible_Absent;
        public bool ColumnVisible_Absent
        {
            get { return columnVisible_Absent; }
            set { columnVisible_Absent = value; }
        }
        /// <summary>
        /// Late and Leave are single columns here, unlike the T and M pairs in PersonReportConfig.
        /// Name-based copying between those two classes cannot match them one to one.
        /// </summary>
        bool columnVisible_Late;
        public bool ColumnVisible_Late
        {
            get { return columnVisible_Late; }
            set { columnVisible_Late = value; }
        }
        bool columnVisible_Leave;
        public bool ColumnVisible_Leave
        {
            get { return columnVisible_Leave; }
            set { columnVisible_Leave = value; }
        }
        /// <summary>
        /// OnSignin and RealSignin are independent flags with their own widths.
        /// </summary>
        bool columnVisible_OnSignin;
        public bool ColumnVisible_OnSignin
        {
            get { return columnVisible_OnSignin; }
            set { columnVisible_OnSignin = value; }
        }
        bool columnVisible_RealSignin;
        public bool ColumnVisible_RealSignin
        {
            get { return columnVisible_RealSignin; }
            set { columnVisible_RealSignin = value; }
        }
        /// <summary>
        /// SumP, SumW, SumJ and SumTotal are four independent flags. Showing SumTotal does not
        /// imply the other three.
        /// </summary>
        bool columnVisible_SumP;
        public bool ColumnVisible_SumP
        {
            get { return columnVisible_SumP; }
            set { columnVisible_SumP = value; }
        }
        bool columnVisible_SumW;
        public bool ColumnVisible_SumW
        {
            get { return columnVisible_SumW; }
            set { columnVisible_SumW = value; }
        }
        bool columnVisible_SumJ;
        public bool ColumnVisible_SumJ
        {
            get { return columnVisible_SumJ; }
            set { columnVisible_SumJ = value; }
        }
        bool columnVisible_SumTotal;
        public bool ColumnVisible_SumTotal
        {
            get { return columnVisible_SumTotal; }
            set { columnVisible_SumTotal = value; }
        }
        bool columnVisible_VacationTotal;
        public bool ColumnVisible_VacationTotal
        {
            get { return columnVisible_VacationTotal; }
            set { columnVisible_VacationTotal = value; }
        }
        /// <summary>
        /// The vacation block mirrors PersonReportConfig: Vacation0 to Vacation6 counted from zero,
        /// then VacationQT, all explicitly false.
        /// </summary>
        bool columnVisible_Vacation0 = false;
        public bool ColumnVisible_Vacation0
        {
            get { return columnVisible_Vacation0; }
            set { columnVisible_Vacation0 = value; }
        }
        bool columnVisible_Vacation1 = false;
        public bool ColumnVisible_Vacation1
        {
            get { return columnVisible_Vacation1; }
            set { columnVisible_Vacation1 = value; }
        }
        bool columnVisible_Vacation2 = false;
        public bool ColumnVisible_Vacation2
        {
            get { return columnVisible_Vacation2; }
            set { columnVisible_Vacation2 = value; }
        }
        bool columnVisible_Vacation3 = false;
        public bool ColumnVisible_Vacation3
        {
            get { return columnVisible_Vacation3; }
            set { columnVisible_Vacation3 = value; }
        }
        bool columnVisible_Vacation4 = false;
        public bool ColumnVisible_Vacation4
        {
            get { return columnVisible_Vacation4; }
            set { columnVisible_Vacation4 = value; }
        }
        bool columnVisible_Vacation5 = false;
        public bool ColumnVisible_Vacation5
        {
            get { return columnVisible_Vacation5; }
            set { columnVisible_Vacation5 = value; }
        }
        bool columnVisible_Vacation6 = false;
        public bool ColumnVisible_Vacation6
        {
            get { return columnVisible_Vacation6; }
            set { columnVisible_Vacation6 = value; }
        }
        bool columnVisible_VacationQT = false;
        public bool ColumnVisible_VacationQT
        {
            get { return columnVisible_VacationQT; }
            set { columnVisible_VacationQT = value; }
        }
        bool columnVisible_OvertimeTotal;
        public bool ColumnVisible_OvertimeTotal
        {
            get { return columnVisible_OvertimeTotal; }
            set { columnVisible_OvertimeTotal = value; }
        }
        /// <summary>
        /// OvertimePJ, OvertimeWJ and OvertimeJJ start false explicitly, like their counterparts in
        /// PersonReportConfig.
        /// </summary>
        bool columnVisible_OvertimePJ = false;
        public bool ColumnVisible_OvertimePJ
        {
            get { return columnVisible_OvertimePJ; }
            set { columnVisible_OvertimePJ = value; }
        }
        bool columnVisible_OvertimeWJ = false;
        public bool ColumnVisible_OvertimeWJ
        {
            get { return columnVisible_OvertimeWJ; }
            set { columnVisible_OvertimeWJ = value; }
        }
        bool columnVisible_OvertimeJJ = false;
        public bool ColumnVisible_OvertimeJJ
        {
            get { return columnVisible_OvertimeJJ; }
            set { columnVisible_OvertimeJJ = value; }
        }

        /// <summary>
        /// The twenty-nine widths follow in flag order, starting with Branch and Numbers; each
        /// starts at 0.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_Numbers;
        public int ColumnWidth_Numbers
        {
            get { return columnWidth_Numbers; }
            set { columnWidth_Numbers = value; }
        }
        int columnWidth_OnWorktime;
        public int ColumnWidth_OnWorktime
        {
            get { return columnWidth_OnWorktime; }
            set { columnWidth_OnWorktime = value; }
        }
        int columnWidth_RealWorktime;
        public int ColumnWidth_RealWorktime
        {
            get { return columnWidth_RealWorktime; }
            set { columnWidth_RealWorktime = value; }
        }
        int columnWidth_Ratio;
        public int ColumnWidth_Ratio
        {
            get { return columnWidth_Ratio; }
            set { columnWidth_Ratio = value; }
        }
        int columnWidth_Official;
        public int ColumnWidth_Official
        {
            get { return columnWidth_Official; }
            set { columnWidth_Official = value; }
        }
        int columnWidth_Trip;
        public int ColumnWidth_Trip
        {
            get { return columnWidth_Trip; }
            set { columnWidth_Trip = value; }
        }
        int columnWidth_Absent;
        public int ColumnWidth_Absent
        {
            get { return columnWidth_Absent; }
            set { columnWidth_Absent = value; }
        }
        int columnWidth_Late;
        public int ColumnWidth_Late
        {
            get { return columnWidth_Late; }
            set { columnWidth_Late = value; }
        }
        int columnWidth_Leave;
        public int ColumnWidth_Leave
        {
            get { return columnWidth_Leave; }
            set { columnWidth_Leave = value; }
        }
        int columnWidth_OnSignin;
        public int ColumnWidth_OnSignin
        {
            get { return columnWidth_OnSignin; }
            set { columnWidth_OnSignin = value; }
        }
        int columnWidth_RealSignin;
        public int ColumnWidth_RealSignin
        {
            get { return columnWidth_RealSignin; }
            set { columnWidth_RealSignin = value; }
        }
        /// <summary>
        /// Sum widths pair by suffix with SumP, SumW, SumJ and SumTotal.
        /// </summary>
        int columnWidth_SumP;
        public int ColumnWidth_SumP
        {
            get { return columnWidth_SumP; }
            set { columnWidth_SumP = value; }
        }
        int columnWidth_SumW;
        public int ColumnWidth_SumW
        {
            get { return columnWidth_SumW; }
            set { columnWidth_SumW = value; }
        }
        int columnWidth_SumJ;
        public int ColumnWidth_SumJ
        {
            get { return columnWidth_SumJ; }
            set { columnWidth_SumJ = value; }
        }
        int columnWidth_SumTotal;
        public int ColumnWidth_SumTotal
        {
            get { return columnWidth_SumTotal; }
            set { columnWidth_SumTotal = value; }
        }
        int columnWidth_VacationTotal;
        public int ColumnWidth_VacationTotal
        {
            get { return columnWidth_VacationTotal; }
            set { columnWidth_VacationTotal = value; }
        }
        /// <summary>
        /// Vacation widths keep the zero-based numbering, Vacation0 through Vacation6, then
        /// VacationQT.
        /// </summary>
        int columnWidth_Vacation0;
        public int ColumnWidth_Vacation0
        {
            get { return columnWidth_Vacation0; }
            set { columnWidth_Vacation0 = value; }
        }
        int columnWidth_Vacation1;
        public int ColumnWidth_Vacation1
        {
            get { return columnWidth_Vacation1; }
            set { columnWidth_Vacation1 = value; }
        }
        int columnWidth_Vacation2;
        public int ColumnWidth_Vacation2
        {
            get { return columnWidth_Vacation2; }
            set { columnWidth_Vacation2 = value; }
        }
        int columnWidth_Vacation3;
        public int ColumnWidth_Vacation3
        {
            get { return columnWidth_Vacation3; }
            set { columnWidth_Vacation3 = value; }
        }
        int columnWidth_Vacation4;
        public int ColumnWidth_Vacation4
        {
            get { return columnWidth_Vacation4; }
            set { columnWidth_Vacation4 = value; }
        }
        int columnWidth_Vacation5;
        public int ColumnWidth_Vacation5
        {
            get { return columnWidth_Vacation5; }
            set { columnWidth_Vacation5 = value; }
        }
        int columnWidth_Vacation6;
        public int ColumnWidth_Vacation6
        {
            get { return columnWidth_Vacation6; }
            set { columnWidth_Vacation6 = value; }
        }
        int columnWidth_VacationQT;
        public int ColumnWidth_VacationQT
        {
            get { return columnWidth_VacationQT; }
            set { columnWidth_VacationQT = value; }
        }
        int columnWidth_OvertimeTotal;
        public int ColumnWidth_OvertimeTotal
        {
            get { return columnWidth_OvertimeTotal; }
            set { columnWidth_OvertimeTotal = value; }
        }
        int columnWidth_OvertimePJ;
        public int ColumnWidth_OvertimePJ
        {
            get { return columnWidth_OvertimePJ; }
            set { columnWidth_OvertimePJ = value; }
        }
        int columnWidth_OvertimeWJ;
        public int ColumnWidth_OvertimeWJ
        {
            get { return columnWidth_OvertimeWJ; }
            set { columnWidth_OvertimeWJ = value; }
        }
        /// <summary>
        /// Last width of the class, paired with ColumnVisible_OvertimeJJ.
        /// </summary>
        int columnWidth_OvertimeJJ;
        public int ColumnWidth_OvertimeJJ
        {
            get { return columnWidth_OvertimeJJ; }
            set { columnWidth_OvertimeJJ = value; }
        }
    }
    /// <summary>
    /// Settings for the special attendance report: ReportVisible plus eight columns, namely Branch,
    /// EmployeeCode, EmployeeName, Date, BeginTime, EndTime, SpecialName and Span. Each has a flag
    /// starting false and a width starting at 0.
    /// </summary>
    public class SpecialAttendanceReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        bool columnVisible_Date;
        public bool ColumnVisible_Date
        {
            get { return columnVisible_Date; }
            set { columnVisible_Date = value; }
        }
        /// <summary>
        /// BeginTime, EndTime and Span are three independent flags. Span can be shown while both
        /// times are hidden, or the other way round.
        /// </summary>
        bool columnVisible_BeginTime;
        public bool ColumnVisible_BeginTime
        {
            get { return columnVisible_BeginTime; }
            set { columnVisible_BeginTime = value; }
        }
        bool columnVisible_EndTime;
        public bool ColumnVisible_EndTime
        {
            get { return columnVisible_EndTime; }
            set { columnVisible_EndTime = value; }
        }
        bool columnVisible_SpecialName;
        public bool ColumnVisible_SpecialName
        {
            get { return columnVisible_SpecialName; }
            set { columnVisible_SpecialName = value; }
        }
        bool columnVisible_Span;
        public bool ColumnVisible_Span
        {
            get { return columnVisible_Span; }
            set { columnVisible_Span = value; }
        }
        /// <summary>
        /// The eight widths follow the flag order and are stored unchecked.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_Date;
        public int ColumnWidth_Date
        {
            get { return columnWidth_Date; }
            set { columnWidth_Date = value; }
        }
        int columnWidth_BeginTime;
        public int ColumnWidth_BeginTime
        {
            get { return columnWidth_BeginTime; }
            set { columnWidth_BeginTime = value; }
        }
        int columnWidth_EndTime;
        public int ColumnWidth_EndTime
        {
            get { return columnWidth_EndTime; }
            set { columnWidth_EndTime = value; }
        }
        int columnWidth_SpecialName;
        public int ColumnWidth_SpecialName
        {
            get { return columnWidth_SpecialName; }
            set { columnWidth_SpecialName = value; }
        }
        /// <summary>
        /// Last width, paired with ColumnVisible_Span.
        /// </summary>
        int columnWidth_Span;
        public int ColumnWidth_Span
        {
            get { return columnWidth_Span; }
            set { columnWidth_Span = value; }
        }
    }
    /// <summary>
    /// Settings for the work overtime report: ReportVisible plus seven columns, namely Branch,
    /// EmployeeCode, EmployeeName, Normal, Weekend, Festival and Real. Each has a flag and a width,
    /// starting at false and 0.
    /// </summary>
    public class WorkOvertimeReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        bool columnVisible_Normal;
        public bool ColumnVisible_Normal
        {
            get { return columnVisible_Normal; }
            set { columnVisible_Normal = value; }
        }
        bool columnVisible_Weekend;
        public bool ColumnVisible_Weekend
        {
            get { return columnVisible_Weekend; }
            set { columnVisible_Weekend = value; }
        }
        /// <summary>
        /// Spelled Festival here, against Festa in SumReportConfig. The two properties share no
        /// code, so renaming one does not affect the other.
        /// </summary>
        bool columnVisible_Festival;
        public bool ColumnVisible_Festival
        {
            get { return columnVisible_Festival; }
            set { columnVisible_Festival = value; }
        }
        /// <summary>
        /// Real is a separate column from Normal, Weekend and Festival. Showing it does not switch
        /// the others on.
        /// </summary>
        bool columnVisible_Real;
        public bool ColumnVisible_Real
        {
            get { return columnVisible_Real; }
            set { columnVisible_Real = value; }
        }
        /// <summary>
        /// The seven widths follow the flag order; each starts at 0.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_Normal;
        public int ColumnWidth_Normal
        {
            get { return columnWidth_Normal; }
            set { columnWidth_Normal = value; }
        }
        int columnWidth_Weekend;
        public int ColumnWidth_Weekend
        {
            get { return columnWidth_Weekend; }
            set { columnWidth_Weekend = value; }
        }
        int columnWidth_Festival;
        public int ColumnWidth_Festival
        {
            get { return columnWidth_Festival; }
            set { columnWidth_Festival = value; }
        }
        int columnWidth_Real;
        public int ColumnWidth_Real
        {
            get { return columnWidth_Real; }
            set { columnWidth_Real = value; }
        }
    }
    /// <summary>
    /// Settings for the vacation report: ReportVisible plus seventeen columns. They are Branch,
    /// EmployeeCode, EmployeeName, VacationType, M1 through M12, and Total, each with a flag and a
    /// width. Every flag starts false and every width starts at 0.
    /// </summary>
    public class VacationReportConfig
    {
        bool reportVisible;
        public bool ReportVisible
        {
            get { return reportVisible; }
            set { reportVisible = value; }
        }
        bool columnVisible_Branch;
        public bool ColumnVisible_Branch
        {
            get { return columnVisible_Branch; }
            set { columnVisible_Branch = value; }
        }
        bool columnVisible_EmployeeCode;
        public bool ColumnVisible_EmployeeCode
        {
            get { return columnVisible_EmployeeCode; }
            set { columnVisible_EmployeeCode = value; }
        }
        bool columnVisible_EmployeeName;
        public bool ColumnVisible_EmployeeName
        {
            get { return columnVisible_EmployeeName; }
            set { columnVisible_EmployeeName = value; }
        }
        /// <summary>
        /// VacationType has no initializer; it starts false like the identity columns before it.
        /// </summary>
        bool columnVisible_VacationType;
        public bool ColumnVisible_VacationType
        {
            get { return columnVisible_VacationType; }
            set { columnVisible_VacationType = value; }
        }
        /// <summary>
        /// M1 through M12 are numbered from 1, unlike the zero-based Vacation0 and V0 groups in
        /// other classes. Month 1 maps to ColumnVisible_M1, and month 12 maps to ColumnVisible_M12.
        /// </summary>
        bool columnVisible_M1 = false;
        public bool ColumnVisible_M1
        {
            get { return columnVisible_M1; }
            set { columnVisible_M1 = value; }
        }
        bool columnVisible_M2 = false;
        public bool ColumnVisible_M2
        {
            get { return columnVisible_M2; }
            set { columnVisible_M2 = value; }
        }
        bool columnVisible_M3 = false;
        public bool ColumnVisible_M3
        {
            get { return columnVisible_M3; }
            set { columnVisible_M3 = value; }
        }
        bool columnVisible_M4 = false;
        public bool ColumnVisible_M4
        {
            get { return columnVisible_M4; }
            set { columnVisible_M4 = value; }
        }
        bool columnVisible_M5 = false;
        public bool ColumnVisible_M5
        {
            get { return columnVisible_M5; }
            set { columnVisible_M5 = value; }
        }
        bool columnVisible_M6 = false;
        public bool ColumnVisible_M6
        {
            get { return columnVisible_M6; }
            set { columnVisible_M6 = value; }
        }
        bool columnVisible_M7 = false;
        public bool ColumnVisible_M7
        {
            get { return columnVisible_M7; }
            set { columnVisible_M7 = value; }
        }
        bool columnVisible_M8 = false;
        public bool ColumnVisible_M8
        {
            get { return columnVisible_M8; }
            set { columnVisible_M8 = value; }
        }
        bool columnVisible_M9 = false;
        public bool ColumnVisible_M9
        {
            get { return columnVisible_M9; }
            set { columnVisible_M9 = value; }
        }
        bool columnVisible_M10 = false;
        public bool ColumnVisible_M10
        {
            get { return columnVisible_M10; }
            set { columnVisible_M10 = value; }
        }
        bool columnVisible_M11 = false;
        public bool ColumnVisible_M11
        {
            get { return columnVisible_M11; }
            set { columnVisible_M11 = value; }
        }
        bool columnVisible_M12 = false;
        public bool ColumnVisible_M12
        {
            get { return columnVisible_M12; }
            set { columnVisible_M12 = value; }
        }
        /// <summary>
        /// Total follows M12 and is independent of the twelve month flags.
        /// </summary>
        bool columnVisible_Total;
        public bool ColumnVisible_Total
        {
            get { return columnVisible_Total; }
            set { columnVisible_Total = value; }
        }
        /// <summary>
        /// The seventeen widths follow the flag order, all starting at 0.
        /// </summary>
        int columnWidth_Branch;
        public int ColumnWidth_Branch
        {
            get { return columnWidth_Branch; }
            set { columnWidth_Branch = value; }
        }
        int columnWidth_EmployeeCode;
        public int ColumnWidth_EmployeeCode
        {
            get { return columnWidth_EmployeeCode; }
            set { columnWidth_EmployeeCode = value; }
        }
        int columnWidth_EmployeeName;
        public int ColumnWidth_EmployeeName
        {
            get { return columnWidth_EmployeeName; }
            set { columnWidth_EmployeeName = value; }
        }
        int columnWidth_VacationType;
        public int ColumnWidth_VacationType
        {
            get { return columnWidth_VacationType; }
            set { columnWidth_VacationType = value; }
        }
        /// <summary>
        /// Month widths are numbered from 1, like their flags.
        /// </summary>
        int columnWidth_M1;
        public int ColumnWidth_M1
        {
            get { return columnWidth_M1; }
            set { columnWidth_M1 = value; }
        }
        int columnWidth_M2;
        public int ColumnWidth_M2
        {
            get { return columnWidth_M2; }
            set { columnWidth_M2 = value; }
        }
        int columnWidth_M3;
        public int ColumnWidth_M3
        {
            get { return columnWidth_M3; }
            set { columnWidth_M3 = value; }
        }
        int columnWidth_M4;
        public int ColumnWidth_M4
        {
            get { return columnWidth_M4; }
            set { columnWidth_M4 = value; }
        }
        int columnWidth_M5;
        public int ColumnWidth_M5
        {
            get { return columnWidth_M5; }
            set { columnWidth_M5 = value; }
        }
        int columnWidth_M6;
        public int ColumnWidth_M6
        {
            get { return columnWidth_M6; }
            set { columnWidth_M6 = value; }
        }
        int columnWidth_M7;
        public int ColumnWidth_M7
        {
            get { return columnWidth_M7; }
            set { columnWidth_M7 = value; }
        }
        int columnWidth_M8;
        public int ColumnWidth_M8
        {
            get { return columnWidth_M8; }
            set { columnWidth_M8 = value; }
        }
        int columnWidth_M9;
        public int ColumnWidth_M9
        {
            get { return columnWidth_M9; }
            set { columnWidth_M9 = value; }
        }
        int columnWidth_M10;
        public int ColumnWidth_M10
        {
            get { return columnWidth_M10; }
            set { columnWidth_M10 = value; }
        }
        int columnWidth_M11;
        public int ColumnWidth_M11
        {
            get { return columnWidth_M11; }
            set { columnWidth_M11 = value; }
        }
        int columnWidth_M12;
        public int ColumnWidth_M12
        {
            get { return columnWidth_M12; }
            set { columnWidth_M12 = value; }
        }
        /// <summary>
        /// Last width, paired with ColumnVisible_Total.
        /// </summary>
        int columnWidth_Total;
        public int ColumnWidth_Total
        {
            get { return columnWidth_Total; }
            set { columnWidth_Total = value; }
        }
    }
    /// <summary>
    /// Holds only visibility flags for salary calculation columns, with no ReportVisible and no
    /// widths. All six are auto-implemented bool properties that start false. The names, including
    /// ColumnVisible_Orther, are the public names callers bind to, so changing a spelling changes
    /// the name every caller must use.
    /// </summary>
    public class SalaryCalculateReportConfig
    {
        /// <summary>
        /// ApprovedOvertime, SigninTotalHours and NoSigninTotalHours are independent flags.
        /// </summary>
        public bool ColumnVisible_ApprovedOvertime
        {
            get;
            set;
        }
        public bool ColumnVisible_SigninTotalHours
        {
            get;
            set;
        }
        public bool ColumnVisible_NoSigninTotalHours
        {
            get;
            set;
        }
        /// <summary>
        /// New, Csgw and Orther are set separately from the three hour columns above.
        /// </summary>
        public bool ColumnVisible_New
        {
            get;
            set;
        }
        public bool ColumnVisible_Csgw
        {
            get;
            set;
        }
        public bool ColumnVisible_Orther
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A single auto-implemented flag that starts false. The object is pre-created by ReportConfig,
    /// so reading it on a new root returns false rather than throwing.
    /// </summary>
    public class OvertimeMealReportConfig
    {
        public bool ColumnVisible_EmployeeCards
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Carries only ReportVisible, with no column settings. It starts false and is pre-created by
    /// ReportConfig.
    /// </summary>
    public class BrchMonthReportConfig
    {
        public bool ReportVisible
        {
            get;
            set;
        }
    }
}
