/*
 * Holds an immutable pair of a logic function's id and its text form, both set only by the
 * constructor.
 */
using System;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Report;

namespace Brilator.KMS.Common.Report
{
    ///<summary> 业务报表逻辑函数类</summary>
    [Serializable]
    public class DBFunction
    {
        ///<summary>逻辑函数的Id</summary>
        private string _functionId;
        ///<summary>逻辑函数的文本类型的表示方式</summary>
        private string _functionName;

        ///<summary>逻辑函数的Id</summary>
        public string FunctionId
        {
            get { return _functionId; }
        }

        ///<summary>逻辑函数的文本类型的表示方式</summary>
        public string FunctionName
        {
            get { return _functionName; }
        }

        ///<summary> 业务报表选择逻辑函数类构造函数</summary>
        ///<param name="functionId">逻辑函数的Id</param>
        ///<param name="functionName">逻辑函数的文本类型的表示方式</param>
        public DBFunction(string functionId, string functionName)
        {
            _functionId = functionId;
            _functionName = functionName;
        }

        ///<summary>返回函数的名字</summary>
        public override string ToString()
        {
            // Any text conversion of the object, such as string concatenation or default display
            // in list controls, shows the name rather than the id.
            return _functionName;
        }
    }
}
