/*
 * Checks CardFunc, which pairs command i with action i and runs them in order when CardFunction is
 * called. Set, NegSet and Nop each consume the next argument, while Up, Down and the pulse actions
 * take none. Pulses write two or three alternating values, with a PushDelay of DelayTime between
 * them. A wrong argument count throws before any command is written, whereas a command that throws
 * while writing makes CardFunction return false.
 */
using System;
using System.Collections.Generic;
using ConfigResolver.DataStruct;
using Xunit;

namespace ConfigResolver.Tests
{
    public class CardFuncTests
    {
        // 记录每个命令收到的写入与延时
        static CardCMD<T> Recorder<T>(string name, List<string> log)
        {
            // Only SetParam and PushDelay are bound, so the log records writes and waits in the
            // order CardFunc issues them.
            return new CardCMD<T>
            {
                SetParam = v => log.Add($"{name}={v}"),
                PushDelay = d => log.Add($"{name} wait {d}"),
            };
        }

        [Fact]
        public void ActionsDriveTheCommandsInOrder()
        {
            var log = new List<string>();
            var cmds = new List<CardCMD>
            {
                Recorder<double>("pos", log), null, Recorder<bool>("up", log), Recorder<bool>("down", log),
                Recorder<bool>("p1", log), Recorder<bool>("p2", log), Recorder<bool>("p3", log), Recorder<bool>("p4", log),
                Recorder<double>("lvl", log), Recorder<bool>("neg", log),
            };
            var actions = new List<CardAction>
            {
                CardAction.Set, CardAction.Nop, CardAction.Up, CardAction.Down,
                CardAction.PulseOnOff, CardAction.PulseOffOn, CardAction.PulseOnOffOn, CardAction.PulseOffOnOff, CardAction.Set, CardAction.NegSet,
            };
            var func = new CardFunc(cmds, actions) { DelayTime = 7 };

            // Ten actions take four arguments. Set sends 12.5 to pos, Nop consumes null, the next
            // Set sends 0.6 to lvl, and NegSet turns true into False on neg.
            Assert.True(func.CardFunction(12.5, null, 0.6, true));   // 脉冲之后的 Set 取下一个参数；NegSet 也占一个参数，写相反值
            // PulseOnOff writes True, waits 7, then False. PulseOnOffOn adds a second wait and a
            // final True, so p3 ends on and p4 ends off.
            Assert.Equal(new[]
            {
                "pos=12.5", "up=True", "down=False",
                "p1=True", "p1 wait 7", "p1=False",
                "p2=False", "p2 wait 7", "p2=True",
                "p3=True", "p3 wait 7", "p3=False", "p3 wait 7", "p3=True",
                "p4=False", "p4 wait 7", "p4=True", "p4 wait 7", "p4=False", "lvl=0.6", "neg=False",
            }, log);
        }

        [Fact]
        public void ArgumentCountAndFailuresAreReported()
        {
            var log = new List<string>();
            var func = new CardFunc(new List<CardCMD> { Recorder<double>("v", log), Recorder<bool>("go", log) },
                                    new List<CardAction> { CardAction.Set, CardAction.PulseOnOff });

            // Set 与 Nop 各占一个参数
            var ex = Assert.Throws<Exception>(() => func.CardFunction());
            Assert.Contains("参数个数不对", ex.Message);
            Assert.Throws<Exception>(() => func.CardFunction(1.0, 2.0));
            // Both wrong counts threw before any write, so nothing was logged.
            Assert.Empty(log);
            // 以 Nop 开头的函数同样报告参数个数
            var home = new CardFunc(new List<CardCMD> { null, Recorder<bool>("go", log) },
                                    new List<CardAction> { CardAction.Nop, CardAction.PulseOnOff });
            Assert.Contains("参数个数不对", Assert.Throws<Exception>(() => home.CardFunction()).Message);

            // 命令写失败时函数返回 false
            var broken = new CardCMD<bool> { SetParam = v => throw new InvalidOperationException() };
            var failing = new CardFunc(new List<CardCMD> { broken }, new List<CardAction> { CardAction.Up });
            // Up writes True to a command whose setter throws, and the failure comes back as false
            // instead of an exception.
            Assert.False(failing.CardFunction());
        }
    }
}
