namespace Brilator.KMS.Config
{
    /// <summary>
    /// 规则、报表与设备配置类的标记接口
    /// </summary>
    public interface IConfigInfo
    {
    }
}
