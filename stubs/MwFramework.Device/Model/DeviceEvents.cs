// 替身（stand-in）：代替厂商框架 MwFramework.Device.Model 的设备事件类型。
namespace MwFramework.Device.Model
{
    public delegate void DeviceMessageEvent(string message);

    public delegate void DeviceTimeoutEvent(string message);

    public delegate void DeviceErrorEvent(string message);
}
