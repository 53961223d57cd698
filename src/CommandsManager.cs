/*
 * Keeps a process-wide registry from card index to CardCommander and routes command and function
 * calls to it. Almost every operation comes in two forms. One takes a card index and touches only
 * that card. The other takes just a name, scans all registered cards in the dictionary's
 * enumeration order and acts on the first card that has the name. A card must be registered with
 * LoadCard before any lookup on it can succeed, and lookups on an unregistered index return false,
 * null or default rather than throwing.
 */
using System.Collections.Generic;
using ConfigResolver.DataStruct;

namespace ConfigResolver
{
    /// <summary>
    /// 对Cmd 和 Card的绑定发生了转换。
    /// 以前是Cmd直接绑定一个CardController.
    /// 现在得先知道某个CardController上有这个Cmd,再进行操作。
    /// </summary>
    public static class CommandsManager
    {
        /// <summary>
        /// Shared static state: there is one entry per card index, and loading the same index again
        /// replaces the entry rather than adding a second one.
        /// </summary>
        static Dictionary<int, CardCommander> CardCommands = new Dictionary<int, CardCommander> ();

        /// <summary>
        /// A card counts as loaded only when it is registered and its commander reports IsOpen, so
        /// a card that is registered but closed returns false.
        /// </summary>
        public static bool IsCardLoaded(int cardIndex)
        {
            return (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].IsOpen);
        }

        /// <summary>
        /// Overwrites any commander already stored under cardIndex and always returns true, so the
        /// result carries no error information.
        /// </summary>
        public static bool LoadCard(int cardIndex, CardCommander card)
        {
            CardCommands[cardIndex] = card;
            return true;
        }

