using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using ConfigResolver.DataStruct;
using ConfigResolver.Framework;
using MwFramework.Device;
using Xunit;

namespace ConfigResolver.Tests
{
    /// <summary>
    /// 加载之后按名字驱动控制卡：轴、命令、报警、IO、点位、激光器、测距仪
    /// </summary>
    public class FacadeTests
    {
        /// <summary>
        /// Each marker class makes Model&lt;T&gt; a distinct closed type. Static members are
        /// separate per closed generic type, so every test loads into its own Client.
        /// </summary>
        class Axes { }
        class StepAxes { }
        class Cmds { }
        class Alarms { }
        class Io1 { }
        class Io2 { }
        class Pos1 { }
        class Pos2 { }
        class Laser { }
        class Range { }

        [Fact]
        public void AxisLoader()
        {
            Scripts.ClearAlarms();
            // Card index 60 is the key that ConfigAxisLoader(60) and CommandsManager use later.
            // Each test uses its own index because the registries are static and shared.
            Assert.True(RunResolver.OmronInitS(60, typeof(Model<Axes>), Scripts.V2(60)));
            var axis = Model<Axes>.Client.Machine.Axes[0];
            var loader = new ConfigAxisLoader(60);

            // 参数
            Assert.True(loader.JogVelocitySet(0, 12));
            Assert.Equal(12f, axis.JogVel);
            Assert.True(loader.JogVelocityGet(0, out var jog));
            Assert.Equal(12, jog);
            axis.ActTrq = 2.5f;
            Assert.True(loader.ActualForceGet(0, out var force));
            Assert.Equal(2.5, force);
            axis.ErrCode = 7;
            Assert.True(loader.ErrorCodeGet(0, out var code));
            Assert.Equal(7, code);
            // Axis 5 is not defined, so the getter returns false instead of throwing.
            Assert.False(loader.JerkGet(5, out _));

            // 订阅与取消
            var changes = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => changes.Add(e.PropertyName);
            Assert.True(loader.ActualPositionChanged(0, handler));
            Assert.True(loader.ActualForceChanged(0, handler));
            axis.WritePropertyByName("ActPos", 1f);
            axis.WritePropertyByName("ActTrq", 3f);
            Assert.True(loader.ActualPositionDelete(0, handler));
            Assert.True(loader.ActualForceDelete(0, handler));
            axis.WritePropertyByName("ActPos", 2f);
            axis.WritePropertyByName("ActTrq", 4f);
            // Handlers get the loader's names (ActualPosition, ActualForce), not the raw property
            // names. The writes after the Delete calls add nothing.
            Assert.Equal(new[] { "ActualPosition", "ActualForce" }, changes);

            // 运动函数
            var writes = axis.Record();
            Assert.True(loader.Home(0, 0));
            Assert.True(loader.JogPositive(0, 10, 2));
            Assert.True(loader.JogPositiveStop(0, 0, 0));
            Assert.True(loader.JogNegative(0, 10, 2));
            Assert.True(loader.JogNegativeStop(0, 0, 0));
            Assert.True(loader.JogPositive(0, 10, 2));
            // Stopping while jogging forward writes zero velocity and acceleration, then clears
            // both direction switches (Bwd before Fwd).
            Assert.True(CommandsManager.InvokeFunc(60, "JogStop_0", 0.0, 0.0));   // 正向点动中停止
            Assert.True(loader.AbsoluteMove(0, 50, 5, 1, 1, 0));
            Assert.True(loader.RelativeMove(0, -5, 5, 1, 1, 0));
            Assert.True(loader.Servo(0, true));
            Assert.True(loader.SoftMel(0, -100));
            Assert.True(loader.SoftPel(0, 100));
            Assert.True(loader.StopMove(0));
            Assert.True(loader.SetMoveDone(0));
            Assert.True(loader.Reset(0, true));
            // StopMove also clears both jog switches after the Stop pulse. Servo writes only
            // ServoOnOff_sw. Reset_sw is left True with no falling edge.
            Assert.Equal(new[]
            {
                "Home_sw=True", "Home_sw=False",
                "JogVel=10", "JogAccDec=2", "JogFwd_sw=True", "JogFwd_sw=False",
                "JogVel=10", "JogAccDec=2", "JogBwd_sw=True", "JogBwd_sw=False",
                "JogVel=10", "JogAccDec=2", "JogFwd_sw=True", "JogVel=0", "JogAccDec=0", "JogBwd_sw=False", "JogFwd_sw=False",
                "AbsPos=50", "Vel=5", "Acc=1", "Dec=1", "Jerk=0", "AbsMove_sw=True", "AbsMove_sw=False",
                "IncPos=-5", "Vel=5", "Acc=1", "Dec=1", "Jerk=0", "IncMove_sw=True", "IncMove_sw=False",
                "ServoOnOff_sw=True", "SoftLimBwd=-100", "SoftLimFwd=100",
                "Stop_sw=True", "Stop_sw=False", "JogBwd_sw=False", "JogFwd_sw=False",
                "MoveDone=True", "MoveDone=False", "Reset_sw=True",
            }, writes);
            // The script gives no delay, so this reads 100. The V1 script below sets (30) on Go.
            Assert.True(loader.AbsoluteTriggerDelayGet(0, out var delay));
            Assert.Equal(100, delay);

            // V1 脚本定义的步进与连续运动
            var v1 = "#CardType:Omron\n[Mode=AxisControl] Client.Machine.Axes(0) {\n" +
                     "  StepPositive() { double Step : IncPos  PulseOnOff StepGo : IncMove_sw }\n" +
                     "  ContinuousAbsMove() { double AbsVel : Vel  double A : Acc  double D : Dec  double J : Jerk  Nop }\n" +
                     "  AbsoluteMove() { double P : AbsPos  PulseOnOff Go (30) : AbsMove_sw }\n  Pause() { Nop }\n}\n";
            Assert.True(RunResolver.OmronInitS(61, typeof(Model<StepAxes>), v1));
            var stepAxis = Model<StepAxes>.Client.Machine.Axes[0];
            var stepLoader = new ConfigAxisLoader(61);
            Assert.True(stepLoader.StepPositive(0, 2.5));
            // Arguments 9, 1, 2 and 3 go to Vel, Acc, Dec and Jerk. The fifth argument, 4, is
            // taken by Nop and written nowhere.
            Assert.True(stepLoader.ContinuousAbsMove(0, 9, 1, 2, 3, 4));
            Assert.Equal((2.5f, 9f, 1f, 2f, 3f), (stepAxis.IncPos, stepAxis.Vel, stepAxis.Acc, stepAxis.Dec, stepAxis.Jerk));
            // The V1 script defines no StepNegative, so the call returns false.
            Assert.False(stepLoader.StepNegative(0, 1));
            // 语句的延时；卡上没有的函数
            Assert.True(stepLoader.AbsoluteTriggerDelayGet(0, out delay));
            Assert.Equal(30, delay);
            // Function names carry the axis index as a suffix, so Pause on axis 0 is "Pause_0".
            Assert.Equal(100, CommandsManager.GetFunc(61, "Pause_0").DelayTime);
            Assert.False(stepLoader.RelativeTriggerDelayGet(0, out _));
        }

