/*
 * Builds one callable that runs an ordered list of card commands, each paired with an action that
 * either consumes a caller argument or writes a fixed or pulsed boolean. Only Set, NegSet and Nop
 * consume arguments, in order, so the argument list must be exactly as long as the number of those
 * actions.
 */
using System.Collections.Generic;
using System.Linq;

namespace ConfigResolver.DataStruct {

    public class CardFunc {

        /// <summary>
        /// 设置指令延时时间
        /// </summary>
        public int DelayTime {
            set;
            get;
        } = 100;

        public CardFunc(List<CardCMD> cmds, List<CardAction> actions)
        {
            // The count check runs before the lock and outside the try, so a mismatch throws
            // rather than returning false; for actions [Set, Up, Nop, PulseOnOff] on four
            // commands, two arguments are required, objs[0] is written and objs[1] is skipped.
            this.CardFunction = (objs) =>
            {
                // 检测参数个数是否匹配
                if (cmds.Count != actions.Count ||
                    actions.Where(p => p == CardAction.Set ||
                                         p == CardAction.NegSet ||
                                         p == CardAction.Nop).Count() != objs.Count())
                {
                    throw new System.Exception(cmds.First()?.ToString() + " 参数个数不对");
                }

                // Locks on this CardFunc so concurrent calls do not interleave their writes; a
                // pulse holds the lock through its whole delay.
                lock (this) {
                    try {
                        int arg = 0;
                        for (int i = 0; i < cmds.Count; i++) {
                            switch (actions[i]) {
                                case CardAction.Nop:
                                    arg++;
                                    break;
                                case CardAction.Set:

                                    cmds[i].Set(objs[arg++]);
                                    break;
                                case CardAction.NegSet:

                                    // Expects a boxed bool; any other argument makes the cast
                                    // throw, which the catch turns into false.
                                    cmds[i].Set(!(bool)objs[arg++]);
                                    break;
                                case CardAction.Up:

                                    cmds[i].Set(true);

                                    break;
                                case CardAction.Down:

                                    cmds[i].Set(false);
                                    break;
                                case CardAction.PulseOnOff:

                                    // A pulse writes, waits DelayTime milliseconds (100 by
                                    // default) through the command's own Delay, then writes the
                                    // opposite value.
                                    cmds[i].Set(true);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(false);
                                    break;
                                case CardAction.PulseOffOn:

                                    cmds[i].Set(false);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(true);

                                    break;
                                case CardAction.PulseOffOnOff:
                                    cmds[i].Set(false);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(true);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(false);
                                    break;
                                case CardAction.PulseOnOffOn:

                                    cmds[i].Set(true);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(false);
                                    cmds[i].Delay(DelayTime);
                                    cmds[i].Set(true);

                                    break;
                                default:
                                    break;
                            }
                        }

                        // A failure part way through returns false without undoing commands
                        // already written.
                        return true;
                    } catch (System.Exception) {

                        return false;
                    }
                }
            };
        }


        public CardFunction CardFunction {
            set;
            get;
        }
    }
}
