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

        public CardFunc(List<CardCMD> del, List<CardAction> actions)
        {
            this.CardFunction = (objs) =>
            {
                // 检测参数个数是否匹配
                if (del.Count != actions.Count ||
                    actions.Where(p => p == default(CardAction) ||
                                         p == CardAction.NegSet ||
                                         p == CardAction.Nop).Count() != objs.Count())
                {
                    throw new System.Exception(del.First()?.ToString() + " 参数个数不对");
                }

                lock (this) {
                    try {
                        int arg = 0;
                        for (int i = 0; i < del.Count; i++) {
                            switch (actions[i]) {
                                case CardAction.Nop:
                                    arg++;
                                    break;
                                case CardAction.Set:

                                    del[i].Set(objs[arg++]);
                                    break;
                                case CardAction.NegSet:

                                    del[i].Set(!(bool)objs[arg++]);
                                    break;
                                case CardAction.Up:

                                    del[i].Set(true);

                                    break;
                                case CardAction.Down:

                                    del[i].Set(false);
                                    break;
                                case CardAction.PulseOnOff:

                                    del[i].Set(true);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(false);
                                    break;
                                case CardAction.PulseOffOn:

                                    del[i].Set(false);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(true);

                                    break;
                                case CardAction.PulseOffOnOff:
                                    del[i].Set(false);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(true);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(false);
                                    break;
                                case CardAction.PulseOnOffOn:

                                    del[i].Set(true);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(false);
                                    del[i].Delay(DelayTime);
                                    del[i].Set(true);

                                    break;
                                default:
                                    break;
                            }
                        }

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