        [Fact]
        public void CommandsByName()
        {
            // Names end in 70 so that lookups without a card index, which search every loaded
            // card, find only this card's commands.
            var script = "#CardType:Omron\n[Mode=Command] Client.Machine() { C() { double Speed70 : F0  bool Lamp70 : Out0 } }\n" +
                         "[Mode=AxisControl] Client.Machine() { Blink70() { PulseOnOff Flash70 : Out0 } }\n";
            Assert.True(RunResolver.OmronInitS(70, typeof(Model<Cmds>), script));
            var model = Model<Cmds>.Client.Machine;

            // 一张卡上的值
            Assert.True(CommandsManager.SetValue(70, "Speed70", 1.5));
            Assert.Equal(1.5, model.F0);
            model.F0 = 2.5;
            Assert.True(CommandsManager.GetValue(70, "Speed70", out double speed));
            Assert.Equal(2.5, speed);
            // The stored double is converted to float on the way out.
            Assert.True(CommandsManager.NoRefreshGetValue(70, "Speed70", out float unrefreshed));
            Assert.Equal(2.5f, unrefreshed);
            Assert.False(CommandsManager.GetValue(70, "Missing", out double _));
            // Card 71 is not loaded.
            Assert.False(CommandsManager.SetValue(71, "Speed70", 1.0));
            Assert.NotNull(CommandsManager.GetCmd<double>(70, "Speed70"));
            // GetCmd<T> gives null when the command's type differs; it does not convert.
            Assert.Null(CommandsManager.GetCmd<bool>(70, "Speed70"));
            // Only Lamp70 is a bool command, so the collection keeps one of the two names.
            Assert.Single(CommandsManager.GetCmdCollection<bool>(70, new[] { "Lamp70", "Speed70" }));

            // 跨卡按名字
            Assert.True(CommandsManager.HasCmd("Speed70"));
            Assert.True(CommandsManager.SetValue("Speed70", 3.0));
            Assert.True(CommandsManager.GetValue("Speed70", out double again));
            Assert.Equal(3.0, again);
            Assert.IsType<CardCMD<double>>(CommandsManager.GetCmd("Speed70"));

            // 函数
            var writes = model.Record();
            Assert.True(CommandsManager.HasFunc(70, "Blink70"));
            Assert.True(CommandsManager.HasFunc("Blink70"));
            Assert.True(CommandsManager.InvokeFunc("Blink70"));
            Assert.Equal(new[] { "Out0=True", "Out0=False" }, writes);
            Assert.False(CommandsManager.InvokeFunc("NoSuchFunc70"));

            // 延时
            var watch = Stopwatch.StartNew();
            Assert.True(CommandsManager.SetCmdDelay(70, "Lamp70", 50));
            // SetCmdDelay blocks for the delay. The 45 ms bound leaves room for timer slack on a
            // 50 ms wait.
            Assert.True(watch.ElapsedMilliseconds >= 45);
            Assert.False(CommandsManager.SetCmdDelay(70, "Missing", 50));
            Assert.True(CommandsManager.SetCmdDelay("Lamp70", 1));

            // 更新委托
            var seen = new List<string>();
            PropertyChangedEventHandler handler = (s, e) => seen.Add(e.PropertyName);
            Assert.True(CommandsManager.SetUpdateDelegate(70, "Lamp70", handler));
            model.WritePropertyByName("Out0", true);
            Assert.True(CommandsManager.DeleteUpdateDelegate(70, "Lamp70", handler));
            model.WritePropertyByName("Out0", false);
            Assert.True(CommandsManager.SetUpdateDelegate("Speed70", handler));
            model.WritePropertyByName("F0", 1.0);
            Assert.True(CommandsManager.DeleteUpdateDelegate("Speed70", handler));
            model.WritePropertyByName("F0", 2.0);
            // Only the write made while each handler was attached is seen. The event carries the
            // command name, not the property name.
            Assert.Equal(new[] { "Lamp70", "Speed70" }, seen);
            Assert.False(CommandsManager.SetUpdateDelegate(70, "Missing", handler));
        }

