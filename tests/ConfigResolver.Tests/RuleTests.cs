/*
 * Checks the naming and binding rules that loading depends on. Most cases parse a short script and
 * compare the command names pulled out of the parse info by CommandNames against the expected
 * suffixes. Others load through OmronInitS into a Model tagged by Neg or Args, then read and write
 * through CommandsManager. SymbolTable is checked directly for how Put treats a redefinition.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ConfigResolver.Tests
{
    /// <summary>
    /// 加载所依赖的规则：参数区间与列表、标签与后缀、取反的 bool、V1 函数的参数个数
    /// </summary>
    public class RuleTests
    {
        class Neg { }
        class Args { }

        /// <summary>
        /// Returns the command names in the order they appear in the parse info.
        /// </summary>
        static string[] CommandNames(string parseInfo) =>
            Regex.Matches(parseInfo, "<cmdName:([^>]*)>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

        [Fact]
        public void ParameterRangesAndLists()
        {
            // V1：区间、倒序区间、单个值与列表
            var v1 = "#CardType:Omron\nP = [0 to 2, 5]\nQ = [3 to 2, 7, 9 to 8]\n" +
                     "[Mode=AxisStatus] Client.Machine.Axes(P) { S() { bool A : ServoOn } }\n" +
                     "[Mode=AxisStatus] Client.Machine.Axes(Q) { T() { bool B : ServoOn } }\n";
            // The return value is ignored, since only syntax and names are checked. P lists 0, 1,
            // 2 and 5. Q, written as 3 to 2, 7, 9 to 8, covers 2, 3, 7, 8 and 9, and the V1 names
            // come out ascending rather than in the order written.
            RunResolver.EasyTestScript(50, v1, out var syntax, out var parse, out _);
            Assert.Equal("", syntax);
            Assert.Equal(new[] { "A_0", "A_1", "A_2", "A_5", "B_2", "B_3", "B_7", "B_8", "B_9" }, CommandNames(parse));

            // V2：AxisID 决定生成哪些轴的命令
            var v2 = "Version:2\nCardIndex = 51\nAxisCommand = Client.Machine.Axes\nAxisState = Client.Machine.Axes\n" +
                     "AxisPosition = Client.Machine.Axes.Pos\nAxisVelocity = Client.Machine.Axes.Vel\n" +
                     "AxisID = [3 to 2, 0]\nPosID = [0]\nPosition {\n}\n";
            // In V2 the reversed range 3 to 2 still yields 2 then 3, but the listed 0 stays after
            // it, so the GoHome names follow the list, not numeric order.
            Assert.True(RunResolver.EasyTestScriptV2(51, v2, out syntax, out parse, out _));
            var homes = CommandNames(parse).Where(n => n.StartsWith("GoHome_")).ToArray();
            Assert.Equal(new[] { "GoHome_2", "GoHome_3", "GoHome_0" }, homes);
        }

        [Fact]
        public void SymbolTablePutReportsWhatItDid()
        {
            var table = new DataStruct.SymbolTable();
            Assert.True(table.Put("AxisID", new DataStruct.Symbol("AxisID", 1, "Int32")));
            Assert.True(table.Put("AxisID", new DataStruct.Symbol("AxisID", 2, "Int32")));
            // Put replaces an existing symbol of the same type and returns true, but refuses one
            // of another type, returning false and keeping the value 2.
            Assert.False(table.Put("AxisID", new DataStruct.Symbol("AxisID", "x", "String")));
            Assert.Equal(2, table.Get("AxisID").Val);
        }

        [Fact]
        public void TagsAndSuffixesInCommandNames()
        {
            // AxisID and Slot are module and function parameters. $AxisID and $Slot inside a
            // property name are tags, replaced by the current value.
            var script = "#CardType:Omron\nAxisID = [0 to 1]\nSlot = [1 to 2]\n" +
                         "[Mode=AxisStatus] Client.Machine.Axes(AxisID) {\n" +
                         "  S() { bool Done : InPosFlag_($AxisID) }\n" +
                         "  P(Slot) { double Target : Pos($Slot) }\n}\n" +
                         "[Mode=AxisControl] Client.Machine.Axes(1) { Halt() { PulseOnOff Stop : Stop_sw } }\n";
            RunResolver.EasyTestScript(52, script, out var syntax, out var parse, out _);
            Assert.Equal("", syntax);
            // 模块参数成为后缀，标签接在属性名后面，函数参数接在模块参数之后
            Assert.Contains("<cmdName:Done_1> Client.Machine.Axes[1], InPosFlag_1", parse);
            // Axis 0 with Slot 2 gives Target_0_2, module suffix first, and Pos($Slot) becomes
            // Pos2.
            Assert.Contains("<cmdName:Target_0_2> Client.Machine.Axes[0], Pos2", parse);
            // A single literal index, Axes(1), still adds the suffix _1.
            Assert.Contains("<cmdName:Stop_1> Client.Machine.Axes[1], Stop_sw", parse);
            // 带编号的模块里的函数同样带后缀
            Assert.True(CommandsManager.HasFunc(52, "Halt_1"));
            // Functions take the same suffixes: P for axis 0 and slot 1 is registered as P_0_1.
            Assert.True(CommandsManager.HasFunc(52, "P_0_1"));
        }

        [Fact]
        public void OmronNegatedBools()
        {
            var script = "#CardType:Omron\nAxisID = [0 to 1]\n" +
                         "[Mode=AxisStatus] Client.Machine.Axes(AxisID) { S() { negbool NotHomed : Homed } }\n" +
                         "[Mode=Input] Client.Machine() { B() { negbool DoorOpen (1, \"X0.2\") : In2 } }\n";
            // OmronInitS accepts negated bools, unlike UmacInit.
            Assert.True(RunResolver.OmronInitS(53, typeof(Model<Neg>), script));
            var model = Model<Neg>.Client.Machine;

            // NotHomed reads and writes the inverse of Homed. Homed false reads as true, and
            // writing false sets Homed true.
            model.Axes[1].Homed = false;
            Assert.True(CommandsManager.GetValue(53, "NotHomed_1", out bool notHomed));
            Assert.True(notHomed);
            Assert.True(CommandsManager.SetValue(53, "NotHomed_1", false));
            Assert.True(model.Axes[1].Homed);

            // The same inversion holds for the input DoorOpen bound to In2.
            model.In2 = true;
            Assert.True(CommandsManager.GetValue(53, "DoorOpen", out bool open));
            Assert.False(open);
            Assert.True(CommandsManager.SetValue(53, "DoorOpen", true));
            Assert.False(model.In2);
        }

        [Fact]
        public void V1FunctionArgumentCounts()
        {
            // Set 与 Nop 各要一个参数，脉冲、Up、Down 不要
            var script = "#CardType:Omron\n[Mode=AxisControl] Client.Machine.Axes(0) {\n" +
                         "  Go() { double Target : AbsPos  Nop  PulseOnOff Start : AbsMove_sw  Up Fwd : JogFwd_sw }\n}\n";
            // Go needs two arguments, one for the Set of Target and one for Nop. The pulse and Up
            // take none.
            Assert.True(RunResolver.OmronInitS(54, typeof(Model<Args>), script));
            var axis = Model<Args>.Client.Machine.Axes[0];

            // After the call AbsPos is 8, AbsMove_sw is false because PulseOnOff ends off, and
            // JogFwd_sw is true from Up.
            Assert.True(CommandsManager.InvokeFunc(54, "Go_0", 8.0, null));
            Assert.Equal((8f, false, true), (axis.AbsPos, axis.AbsMove_sw, axis.JogFwd_sw));
            // A missing argument throws, whereas an unknown function name makes InvokeFunc return
            // false.
            var ex = Assert.Throws<Exception>(() => CommandsManager.InvokeFunc(54, "Go_0", 8.0));
            Assert.Contains("参数个数不对", ex.Message);
            Assert.False(CommandsManager.InvokeFunc(54, "NoSuchFunc_0"));
        }
    }
}
