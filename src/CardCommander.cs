/*
 * Holds the named commands and functions of one control card and answers lookups against them.
 * CmdDict and FuncDict are internal, so they are filled from inside the assembly, and the public
 * methods only test, fetch, filter or invoke their entries by string key. Typed lookups match on
 * the generic CardCMD<T> type, and missing keys or failed checks give false or null instead of
 * throwing.
 */
using ConfigResolver.DataStruct;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ConfigResolver
{
    public class CardCommander
    {
        /// <summary>
        /// 参数类型字典
        /// </summary>
        private Dictionary<string, Type> paramType_dict;
        /// <summary>
        /// 读取参数的委托
        /// </summary>
        private Dictionary<string, Func<object>> getParam_dict;
        /// <summary>
        /// 保存参数的委托
        /// </summary>
        private Dictionary<string, Action<object>> setParam_dict;
        /// <summary>
        /// 更新参数的委托
        /// </summary>
        private Dictionary<string, Action> updateParam_dict;

        /// <summary>
        /// 控制卡索引
        /// </summary>
        public int CardIndex { get; set; }
        /// <summary>
        /// 用于检测总线是否打开，一个bool值用于get线程判断什么时候能去读取。
        /// </summary>
        public bool IsOpen = false;
        /// <summary>
        /// 控制卡的便捷读取指令的map
        /// </summary>
        internal Dictionary<string, CardCMD> CmdDict = new Dictionary<string, CardCMD>();
        /// <summary>
        /// Functions looked up by name; HasFunc and InvokeFunc read it.
        /// </summary>
        internal Dictionary<string, CardFunc> FuncDict = new Dictionary<string, CardFunc>();

        public CardCommander()
            : base()
        {
            // All four parameter dictionaries start empty.
            paramType_dict = new Dictionary<string, Type>();
            getParam_dict = new Dictionary<string, Func<object>>();
            setParam_dict = new Dictionary<string, Action<object>>();
            updateParam_dict = new Dictionary<string, Action>();
        }

        /// <summary>
        /// 判断是否有func接口
        /// </summary>
        /// <param name="func_str"></param>
        /// <returns></returns>
        public bool HasFunc(string func_str)
        {
            return FuncDict.ContainsKey(func_str);
        }

        /// <summary>
        /// 判断是否有cmd接口
        /// </summary>
        /// <param name="cmd_str"></param>
        /// <returns></returns>
        public bool HasCmd(string cmd_str)
        {
            return CmdDict.ContainsKey(cmd_str);
        }

        /// <summary>
        /// 调用特定接口
        /// </summary>
        /// <param name="func_str"></param>
        /// <param name="paras"></param>
        /// <returns></returns>
        public bool InvokeFunc(string func_str, params object[] paras)
        {
            // Returns false both when the name is unknown and when the function itself returns
            // false, so a caller cannot tell the two apart.
            if (!FuncDict.ContainsKey(func_str)) return false;
            if (!FuncDict[func_str].CardFunction.Invoke(paras)) return false;
            return true;
        }

        /// <summary>
        /// 无参数命令接口
        /// </summary>
        /// <param name="cmd_str"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool GetCmd(string cmd_str, out CardCMD cmd)
        {
            // An entry stored with a null value is reported as missing, just like an absent key.
            if (CmdDict.ContainsKey(cmd_str) && CmdDict[cmd_str] != null)
            {
                cmd = CmdDict[cmd_str];
                return true;
            }
            cmd = null;
            return false;
        }

        /// <summary>
        /// 有泛型参数的命令接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cmd_str"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public bool GetCmd<T>(string cmd_str, out CardCMD<T> cmd)
        {
            // Succeeds only when the stored command is a CardCMD<T> for exactly this T; a command
            // built for another type returns false.
            if (CmdDict.ContainsKey(cmd_str) && CmdDict[cmd_str] is CardCMD<T> tmp_cmd && tmp_cmd != null)
            {
                cmd = tmp_cmd;
                return true;
            }
            cmd = null;
            return false;
        }

        /// <summary>
        /// 返回一系列CardCMD的命令集
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cmd_str_list"></param>
        /// <returns></returns>
        public IEnumerable<CardCMD<T>> GetCmdCollection<T>(IEnumerable<string> cmd_str_list)
        {
            // Results follow the dictionary's enumeration order, not the order of cmd_str_list,
            // and entries of another type are silently left out.
            return from p in CmdDict
                   where cmd_str_list.Contains(p.Key) && p.Value is CardCMD<T>
                   select p.Value as CardCMD<T>;
        }

        /// <summary>
        /// 返回一系列CardCMD的命令集
        /// </summary>
        /// <param name="cmd_str_list"></param>
        /// <returns></returns>
        public IEnumerable<CardCMD> GetCmdCollection(IEnumerable<string> cmd_str_list)
        {
            // Unlike the generic version, null entries are included and no type filter is applied.
            return from p in CmdDict
                   where cmd_str_list.Contains(p.Key)
                   select p.Value;
        }


        /// <summary>
        /// 设置某个命令后延时执行的时间
        /// </summary>
        /// <param name="cmd_str"></param>
        /// <param name="delayTime"></param>
        public bool SetCmdDelay(string cmd_str, int delayTime)
        {
            // Returns false only for an unknown name; the delay is set on the stored command
            // object itself, so every holder of that object sees it.
            if (CmdDict.ContainsKey(cmd_str))
            {
                CmdDict[cmd_str].Delay(delayTime);
                return true;
            }
            return false;
        }


    }
}