        // 截住按名字找到的第一个命令的写入
        static List<bool> Intercept(string name)
        {
            var cmd = CommandsManager.GetCmd<bool>(name);
            var inner = cmd.SetParam;
            var log = new List<bool>();
            cmd.SetParam = v => { log.Add(v); inner(v); };
            return log;
        }

        [Fact]
        public void AlarmsAndWarnings()
        {
            var alarm = ConfigAlarm.GetInstance();

            // V2：Alarm 段填 Alarm2ID，Warning 段填 Warning2ID
            Scripts.ClearAlarms();
            Assert.True(RunResolver.EasyTestScriptV2(80, Scripts.V2(80), out _, out _, out _));
            Assert.Equal(new Dictionary<string, long> { ["Alm900"] = 900, ["Alm901"] = 901, ["Alm902"] = 902 }, alarm.Alarm2ID);
            Assert.Equal(new Dictionary<string, long> { ["Wrn950"] = 950 }, alarm.Warning2ID);
            // 区间映射出错（报警名重复）时检查不通过
            Assert.False(RunResolver.EasyTestScriptV2(82, "Version:2\nCardIndex = 82\nAlarm = Client.Machine.Alm\nAlarm Mapping {\n    1 to 2 -> 901 to 902\n}\n", out _, out _, out _));

            // V1：Alarm、Warning 模块
            Scripts.ClearAlarms();
            var script = "#CardType:Omron\n[Mode=Alarm] Client.Machine() { A() { bool AlmX1 (3001) : Alm0  negbool AlmX2 (3002) : Alm1 } }\n" +
                         "[Mode=Warning] Client.Machine() { W() { bool WrnX1 (4001) : Wrn0 } }\n" +
                         "[Mode=Command] Client.Machine() { C() { bool CMD_Reset : Reset  bool State_Pause : Pause } }\n";
            Assert.True(RunResolver.OmronInitS(81, typeof(Model<Alarms>), script));
            Assert.Equal(new Dictionary<string, long> { ["AlmX1"] = 3001, ["AlmX2"] = 3002 }, alarm.Alarm2ID);
            Assert.Equal(new Dictionary<string, long> { ["WrnX1"] = 4001 }, alarm.Warning2ID);

            // 值改变时报出
            var model = Model<Alarms>.Client.Machine;
            var raised = new List<string>();
            alarm.AlarmFunc = (id, name) => raised.Add($"alarm {id} {name}");
            alarm.WarningFunc = (id, name) => raised.Add($"warning {id} {name}");
            // Init comes after both callbacks are assigned; the raises below go through them.
            alarm.Init();
            model.WritePropertyByName("Alm0", true);
            model.WritePropertyByName("Wrn0", true);
            Assert.Equal(new[] { "alarm 3001 AlmX1", "warning 4001 WrnX1" }, raised);

            // 重新上报仍在的报警（取反的 AlmX2 在 Alm1 为 true 时不报）
            raised.Clear();
            model.Alm1 = true;
            alarm.ReLoadPLCAlarm();
            Assert.Equal(new[] { "alarm 3001 AlmX1", "warning 4001 WrnX1" }, raised);
            Assert.True(alarm.GetState("AlmX2", out var state));
            Assert.True(state);
            Assert.True(alarm.GetState("AlmX1", out state));
            Assert.False(state);

            // 清除报警：CMD_Reset 低、高、低；继续：State_Pause 脉冲，暂停：置低
            var resets = Intercept("CMD_Reset");
            alarm.ClearPLCAlarm();
            // ClearPLCAlarm writes CMD_Reset low, high, low.
            Assert.Equal(new[] { false, true, false }, resets);
            var pauses = Intercept("State_Pause");
            var continued = 0;
            alarm.PLCContinueState += () => continued++;
            // Setting true pulses State_Pause high then low, and setting false writes low.
            // PLCContinueState fires on both sets, hence 2.
            alarm.PLCContinue = true;
            alarm.PLCContinue = false;
            Assert.Equal(new[] { true, false, false }, pauses);
            Assert.Equal(2, continued);
            Scripts.ClearAlarms();
        }

