/*
 * Checks CardCMD<T> as a typed handle over get and set delegates. Get and Set convert between the
 * requested type and the stored type, and Try variants turn any exception into false with a
 * default out value. Scale limits are widened to double, and a failing delay is rethrown with a
 * fixed message.
 */
using System;
using ConfigResolver.DataStruct;
using Xunit;

namespace ConfigResolver.Tests
{
    public class CardCmdTests
    {
        [Fact]
        public void ValuesConvertBetweenTypes()
        {
            bool stored = false;
            // NoRefreshGetParam returns the opposite of stored, so the last assertion shows that
            // NoRefreshGet calls that delegate rather than GetParam: after Set(1) stored is true
            // and NoRefreshGet gives false.
            var flag = new CardCMD<bool> { GetParam = () => stored, NoRefreshGetParam = () => !stored, SetParam = v => stored = v };

            flag.Set(1);                      // int -> bool
            Assert.True(stored);
            Assert.Equal(1, flag.Get<int>());
            Assert.Equal(1.0, flag.Get<double>());
            Assert.Equal((byte)1, flag.Get<byte>());
            Assert.False(flag.NoRefreshGet<bool>());

            double number = 0;
            var value = new CardCMD<double> { GetParam = () => number, SetParam = v => number = v };
            value.Set(2.5f);                  // float -> double
            Assert.Equal(2.5, number);
            // A double reads as bool by being nonzero: 2.5 gives true, and after Set(0.0) it gives
            // false.
            Assert.True(value.Get<bool>());
            Assert.Equal(2.5f, value.Get<float>());
            value.Set(0.0);
            Assert.False(value.Get<bool>());

            // 没有专门转换的走 dynamic 隐式转换
            var count = new CardCMD<int> { GetParam = () => 42 };
            Assert.Equal(42L, count.Get<long>());
        }

        [Fact]
        public void TryMethodsReportFailures()
        {
            var broken = new CardCMD<int>
            {
                GetParam = () => throw new InvalidOperationException(),
                SetParam = v => throw new InvalidOperationException(),
            };
            Assert.False(broken.TryGet(out int got));
            Assert.Equal(0, got);
            Assert.False(broken.TrySet(3));
            Assert.False(broken.TryNoRefreshGet(out int _));   // 未绑定不刷新读取

            // long 不能隐式转成 int：转换失败同样返回 false
            var wide = new CardCMD<long> { GetParam = () => 5L };
            Assert.False(wide.TryGet(out int _));
            // Get lets the binder error escape, where TryGet turned the same failure into false.
            Assert.Throws<Microsoft.CSharp.RuntimeBinder.RuntimeBinderException>(() => wide.Get<int>());

            var scaled = new CardCMD<float> { Min = -1f, Max = 9f, Default = 2f };
            // The float Min, Max and Default come back widened to double: -1, 9 and 2.
            Assert.True(scaled.TryGetScale(out double min, out double max, out double df));
            Assert.Equal((-1.0, 9.0, 2.0), (min, max, df));
        }

        [Fact]
        public void DelayFailureIsWrapped()
        {
            // No PushDelay is bound, so Delay fails, and the failure surfaces as a plain Exception
            // with a fixed message.
            var cmd = new CardCMD<bool>();
            var ex = Assert.Throws<Exception>(() => cmd.Delay(10));
            Assert.Equal("尝试延时失败", ex.Message);
        }
    }
}
