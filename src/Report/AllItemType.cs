/*
 * Constant strings for DefineType; as const fields, their values are compiled into each caller.
 */
namespace Brilator.KMS.Report
{
    /// <summary>
    /// 报表项目的自定义类型，与 DBItem.DefineType 比较
    /// </summary>
    public static class AllItemType
    {
        public const string Atom = "Atom";
        public const string Constant = "Constant";
        public const string Express = "Express";
    }
}
