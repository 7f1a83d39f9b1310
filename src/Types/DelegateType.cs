using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types
{
    /// <summary>
    /// 刷新首页左下角的"上传。。。"表信
    /// </summary>
    /// <param name="listViewLog">表信</param>
    /// <param name="list_DevInfoEx_Success">上传成功的设备</param>
    /// <param name="list_DevInfoEx_UnSuccess">上传不成功的设备</param>
   public delegate void InvokeRefresh_PrimaryUI(ListView listViewLog,
        List<DevInfoEx> list_DevInfoEx_Success,
        List<DevInfoEx> list_DevInfoEx_UnSuccess
       );

    /// <summary>
    /// 向列表中新增一条记录
    /// </summary>
    /// <param name="listViewLog">日志列表</param>
    /// <param name="description">描述信息</param>
    public delegate void AddLogListViewItem(ListView listViewLog, string description);

    /// <summary>
    /// 执行某一过程的进度
    /// </summary>
    /// <param name="total">该过程需要处理的总的单元数</param>
    /// <param name="done">目前已完成的个数数</param>
    /// <param name="MsgOut">输出结果的信息</param>
    /// <returns></returns>
    public delegate int OperationProgress(uint total, uint done, string MsgOut);

    /// <summary>
    /// 执行某一过程的进度(双行显示进度)
    /// </summary>
    /// <param name="total">该过程需要处理的总的单元数</param>
    /// <param name="done">目前已完成的个数数</param>
    /// <param name="MsgUp">上面输出的信息 如果为""则直接该行</param>
    /// <param name="MsgDown">下面输出的信息</param>
    public delegate void OperationProgress2Message(uint total, uint done, string MsgUp, string MsgDown);

    /// <summary>
    /// Remote operation selector.
    /// </summary>
    public enum Remote_Operator
    {
        /// <summary>
        /// 以指定报表格式查询报表
        /// </summary>
        ReportType,
        /// <summary>
        /// NO is the last member and has no comment of its own.
        /// </summary>
        NO
    }
    /// <summary>
    /// Called with the employee ID and timestamp after a punch record is added, for live display.
    /// </summary>
    public delegate void NotifyAfterAddRcd(long empId, System.DateTime dt);//新增实时显示
    /// <summary>
    /// Called with a key/value pair so the login screen can update its serial-number and version
    /// text.
    /// </summary>
    public delegate void Invoke_LoginRefreshUI(string key, string value);//用于登录界面更改序列号和版本号
    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    public delegate void Invoke_CheckNewVersion();//用于检查升级信息
}
