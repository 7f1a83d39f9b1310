/*
 * Two helpers: a forced full garbage collection, and the UI culture's ANSI code page.
 */
using System;
using System.Globalization;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 公用的静态方法
    /// </summary>
    public static class PublicStaticMethod
    {
        /// <summary>
        /// 完整的垃圾回收
        /// </summary>
        public static void GC_Collect()
        {
            GC.Collect();
            // Waiting lets finalizers run; the second Collect then frees what they released.
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// 界面语言的代码页（当前界面区域的ANSI代码页，中文为936）
        /// </summary>
        public static int GetLanguage()
        {
            return CultureInfo.CurrentUICulture.TextInfo.ANSICodePage;
        }
    }
}
