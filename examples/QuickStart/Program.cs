// 调用方的最小示例：内存中的设备模型 + V2 脚本 + Omron 加载，然后移动一根轴、读一个 IO、列出点位。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ConfigResolver;
using MwFramework.Device;

// The verbatim string writes each embedded quote as "", so the script text reads "Load", "Unload"
// and "Lamp". It declares card 0, axis 0 and position IDs 0 and 1; only "Load" carries a parameter
// tuple.
const string script = @"Version:2
CardIndex = 0
Command = Client.Machine
AxisCommand = Client.Machine.Axes
AxisState = Client.Machine.Axes
AxisPosition = Client.Machine.Axes.Pos
AxisVelocity = Client.Machine.Axes.Vel
IOCommand = Client.Machine.Out
IOState = Client.Machine.In
AxisID = [0]
PosID = [0 to 1]
Position {
    [0, 0] ""Load"" (0.0, 100.0, 10.0, 1.0, 50.0, 5.0)
    [0, 1] ""Unload""
}
IO {
    Panel {
        Buttons {
            bool ""Lamp"" ""Y0.0"" (0, 0)
        }
    }
}
";

// Device.Client is a static field, so this Machine is the same instance the script paths beginning
// with Client.Machine point at, and the writes below are visible to the loader.
var machine = Device.Client.Machine;
machine.Axes[0].Pos0 = 12.5;
machine.In0 = true;

// The card index 0 and the type Device must agree with the CardIndex line and the Client root used
// in the script.
if (!RunResolver.OmronInitS(0, typeof(Device), script))
    throw new Exception("加载失败");

var axes = new ConfigAxisLoader(0);
axes.AbsoluteMove(0, 42.0, 5.0, 1.0, 1.0, 0.0);
axes.DestinationGet(0, out double destination);
// Pulses is printed so the console shows how many times AbsMove_sw was set true during the move.
Console.WriteLine($"Axis 0 destination: {destination} (model AbsPos = {machine.Axes[0].AbsPos}, trigger pulsed: {machine.Axes[0].Pulses})");

// The cast throws InvalidCastException if the object returned for "Lamp" is not an IOParam<bool>.
var lamp = (IOParam<bool>)ConfigIOHelper.IOs[0].GetIOByName("Lamp");
lamp.Value = true;
Console.WriteLine($"IO {lamp.IOName} ({lamp.Feature}) in group {lamp.GroupName}: {lamp.Value}, model Out0 = {machine.Out0}");

foreach (var pos in ConfigPos.ConfigPosDict[0][0])
    Console.WriteLine($"Position {pos.Name ?? "(unnamed)"}: {pos.Position} [{pos.MinPosition}, {pos.MaxPosition}]");

/// <summary>按名字读写属性并通知改变（Omron 卡助手通过反射调用）</summary>
public class Holder : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    public void WritePropertyByName(string name, object value)
    {
        // An unknown name makes GetProperty return null, so this line throws and PropertyChanged
        // is not raised. A value of the wrong type also throws here.
        GetType().GetProperty(name).SetValue(this, value);
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    public object ReadPropertyByName(string name) => GetType().GetProperty(name).GetValue(this);
}

public class Machine : Holder
{
    public bool Reset { get; set; }
    public bool In0 { get; set; }
    public bool Out0 { get; set; }
    /// <summary>
    /// There is one axis in the list, so only index 0 is valid.
    /// </summary>
    public List<Axis> Axes { get; } = new List<Axis> { new Axis() };
}

public class Axis : Holder
{
    bool absMove;
    public int Pulses { get; private set; }
    /// <summary>
    /// Each write of true adds one to Pulses, even when the flag is already true. Writing false
    /// changes only the flag.
    /// </summary>
    public bool AbsMove_sw { get => absMove; set { if (value) Pulses++; absMove = value; } }
    public bool Home_sw { get; set; } public bool JogFwd_sw { get; set; } public bool JogBwd_sw { get; set; } public bool Stop_sw { get; set; }
    public float JogVel { get; set; } public float JogAccDec { get; set; } public float AbsPos { get; set; } public float Vel { get; set; }
    public float Acc { get; set; } public float Dec { get; set; } public float Jerk { get; set; } public float IncPos { get; set; }
    public bool IncMove_sw { get; set; } public bool ServoOnOff_sw { get; set; } public bool Reset_sw { get; set; } public bool MoveDone { get; set; }
    public float SoftLimBwd { get; set; } public float SoftLimFwd { get; set; }
    public float ActPos { get; set; } public float ActVel { get; set; } public float ActTrq { get; set; } public long ErrCode { get; set; }
    public bool ServoOn { get; set; } public bool MoveAble { get; set; } public bool Homed { get; set; } public bool ServoFault { get; set; }
    public bool PLS { get; set; } public bool NLS { get; set; } public bool Homing { get; set; } public bool Moving { get; set; } public bool MoveDoneFlag { get; set; }
    public double Pos0 { get; set; } public double Pos1 { get; set; } public double Vel0 { get; set; } public double Vel1 { get; set; }
    public bool PosMove_sw_0 { get; set; } public bool PosMove_sw_1 { get; set; } public bool InPosFlag_0 { get; set; } public bool InPosFlag_1 { get; set; }
}

public class Plc
{
    public Machine Machine { get; } = new Machine();
}

/// <summary>设备模型的根：脚本路径 Client.Machine... 从这里的静态字段 Client 开始</summary>
public class Device
{
    public static Plc Client = new Plc();
}
