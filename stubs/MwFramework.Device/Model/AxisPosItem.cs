// 替身（stand-in）：代替厂商框架 MwFramework.Device.Model 的 AxisPosItem，只含 ConfigResolver 用到的成员。
using System;

namespace MwFramework.Device.Model
{
    /// <summary>
    /// 轴的一个点位：当前值、范围以及写入和触发的委托
    /// </summary>
    public class AxisPosItem
    {
        public string Name { get; set; }
        public bool IsVisible { get; set; }
        public bool InPosition { get; set; }
        public float Position { get; set; }
        public float Velocity { get; set; }
        public double MinPosition { get; set; }
        public double MaxPosition { get; set; }
        public double DefaultPosition { get; set; }
        public double MinVelocity { get; set; }
        public double MaxVelocity { get; set; }
        public double DefaultVelocity { get; set; }
        public Action<float> SetPosition { get; set; }
        public Action<float> SetVelocity { get; set; }
        public Action TriggerPosition { get; set; }
        public Action UpdatePosition { get; set; }
        public Action UpdateVelocity { get; set; }
        public Action UpdateState { get; set; }
    }
}
