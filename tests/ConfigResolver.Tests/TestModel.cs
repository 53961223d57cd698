/*
 * Test model for the config resolver. Holder reads and writes public properties by name through
 * reflection and raises PropertyChanged after each write, so Record can log every later change.
 * Machine and Axis are plain property bags; Machine owns two Axis objects, each with its own
 * event. Plc wraps one Machine, and Model<TTag> keeps a separate static Plc for each tag type.
 * Scripts finds, reads, patches and writes script files and clears the global alarm tables.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ConfigResolver.Tests
{
    /// <summary>
    /// 调用方的数据模型：按名字读写属性（Omron 用 *PropertyByName，UMAC/ACS 用 *Variable），并通知改变
    /// </summary>
    public class Holder : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void WritePropertyByName(string name, object value)
        {
            // The name must be a public property of the runtime type, or GetProperty returns null
            // and this line throws; the value's type must also fit the property, so an int written
            // to a double property makes SetValue throw.
            GetType().GetProperty(name).SetValue(this, value);
            // The event fires only after the value is stored, so handlers that read the property
            // back, as Record's does, see the new value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// GetType() is the runtime type, so properties declared on Machine or Axis are found even
        /// though this method lives on Holder.
        /// </summary>
        public object ReadPropertyByName(string name) => GetType().GetProperty(name).GetValue(this);

        /// <summary>
        /// The Variable names are aliases for the same path, so writes through them also raise
        /// PropertyChanged.
        /// </summary>
        public void WriteVariable(string name, object value) => WritePropertyByName(name, value);

        public object ReadVariable(string name) => ReadPropertyByName(name);

        /// <summary>
        /// 记录之后每次写入的“属性=值”
        /// </summary>
        public List<string> Record()
        {
            var log = new List<string>();
            // Each call adds another handler that stays attached, and the value is read when the
            // event fires; for example WritePropertyByName("N0", 5) appends "N0=5", and a bool
            // appears as "Reset=True".
            PropertyChanged += (s, e) => log.Add($"{e.PropertyName}={ReadPropertyByName(e.PropertyName)}");
            return log;
        }
    }

    public class Machine : Holder
    {
        public bool Reset { get; set; }
        public bool Pause { get; set; }
        public bool In0 { get; set; }
        public bool In1 { get; set; }
        public bool In2 { get; set; }
        public bool Out0 { get; set; }
        public double F0 { get; set; }
        public double F1 { get; set; }
        public double FA { get; set; }
        public int N0 { get; set; }
        public int NA { get; set; }
        public int NB { get; set; }
        public byte B0 { get; set; }
        public bool Alm0 { get; set; }
        public bool Alm1 { get; set; }
        public bool Alm2 { get; set; }
        public bool Wrn0 { get; set; }
        public double Distance { get; set; }
        public bool RfReset { get; set; }
        public bool LaserOn { get; set; }
        public bool LaserIsOn { get; set; }
        /// <summary>
        /// Each Axis is its own Holder, so an axis write notifies only that axis's subscribers and
        /// never the Machine's log.
        /// </summary>
        public List<Axis> Axes { get; } = new List<Axis> { new Axis(), new Axis() };
    }

    public class Axis : Holder
    {
        public bool Home_sw { get; set; }
        public double HomeOffset { get; set; }
        public float JogVel { get; set; }
        public float JogAccDec { get; set; }
        public bool JogFwd_sw { get; set; }
        public bool JogBwd_sw { get; set; }
        public bool Stop_sw { get; set; }
        public float AbsPos { get; set; }
        public float Vel { get; set; }
        public float Acc { get; set; }
        public float Dec { get; set; }
        public float Jerk { get; set; }
        public bool AbsMove_sw { get; set; }
        public float IncPos { get; set; }
        public bool IncMove_sw { get; set; }
        public bool ServoOnOff_sw { get; set; }
        public bool ServoOn_sw { get; set; }
        public bool ServoOff_sw { get; set; }
        public float SoftLimBwd { get; set; }
        public float SoftLimFwd { get; set; }
        public bool Reset_sw { get; set; }
        public bool MoveDone { get; set; }
        public float ActPos { get; set; }
        public float ActVel { get; set; }
        public float ActTrq { get; set; }
        public long ErrCode { get; set; }
        public bool ServoOn { get; set; }
        public bool MoveAble { get; set; }
        public bool Homed { get; set; }
        public bool ServoFault { get; set; }
        public bool PLS { get; set; }
        public bool NLS { get; set; }
        public bool Homing { get; set; }
        public bool Moving { get; set; }
        public bool MoveDoneFlag { get; set; }
        public double Pos0 { get; set; }
        public double Pos1 { get; set; }
        public double Vel0 { get; set; }
        public double Vel1 { get; set; }
        public bool PosMove_sw_0 { get; set; }
        public bool PosMove_sw_1 { get; set; }
        public bool InPosFlag_0 { get; set; }
        public bool InPosFlag_1 { get; set; }
    }

    public class Plc
    {
        public Machine Machine { get; } = new Machine();
    }

    /// <summary>
    /// 模型根类型：每个标记类型各有一份静态的 Client，测试之间互不影响
    /// </summary>
    public class Model<TTag>
    {
        /// <summary>
        /// A static field on a generic class exists once per closed type, so Model&lt;A&gt;.Client
        /// and Model&lt;B&gt;.Client are different Plc instances.
        /// </summary>
        public static Plc Client = new Plc();
    }

    static class Scripts
    {
        /// <summary>
        /// The path is relative to the test output directory, so the scripts must be copied into
        /// its Scripts folder.
        /// </summary>
        public static string Path(string name) => System.IO.Path.Combine(System.AppContext.BaseDirectory, "Scripts", name);

        public static string Read(string name) => System.IO.File.ReadAllText(Path(name));

        /// <summary>
        /// V2 示例换成指定卡号
        /// </summary>
        public static string V2(int cardIndex) => Read("sample_v2.cfg").Replace("CardIndex = 0", $"CardIndex = {cardIndex}");

        /// <summary>
        /// 写一个临时脚本文件
        /// </summary>
        public static string Temp(string text)
        {
            // GetTempFileName creates an empty file with a unique name, and the text then
            // overwrites it.
            var path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// 报警表是全局单例，加载含报警的脚本前清空
        /// </summary>
        public static void ClearAlarms()
        {
            // Both tables belong to one shared instance, so entries left by an earlier test would
            // still be there when the next script is loaded.
            ConfigAlarm.GetInstance().Alarm2ID.Clear();
            ConfigAlarm.GetInstance().Warning2ID.Clear();
        }
    }
}
