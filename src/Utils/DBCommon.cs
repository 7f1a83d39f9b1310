namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 数据库查询条件
    /// </summary>
    public static class DBCommon
    {
        /// <summary>
        /// 按机构和员工限定考勤计算的SQL条件。A branch id above 0 limits to that branch, 0 or below
        /// takes all branches; a non-empty code or name limits to the employee with that code or
        /// name. Values stand as the parameters @BrchID and @EmployeeCodeOrName; with no limit the
        /// condition is empty.
        /// </summary>
        public static string GetConditionByBrchEmp(long brchID, string employeeCodeOrName)
        {
            string condition = string.Empty;
            if (brchID > 0)
            {
                condition = "BrchID = @BrchID";
            }
            if (!string.IsNullOrEmpty(employeeCodeOrName))
            {
                if (condition.Length > 0)
                {
                    condition += " AND ";
                }
                condition += "(EmployeeCode = @EmployeeCodeOrName OR EmployeeName = @EmployeeCodeOrName)";
            }
            return condition;
        }
    }
}
