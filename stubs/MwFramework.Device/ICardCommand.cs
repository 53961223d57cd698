// 替身（stand-in）：代替厂商框架 MwFramework.Device 的 ICardCommand，由调用方（UMAC 卡驱动）实现并传入。
using System.Collections.Generic;

namespace MwFramework.Device
{
    public interface ICardCommand
    {
        /// <summary>
        /// 成组发送命令，按顺序返回每条命令的响应
        /// </summary>
        bool SendGroupCommand(List<string> commands, out List<string> responses);
    }
}
