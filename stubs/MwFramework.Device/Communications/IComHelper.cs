// 替身（stand-in）：代替厂商框架 MwFramework.Device.Communications 的 IComHelper。
using MwFramework.Device.Model;

namespace MwFramework.Device.Communications
{
    public interface IComHelper
    {
        DeviceMessageEvent MessageEvent { get; set; }
        DeviceTimeoutEvent TimeoutEvent { get; set; }
        DeviceErrorEvent ErrorEvent { get; set; }
    }
}
