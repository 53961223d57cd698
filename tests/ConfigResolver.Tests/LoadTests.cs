/*
 * Loads scripts through each RunResolver entry point, then drives the card through
 * CommandsManager, ConfigIOHelper, ConfigPos and ConfigAxisLoader, checking both that the caller's
 * model objects change and that values read back. These registries are static and keyed by card
 * index, so every load here uses its own index, and Scripts.ClearAlarms runs before most loads of
 * a full sample. Some entry points take a file path from Scripts.Path or Scripts.Temp, others take
 * the script text itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MwFramework.Device;
using Xunit;

namespace ConfigResolver.Tests
{
    /// <summary>
    /// 各种卡的加载：RunResolver → 卡助手 → 绑定到调用方的数据模型
    /// </summary>
    public class LoadTests
    {
        /// <summary>
        /// Each empty class serves only as a type argument of Model, so tests do not reuse one
        /// Model&lt;T&gt; type.
        /// </summary>
        class V1 { }
        class V2 { }
        class Servo { }
        class Umac { }
        class Acs { }

        [Fact]
        public void V1ScriptCheck()
        {
            Scripts.ClearAlarms();
            // EasyTest only checks the script and fills the three strings. The command list and
            // the IO tree are still produced, as the asserts on card 30 show.
            Assert.True(RunResolver.EasyTest(30, Scripts.Path("sample_v1.cfg"), out var syntax, out var parse, out var error));
            Assert.Equal("", syntax);
            Assert.Equal("", error);
            Assert.Contains("<cmdName:Destination_1> Client.Machine.Axes[1], AbsPos", parse);
            Assert.Contains("<cmdName:Door Closed>, Client.Machine, In2", parse);
            var ios = ConfigIOHelper.IOs[30];
            Assert.Equal(new[] { "StartButton", "Lamp", "LampState", "Door Closed" }, ios.Select(p => p.IOName));
            Assert.Equal(new[] { "Panel", "Sensors" }, ios.GroupName);

            // 语法错误被报告出来，检查不通过，其余部分照样检查
            Assert.False(RunResolver.EasyTestScript(31, "#CardType:Omron\nN = [0 to 1\n[Mode=Input] Client.Machine() { B() { bool Start (1, \"X0.0\") : In0 } }",
                                       out syntax, out parse, out _));
            Assert.StartsWith("line 3:0 missing ']'", syntax);
            Assert.Contains("<cmdName:Start>, Client.Machine, In0", parse);
        }

        [Fact]
        public void OmronV1Load()
        {
            // The model is fetched before loading. The commands bind to this same object, which is
            // why writes through CommandsManager show up on it.
            var model = Model<V1>.Client.Machine;
            Scripts.ClearAlarms();
            Assert.True(RunResolver.OmronInit(32, typeof(Model<V1>), Scripts.Path("sample_v1.cfg")));

            // A double 12.5 is accepted for a float property and stored as 12.5f.
            Assert.True(CommandsManager.SetValue(32, "Destination_1", 12.5));
            Assert.Equal(12.5f, model.Axes[1].AbsPos);
            model.Axes[0].ServoOn = true;
            // The read comes after the model was changed and returns the new value, so it reflects
            // the model as it is now.
            Assert.True(CommandsManager.GetValue(32, "IsServo_0", out bool servo));
            Assert.True(servo);
            Assert.True(CommandsManager.GetValue(32, "Door Closed", out bool _));
            Assert.True(CommandsManager.HasFunc(32, "AbsoluteMove_1"));
            Assert.Equal(4, ConfigIOHelper.IOs[32].Count());
            // ConfigPosDict is indexed first by card, then by axis. Axis 0 gets the two positions
            // named with an _0 suffix.
            Assert.Equal(new[] { "Load_0", "Unload_0" }, ConfigPos.ConfigPosDict[32][0].Select(p => p.Name));
            // Alarm2ID maps an alarm name to its numeric id.
            Assert.Equal(1001, ConfigAlarm.GetInstance().Alarm2ID["AlmDoor"]);

            Scripts.ClearAlarms();
            Assert.True(RunResolver.OmronInitS(33, typeof(Model<V1>), Scripts.Read("sample_v1.cfg")));
            Assert.True(CommandsManager.SetValue(33, "MachinePause", true));
            Assert.True(model.Pause);

            // 卡类型不符
            var wrong = Scripts.Read("sample_v1.cfg").Replace("#CardType:Omron", "#CardType:Umac");
            // A card type line that does not match the loader throws instead of returning false,
            // and card 34 stays unloaded.
            var ex = Assert.Throws<Exception>(() => RunResolver.OmronInitScript(34, typeof(Model<V1>), wrong));
            Assert.Equal("控制卡类型错误", ex.Message);
            Assert.False(CommandsManager.IsCardLoaded(34));

            // 语法错误：加载失败，卡不算已加载
            Assert.False(RunResolver.OmronInitScript(39, typeof(Model<V1>), Scripts.Read("sample_v1.cfg").Replace("AxisID = [0 to 1]", "AxisID = [0 to 1")));
            Assert.False(CommandsManager.IsCardLoaded(39));
        }

        [Fact]
        public void OmronV2Load()
        {
            var model = Model<V2>.Client.Machine;
            Scripts.ClearAlarms();
            // Scripts.Temp is passed where OmronInit takes a path, just as Scripts.Path was above.
            Assert.True(RunResolver.OmronInit(35, typeof(Model<V2>), Scripts.Temp(Scripts.V2(35))));

            // Velocity_1 writes Axes[1].Vel, converting 3.5 to 3.5f.
            Assert.True(CommandsManager.SetValue(35, "Velocity_1", 3.5));
            Assert.Equal(3.5f, model.Axes[1].Vel);
            model.Axes[0].ActPos = 7f;
            Assert.True(CommandsManager.GetValue(35, "ActualPosition_0", out double pos));
            Assert.Equal(7.0, pos);
            Assert.True(CommandsManager.SetValue(35, "CMD_Reset", true));
            Assert.True(model.Reset);
            model.NA = 5;
            // The IO point named Total is an int point whose Value reads model.NA.
            Assert.Equal(5, ((IOParam<int>)ConfigIOHelper.IOs[35].GetIOByName("Total")).Value);

            Scripts.ClearAlarms();
            Assert.True(RunResolver.OmronInitScriptV2(36, typeof(Model<V2>), Scripts.V2(36)));
            Assert.True(CommandsManager.HasFunc(36, "RelativeMove_1"));

            // 伺服开、关分开时 Servo 发脉冲（参数为 true 时发开）
            Scripts.ClearAlarms();
            // Servo(1, false) pulses ServoOff_sw and Servo(1, true) pulses ServoOn_sw, each True
            // then False, and no combined Servo_1 command is registered.
            Assert.True(RunResolver.OmronInitSeparateServo(37, typeof(Model<Servo>), Scripts.Temp(Scripts.V2(37))));
            var axis = Model<Servo>.Client.Machine.Axes[1];
            var writes = axis.Record();
            var loader = new ConfigAxisLoader(37);
            Assert.True(loader.Servo(1, false));
            Assert.True(loader.Servo(1, true));
            Assert.Equal(new[] { "ServoOff_sw=True", "ServoOff_sw=False", "ServoOn_sw=True", "ServoOn_sw=False" }, writes);
            Assert.False(CommandsManager.HasCmd(37, "Servo_1"));

            // 点位模块需要 AxisID
            var noAxis = Scripts.V2(38).Replace("AxisID = [0 to 1]", "");
            // The missing AxisID surfaces as an exception, not as a false return.
            var ex = Assert.Throws<Exception>(() => RunResolver.OmronInitScriptV2(38, typeof(Model<V2>), noAxis));
            Assert.Equal("Axis ID Undefined", ex.Message);
        }

        /// <summary>
        /// string.Format fills {0} with the card index, which is why the script's own braces are
        /// doubled. In Lamp (0, 1) the first number is the output and the second the input, as
        /// UmacLoad shows with Out0 and In1. DoorClosed (2) is a negated input on In2.
        /// </summary>
        const string PanelScript = "Version:2\nCardIndex = {0}\nCommand = Client.Machine\nIOCommand = Client.Machine.Out\nIOState = Client.Machine.In\n" +
                                   "IO {{\n Panel {{\n  bool \"Lamp\" (0, 1)\n  negbool \"DoorClosed\" (2)\n }}\n}}\n";

        [Fact]
        public void UmacLoad()
        {
            // negbool is swapped for bool because UmacInit rejects negated bools, as the
            // NotSupportedException below shows.
            var script = string.Format(PanelScript, 40).Replace("negbool", "bool");
            Assert.True(RunResolver.UmacInit(40, typeof(Model<Umac>), Scripts.Temp(script), null, null));

            var model = Model<Umac>.Client.Machine;
            var lamp = (IOParam<bool>)ConfigIOHelper.IOs[40].GetIOByName("Lamp");
            lamp.Value = true;
            Assert.True(model.Out0);
            model.In1 = true;
            // Setting In1 makes the lamp read true, although writing it set Out0: reads and writes
            // go to different model properties.
            Assert.True(lamp.Value);
            Assert.True(CommandsManager.SetValue(40, "CMD_Reset", true));
            Assert.True(model.Reset);

            // 每个轴绑定自己的元素
            Scripts.ClearAlarms();
            Assert.True(RunResolver.UmacInit(56, typeof(Model<Umac>), Scripts.Temp(Scripts.V2(56).Replace("negbool", "bool")), null, null));
            AxesMoveApart(56, model);

            // UMAC 不支持取反的 bool
            Assert.Throws<NotSupportedException>(() => RunResolver.UmacInit(41, typeof(Model<Umac>), Scripts.Temp(string.Format(PanelScript, 41)), null, null));
            // 路径里没有的成员
            var wrongPath = script.Replace("CardIndex = 40\nCommand = Client.Machine", "CardIndex = 49\nCommand = Client.Machin");
            // The replacement also moves the load to card 49. The unknown segment Machin gives an
            // exception whose message is that segment followed by the fixed suffix.
            var ex = Assert.Throws<Exception>(() => RunResolver.UmacInit(49, typeof(Model<Umac>), Scripts.Temp(wrongPath), null, null));
            Assert.Equal("Machin解析错误", ex.Message);
        }

        [Fact]
        public void AcsV2Load()
        {
            Assert.True(RunResolver.AcsInit(42, typeof(Model<Acs>), Scripts.Temp(string.Format(PanelScript, 42))));
            Scripts.ClearAlarms();
            Assert.True(RunResolver.AcsInit(57, typeof(Model<Acs>), Scripts.Temp(Scripts.V2(57))));
            AxesMoveApart(57, Model<Acs>.Client.Machine);

            var model = Model<Acs>.Client.Machine;
            var io = ConfigIOHelper.IOs[42];
            ((IOParam<bool>)io.GetIOByName("Lamp")).Value = true;
            Assert.True(model.Out0);
            model.In2 = false;
            // DoorClosed is declared negbool on In2, so In2 false reads as true.
            Assert.True(((IOParam<bool>)io.GetIOByName("DoorClosed")).Value);

            // 模型里没有的属性
            var missing = string.Format(PanelScript, 43).Replace("(2)", "(9)");
            var ex = Assert.Throws<Exception>(() => RunResolver.AcsInitScriptV2(43, typeof(Model<Acs>), missing));
            // Input index 9 has no matching In9 property, so the load fails with that name in the
            // message.
            Assert.Equal("In9解析错误", ex.Message);
        }

        /// <summary>
        /// Axis 0 moves to 12.5 and axis 1 to 80. Finding both values shows that each axis is bound
        /// to its own array element, since a shared binding would leave both at 80.
        /// </summary>
        static void AxesMoveApart(int cardIndex, Machine model)
        {
            var loader = new ConfigAxisLoader(cardIndex);
            Assert.True(loader.AbsoluteMove(0, 12.5, 5, 1, 1, 0));
            Assert.True(loader.AbsoluteMove(1, 80, 5, 1, 1, 0));
            Assert.Equal((12.5f, 80f), (model.Axes[0].AbsPos, model.Axes[1].AbsPos));
        }

        [Fact]
        public void AcsCsvLoad()
        {
            // The Cmd rows name the card variables for each role. IO rows begin with name, type,
            // output index and input index. Lamp writes OutBuf[3,-1] and reads InBuf[4,-1], while
            // Door has output -1 and so cannot be set.
            var ioFile = Scripts.Temp("Cmd,命令地址,OutBuf\nCmd,状态地址,InBuf\nIO,Lamp,Boolean,3,4,Panel,0,Lamps,0,Y0.3\nIO,Door,Boolean,-1,5,Panel,0,Doors,1,X0.5\n");
            // Position rows begin with name, axis and index. Park is axis 1, index 2, so it reads
            // PosBuf[1,2], VelBuf[1,2] and PosSts[1,2], and its -5.0 and 9.0 are asserted as
            // MinPosition and MaxVelocity.
            var posFile = Scripts.Temp("Cmd,值地址,PosBuf\nCmd,命令地址,PosCmd\nCmd,状态地址,PosSts\nCmd,速度地址,VelBuf\n" +
                                       "Position,Load,0,0,10.0,0.0,100.0,5.0,1.0,50.0\nPosition,Park,1,2,0.0,-5.0,5.0,2.0,0.5,9.0\n");
            // 卡上的变量：名字[i,j] -> 值
            var card = new Dictionary<string, object> { ["InBuf[4,-1]"] = true, ["PosBuf[1,2]"] = 1.5f, ["VelBuf[1,2]"] = 2.5f, ["PosSts[1,2]"] = true };
            var writes = new List<string>();
            // A variable missing from the card dictionary reads as false for PosSts and as 0f
            // otherwise.
            object Read(string n, int b, int i, int j) => card.TryGetValue($"{n}[{i},{j}]", out var v) ? v : n == "PosSts" ? (object)false : 0f;
            bool Write(string n, int b, object v, int i, int j) { card[$"{n}[{i},{j}]"] = v; writes.Add($"{n}[{i},{j}]={v}"); return true; }
            ConfigIOParamAcs<bool>.ReadVariableBufferDelegte ioRead = Read;
            ConfigIOParamAcs<bool>.WriteVariableBufferDelegte ioWrite = Write;
            ConfigPos.ReadVariableBufferDelegte posRead = Read;
            ConfigPos.WriteVariableBufferDelegte posWrite = Write;
            // These are static events shared by every load, so the handlers are removed in the
            // finally block. Otherwise later loads would still read and write this dictionary.
            ConfigIOParamAcs<bool>.ReadVariableBufferEvent += ioRead;
            ConfigIOParamAcs<bool>.WriteVariableBufferEvent += ioWrite;
            ConfigPos.ReadVariableBufferEvent += posRead;
            ConfigPos.WriteVariableBufferEvent += posWrite;
            try
            {
                Assert.True(RunResolver.AcsInit(44, ioFile, posFile, out var err));
                Assert.Equal("", err);
                Assert.Equal(new[] { "Panel" }, ConfigIOHelper.IOs[44].GroupName);

                var lamp = (IOParam<bool>)ConfigIOHelper.IOs[44].GetIOByName("Lamp");
                Assert.True(lamp.CanSetValue);
                Assert.False(ConfigIOHelper.IOs[44].GetIOByName("Door").CanSetValue);
                Assert.True(lamp.Value);
                lamp.Value = false;
                // Writing false goes only to the output variable, at OutBuf[3,-1].
                Assert.Equal("OutBuf[3,-1]=False", writes.Last());

                var park = ConfigPos.ConfigPosDict[44][1].Single();
                Assert.Equal(("Park", 1.5f, 2.5f, true, -5.0, 9.0), (park.Name, park.Position, park.Velocity, park.InPosition, park.MinPosition, park.MaxVelocity));
                park.SetPosition(3f);
                park.TriggerPosition();
                // Skip(1) drops the lamp write. SetPosition writes PosBuf, then TriggerPosition
                // pulses PosCmd on and off.
                Assert.Equal(new[] { "PosBuf[1,2]=3", "PosCmd[1,2]=True", "PosCmd[1,2]=False" }, writes.Skip(1));

                // 行太短
                Assert.False(RunResolver.AcsInit(45, Scripts.Temp("IO,Lamp,Boolean,3\n"), "", out err));
                Assert.Equal("IO配置长度错误", err);
            }
            finally
            {
                ConfigIOParamAcs<bool>.ReadVariableBufferEvent -= ioRead;
                ConfigIOParamAcs<bool>.WriteVariableBufferEvent -= ioWrite;
                ConfigPos.ReadVariableBufferEvent -= posRead;
                ConfigPos.WriteVariableBufferEvent -= posWrite;
            }
        }

        [Fact]
        public void LoadsWithTheCallersHelper()
        {
            // DeltaInitS and GoogalInitS take the caller's helper, so bound values land in its
            // Store under dotted paths.
            var delta = new StoreCardHelper();
            Scripts.ClearAlarms();
            Assert.True(RunResolver.DeltaInitS(46, delta, Scripts.Temp(Scripts.V2(46))));
            Assert.True(CommandsManager.SetValue(46, "Destination_1", 4.5f));
            // Destination_1 resolves through the array element path, so the float is stored under
            // Client.Machine.Axes[1].AbsPos.
            Assert.Equal(4.5f, delta.Store["Client.Machine.Axes[1].AbsPos"]);
            delta.Store["Client.Machine.In0"] = true;
            // StartButton reads the Store key for In0, so setting that key directly is seen
            // through the IO point.
            Assert.True(((IOParam<bool>)ConfigIOHelper.IOs[46].GetIOByName("StartButton")).Value);

            var googol = new StoreCardHelper();
            Scripts.ClearAlarms();
            Assert.True(RunResolver.GoogalInitS(47, googol, Scripts.Temp(Scripts.V2(47))));
            Assert.True(CommandsManager.SetValue(47, "CMD_Reset", true));
            Assert.Equal(true, googol.Store["Client.Machine.Reset"]);

            // 点位超出 AxisID 的范围
            Scripts.ClearAlarms();
            // Park moved to axis 3 falls outside AxisID [0 to 1], and DeltaInit throws
            // ParserException rather than returning false.
            var outside = Scripts.V2(48).Replace("[1, 0] \"Park\"", "[3, 0] \"Park\"");
            var ex = Assert.Throws<ParserException>(() => RunResolver.DeltaInit(48, new StoreCardHelper(), outside));
            Assert.Equal("点位数组超出界限", ex.Message);
        }
    }
}
