/*
 * Binds every resolved command to an entry of the public Store dictionary instead of a control
 * card, so a script can be loaded through a caller-supplied helper and its values inspected or set
 * by path. Each Resolve override joins the path pieces it receives into one dotted key and hands
 * it to Bind, which builds a CardCMD<T> whose delegates all act on that key.
 */
using System.Collections.Generic;
using System.Linq;
using ConfigResolver.DataStruct;

namespace ConfigResolver.Tests
{
    /// <summary>
    /// 调用方自己的卡助手（Delta、Googol 等）：把命令绑定到一个按路径存值的表上
    /// </summary>
    public class StoreCardHelper : AbstractCardHelper
    {
        public Dictionary<string, object> Store = new Dictionary<string, object>();

        public override string CardType => "Store";

        public override bool BuildComplete() => true;

        /// <summary>
        /// A key never written reads as default(T). A stored value of another type makes the
        /// unboxing cast throw InvalidCastException. PushDelay ignores the delay, so pulses here
        /// finish without waiting.
        /// </summary>
        CardCMD<T> Bind<T>(string key)
        {
            return new CardCMD<T>
            {
                GetParam = () => Store.TryGetValue(key, out var v) ? (T)v : default(T),
                NoRefreshGetParam = () => Store.TryGetValue(key, out var v) ? (T)v : default(T),
                SetParam = v => Store[key] = v,
                PushDelay = d => { },
            };
        }

        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
            => Bind<T>(string.Join(".", prev_str.Concat(propertyName)));

        /// <summary>
        /// For example, prev_str Client, Machine, Axes with arrIndex 1 and propertyName AbsPos
        /// gives the key Client.Machine.Axes[1].AbsPos, which LoadTests reads back.
        /// </summary>
        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
            => Bind<T>($"{string.Join(".", prev_str)}[{arrIndex}].{string.Join(".", propertyName)}");

        /// <summary>
        /// Negated bools reuse the plain bool binding, so values are stored here without inversion.
        /// </summary>
        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
            => ResolveState<bool>(prev_str, propertyName, showName);

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
            => ResolveArrState<bool>(prev_str, arrIndex, propertyName, showName);
    }
}