        public static bool HasFunc(int cardIndex, string cmd_str)
        {
            if (CardCommands.ContainsKey(cardIndex))
            {
                return CardCommands[cardIndex].FuncDict.ContainsKey(cmd_str);
            } else return false;
        }
        public static bool InvokeFunc(int cardIndex, string cmd_str, params object[] paras)
        {
            if (CardCommands.ContainsKey(cardIndex))
            {
                return CardCommands[cardIndex].InvokeFunc(cmd_str,paras);
            } else return false;
        }
        public static CardFunc GetFunc(int cardIndex, string cmd_str)
        {
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].FuncDict.ContainsKey(cmd_str))
            {
                return CardCommands[cardIndex].FuncDict[cmd_str];
            } else return null;
        }
        public static bool HasCmd(int cardIndex, string cmd_str)
        {
            if (CardCommands.ContainsKey(cardIndex))
            {
                return CardCommands[cardIndex].CmdDict.ContainsKey(cmd_str);
            } else return false;
        }
        public static CardCMD GetCmd(int cardIndex, string cmd_str)
        {
            CardCMD cmd;
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out cmd))
            {
                return cmd;
            } else return null;
        }

        /// <summary>
        /// Returns the command from the first card, in enumeration order, whose commander both has
        /// the command and yields it, or null if none does. When two cards have the same name,
        /// which one wins depends on dictionary order, so use the indexed overload when that
        /// matters.
        /// </summary>
        public static CardCMD GetCmd(string cmd_str)
        {
            foreach (var item in CardCommands.Values)
            {

                if (item.HasCmd(cmd_str) && item.GetCmd(cmd_str,out CardCMD cmd))
                {
                    return cmd;
                }
            }
            return null;
        }

        public static CardCMD<T> GetCmd<T>(int cardIndex, string cmd_str)
        {
            CardCMD<T> cmd;
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd<T>(cmd_str, out cmd))
            {
                return cmd;
            }
            else return null;
        }
        /// <summary>
        /// 带泛型的取一组Cmd,只有用户知道这一组都是一种类型时使用（如Bool阵列）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cardIndex"></param>
        /// <param name="cmd_str_list"></param>
        /// <returns></returns>
        public static IEnumerable<CardCMD<T>> GetCmdCollection<T>(int cardIndex, IEnumerable<string> cmd_str_list)
        {
            if (CardCommands.ContainsKey(cardIndex))
            {
                return CardCommands[cardIndex].GetCmdCollection<T>(cmd_str_list);
            }
            else return null;
        }
        public static IEnumerable<CardCMD> GetCmdCollection(int cardIndex, IEnumerable<string> cmd_str_list)
        {
            if (CardCommands.ContainsKey(cardIndex))
            {
                return CardCommands[cardIndex].GetCmdCollection(cmd_str_list);
            }
            else return null;
        }

        public static CardCMD<T> GetCmd<T>(string cmd_str)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.HasCmd(cmd_str) && item.GetCmd<T>(cmd_str, out CardCMD<T> cmd))
                {
                    return cmd;
                }
            }
            return null;
        }

        /// <summary>
        /// Succeeds only if the card is registered, the command is found and TryGet yields a T. On
        /// any failure o is set to default(T), for example 0 for int, so the return value tells
        /// success and o does not.
        /// </summary>
        public static bool GetValue<T>(int cardIndex, string cmd_str, out T o)
        {
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out CardCMD cmd) && cmd.TryGet(out T t))
            {
                o = t;
                return true;
            }
            else
            {
                o = default(T);
                return false;
            }
        }

        /// <summary>
        /// Uses the same lookup as GetValue but reads through TryNoRefreshGet instead of TryGet.
        /// </summary>
        public static bool NoRefreshGetValue<T>(int cardIndex, string cmd_str, out T o)
        {
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out CardCMD cmd) && cmd.TryNoRefreshGet(out T t))
            {
                o = t;
                return true;
            }
            else
            {
                o = default(T);
                return false;
            }
        }

        /// <summary>
        /// Returns false when the card or the command is missing, and otherwise passes on the
        /// result of TrySet.
        /// </summary>
        public static bool SetValue<T> (int cardIndex, string cmd_str, T o)
        {
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out CardCMD cmd))
            {
                return cmd.TrySet(o);
            } else
            {
                o = default(T);
                return false;
            }
        }

        /// <summary>
        /// Returns true whenever the command exists on the card; nothing about the outcome of Delay
        /// is reported.
        /// </summary>
        public static bool SetCmdDelay (int cardIndex, string cmd_str,int delayTime)
        {
            CardCMD cmd;
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str,out cmd))
            {
                cmd.Delay(delayTime);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 一般情况下,不要调用CardCmd下属性的INotifyPropertyChanged事件
        /// 这个事件要自行管理十分痛苦
        /// </summary>
        /// <param name="cardIndex"></param>
        /// <param name="cmd_str"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static bool SetUpdateDelegate(int cardIndex, string cmd_str, System.ComponentModel.PropertyChangedEventHandler func)
        {
            CardCMD cmd;
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out cmd))
            {
                if (cmd != null)
                {
                    cmd.UpdateEvent += func;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes func with -=, which needs an equal delegate (same target and method). It returns
        /// true whenever the command exists, even if func was never subscribed.
        /// </summary>
        public static bool DeleteUpdateDelegate(int cardIndex, string cmd_str, System.ComponentModel.PropertyChangedEventHandler func)
        {
            CardCMD cmd;
            if (CardCommands.ContainsKey(cardIndex) && CardCommands[cardIndex].GetCmd(cmd_str, out cmd))
            {
                if (cmd != null)
                {
                    cmd.UpdateEvent -= func;
                    return true;
                }
            }
            return false;
        }

        public static bool HasFunc(string cmd_str)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.FuncDict.ContainsKey(cmd_str))return true; 
            }
            return false;
        }
        /// <summary>
        /// 调用函数
        /// </summary>
        /// <param name="cmd_str"></param>
        /// <param name="paras">默认采用参数列表 绑定第一个有该Cmd的Card，需要指定Card时 使用带cardIndex的重载</param>
        /// <returns></returns>
        public static bool InvokeFunc(string cmd_str, params object[] paras)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.HasFunc(cmd_str))
                {
                    return item.InvokeFunc(cmd_str, paras);
                }
            }
            return false;
        }

        public static bool HasCmd(string cmd_str)
        {
            foreach(var item in CardCommands.Values)
            {
                if (item.CmdDict.ContainsKey(cmd_str))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the indexed overload, a card whose command exists but whose TryGet fails is
        /// skipped, and the search goes on to the next card.
        /// </summary>
        public static bool GetValue<T>(string cmd_str, out T o)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.GetCmd(cmd_str, out CardCMD cmd) && cmd.TryGet(out T t))
                {
                    o = t;
                    return true;
                }
            }
            o = default(T);
            return false;
        }

        /// <summary>
        /// Likewise keeps scanning after a failed TrySet, so the value lands on the first card that
        /// accepts it, which need not be the first card that has the command.
        /// </summary>
        public static bool SetValue<T>(string cmd_str, T o)
        {
            foreach (var item in CardCommands.Values)
            {
                if ( item.GetCmd(cmd_str, out CardCMD cmd) && cmd.TrySet(o))
                {
                    return true;
                }
            }
            o = default(T);
            return false;
        }

        /// <summary>
        /// Hands the lookup to each commander's own SetCmdDelay and stops at the first one that
        /// reports success.
        /// </summary>
        public static bool SetCmdDelay(string cmd_str, int delayTime)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.SetCmdDelay(cmd_str,delayTime))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 一般情况下,不要调用CardCmd下属性的INotifyPropertyChanged事件
        /// 这个事件要自行管理十分痛苦
        /// </summary>
        /// <param name="cmd_str"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public static bool SetUpdateDelegate(string cmd_str, System.ComponentModel.PropertyChangedEventHandler func)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.GetCmd(cmd_str, out CardCMD cmd))
                {
                    cmd.UpdateEvent += func;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes from the first card that yields the command, which must be the card the matching
        /// SetUpdateDelegate used, or func stays subscribed on the other card.
        /// </summary>
        public static bool DeleteUpdateDelegate(string cmd_str, System.ComponentModel.PropertyChangedEventHandler func)
        {
            foreach (var item in CardCommands.Values)
            {
                if (item.GetCmd(cmd_str, out CardCMD cmd))
                {
                    cmd.UpdateEvent -= func;
                    return true;
                }
            }
            return false;
        }
    }
}