        [Fact]
        public void IOByNameGroupAndTree()
        {
            var v1 = "#CardType:Omron\n[Mode=Input, GroupName=Panel, GroupIndex=0] Client.Machine() {\n" +
                     "  Buttons() { bool Lamp (2, \"Y0.0\" -> LampState) : Out0  bool LampState (3, \"X0.1\") : In1 }\n}\n" +
                     "[Mode=Output, GroupName=Meters, GroupIndex=1] Client.Machine() {\n" +
                     "  Values() { int Count (5, \"D100\") : N0  double Pressure (6, \"D200\") : F0  byte Code (7, \"D300\") : B0 }\n}\n";
            Assert.True(RunResolver.OmronInitS(90, typeof(Model<Io1>), v1));
            var model = Model<Io1>.Client.Machine;
            var io = ConfigIOHelper.IOs[90];

            // IOs keep script order across both groups.
            Assert.Equal(new[] { "Lamp", "LampState", "Count", "Pressure", "Code" }, io.Select(p => p.IOName));
            var lamp = (IOParam<bool>)io.GetIOByName("Lamp");
            Assert.Equal(("Panel", "Buttons", 0, "Y0.0", true), (lamp.GroupName, lamp.InnerGroup, lamp.InnerIndex, lamp.Feature, lamp.CanSetValue));
            var notified = new List<string>();
            lamp.PropertyChanged += (s, e) => notified.Add(e.PropertyName);
            lamp.Value = true;
            Assert.True(model.Out0);
            // Lamp writes Out0 but reads its "-> LampState" target. The change notice likewise
            // carries LampState.
            Assert.False(lamp.Value);           // 读的是绑定的状态 LampState
            model.WritePropertyByName("In1", true);
            Assert.True(lamp.Value);
            Assert.Equal(new[] { "LampState" }, notified);
            model.N0 = 42;
            Assert.Equal(42, ((IOParam<int>)io.GetIOByName("Count")).Value);
            model.B0 = 7;
            Assert.Equal(7, ((IOParam<byte>)io.GetIOByName("Code")).Value);
            Assert.False(io.GetIOByName("Count").CanSetValue);
            Assert.Equal(1, io.GetGroupIndex("Meters"));
            Assert.Equal(new[] { "Count", "Pressure", "Code" }, io.GetGroupByIndex(1).Select(p => p.IOName));
            Assert.Equal(new[] { "Lamp", "LampState" }, io.GetGroupByName("Panel").Select(p => p.IOName));
            Assert.Empty(io.GetGroupByName("None"));
            // A V1 script builds no tree, so GetTree is not supported.
            Assert.Throws<NotSupportedException>(() => io.GetTree("Panel"));

            // V2：IO 树
            Scripts.ClearAlarms();
            // 空的子组 Spare 不是 IO
            Assert.True(RunResolver.OmronInitS(91, typeof(Model<Io2>), Scripts.V2(91).Replace("Values {", "Spare { }\n        Values {")));
            var io2 = ConfigIOHelper.IOs[91];
            var tree = io2.GetTree("Panel");
            var nodes = tree.AsEnumerable().ToList();
            // Nodes come in pre-order: each group, then its children.
            Assert.Equal(new[] { "Panel", "Buttons", "StartButton", "Lamp", "DoorClosed", "Spare", "Values", "Pressure", "Count", "Total", "Flow", "Level" },
                         nodes.Select(n => n.Current.CmdName));
            var door = nodes.Single(n => n.Current.CmdName == "DoorClosed");
            Assert.True(door.IsLeaf);
            Assert.False(door.Parent.IsLeaf);
            Assert.Equal("Buttons", door.Parent.Current.CmdName);
            Assert.Same(tree, door.Root);
            Model<Io2>.Client.Machine.In2 = false;
            // DoorClosed reads true while In2 is false, so it reads the input inverted.
            Assert.True(((IOParam<bool>)door.Current.IO).Value);
            Assert.Equal(new[] { "Panel" }, io2.GetTrees().Select(t => t.Current.CmdName));
            Assert.Equal(0, io2.GetGroupIndex("Panel"));
            Assert.Equal(8, io2.GetGroupByIndex(0).Count());
            Assert.Equal("Values", io2.GetIOByName("Flow").InnerGroup);
            Assert.Throws<IOTreeException>(() => io2.GetTree("Nowhere"));
        }

