namespace Brilator.KMS.Types
{
    /// <summary>
    /// 当前SoapXml传过来的值 不在当前枚举范围之内
    /// </summary>
    public static class CmdExeFailRetStr
    {
        /// <summary>
        /// 删除员工时
        /// </summary>
        public const string strDeleteEmployee="Return(result=\"failed\" reason=\"unknown id\")";

        /// <summary>
        /// 不支持这条指令
        /// </summary>
        public const string strNotSupportedCommand = "Return(result=\"failed\" reason=\"bad parameter\")";

        /// <summary>
        /// 设备内存已满
        /// </summary>
        public const string strEmpOverflow = "Return(result=\"failed\" reason=\"employee overflow\")";

        /// <summary>
        /// 图片找不到
        /// </summary>
        public const string strErrGetPicture = "Return(result=\"failed\" )";
    }
}