        [Fact]
        public void Positions()
        {
            // The values are set before loading, so the loaded position picks them up.
            var axis = Model<Pos2>.Client.Machine.Axes[0];
            axis.Pos0 = 12;
            axis.Vel0 = 3;
            axis.InPosFlag_0 = true;
            Scripts.ClearAlarms();
            Assert.True(RunResolver.OmronInitS(100, typeof(Model<Pos2>), Scripts.V2(100)));
            var positions = ConfigPos.ConfigPosDict[100];

            // Two groups with two positions each.
            Assert.Equal(new[] { 2, 2 }, positions.PosItemList.Select(p => p.Count));
            var load = positions[0][0];
            Assert.Equal(("Load", true, 12f, 3f, true), (load.Name, load.IsVisible, load.Position, load.Velocity, load.InPosition));
            Assert.Equal((0.0, 100.0, 10.0, 1.0, 50.0, 5.0),
                         (load.MinPosition, load.MaxPosition, load.DefaultPosition, load.MinVelocity, load.MaxVelocity, load.DefaultVelocity));
            Assert.False(positions[0][1].IsVisible);
            Assert.Equal("Park", positions[1][0].Name);

            load.SetPosition(20f);
            load.SetVelocity(4f);
            Assert.Equal((20.0, 4.0), (axis.Pos0, axis.Vel0));
            Assert.Equal((20f, 4f), (load.Position, load.Velocity));
            // InPosition follows the property change notice of InPosFlag_0.
            axis.WritePropertyByName("InPosFlag_0", false);
            Assert.False(load.InPosition);
            var writes = axis.Record();
            load.TriggerPosition();
            Assert.Equal(new[] { "PosMove_sw_0=True", "PosMove_sw_0=False" }, writes);

            // V1：值、速度、状态、命令四组合成点位
            Scripts.ClearAlarms();
            // V1 positions are named with the axis suffix, e.g. "Load_0".
            Assert.True(RunResolver.OmronInitS(101, typeof(Model<Pos1>), Scripts.Read("sample_v1.cfg")));
            var v1Axis = Model<Pos1>.Client.Machine.Axes[0];
            var v1Load = ConfigPos.ConfigPosDict[101][0][0];
            Assert.Equal(("Load_0", 0.0, 100.0, 10.0), (v1Load.Name, v1Load.MinPosition, v1Load.MaxPosition, v1Load.DefaultPosition));
            var v1Writes = v1Axis.Record();
            v1Load.SetPosition(7f);
            v1Load.SetVelocity(2f);
            v1Load.TriggerPosition();
            Assert.Equal(new[] { "Pos0=7", "Vel0=2", "PosMove_sw_0=True", "PosMove_sw_0=False" }, v1Writes);
            Assert.Equal((7f, 2f), (v1Load.Position, v1Load.Velocity));
        }

        [Fact]
        public void TrumpLaser()
        {
            var script = "#CardType:Omron\n[Mode=Laser] Client.Machine() { L() { bool L1TrumpOn : LaserOn  bool L1TrumpIsOn : LaserIsOn } }\n";
            Assert.True(RunResolver.OmronInitS(110, typeof(Model<Laser>), script));
            var model = Model<Laser>.Client.Machine;
            // The "L1" prefix selects the commands L1TrumpOn and L1TrumpIsOn.
            var laser = new ConfigTrumpLaser(110, "L1");
            var changes = 0;
            laser.OnStateChanged += () => changes++;

            laser.LaserOn = true;
            Assert.True(model.LaserOn);
            // LaserIsOn reads the separate status point, so writing LaserOn leaves it false.
            Assert.False(laser.LaserIsOn);
            model.WritePropertyByName("LaserIsOn", true);
            Assert.True(laser.LaserIsOn);
            // Only the status change raised OnStateChanged; setting LaserOn did not.
            Assert.Equal(1, changes);
            Assert.False(laser.PStartState);
        }

        [Fact]
        public void RangeFinder()
        {
            var script = "#CardType:Omron\n[Mode=AxisControl] Client.Machine() {\n" +
                         "  Values() { double RangeFinderDistance : Distance }\n" +
                         "  RangeFinderReset() { PulseOnOff RangeFinderPulse : RfReset }\n}\n";
            Assert.True(RunResolver.OmronInitS(120, typeof(Model<Range>), script));
            var model = Model<Range>.Client.Machine;
            model.Distance = 12.5;
            var finder = new ConfigRangeFinder(120);

            Assert.True(finder.DistanceGet(out var distance));
            Assert.Equal(12.5, distance);
            var writes = model.Record();
            Assert.True(finder.ReSet(true));
            Assert.Equal(new[] { "RfReset=True", "RfReset=False" }, writes);
            // Card 121 is not loaded, so the read fails.
            Assert.False(new ConfigRangeFinder(121).DistanceGet(out _));
        }
    }
}
