/*
 * Maps PLC signal names to alarm and warning IDs in one lazily created shared instance and reports
 * those signals to UI callbacks. Init subscribes to CommandsManager change notifications for every
 * mapped name, so the maps must be filled first; ReLoadPLCAlarm instead polls current values. The
 * class also pulses the reset and pause commands through timed value writes, and the finalizer
 * removes the subscriptions again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace ConfigResolver
{
    public class ConfigAlarm
    {
        private static readonly Lazy<ConfigAlarm> instance = new Lazy<ConfigAlarm>(()=> { return new ConfigAlarm(); });
        private bool plcContinue;
        public Dictionary<string, long> Alarm2ID = new Dictionary<string, long>();
        public Dictionary<string, long> Warning2ID = new Dictionary<string, long>();

        private ConfigAlarm()
        {

        }

        //获取单例对象
        public static ConfigAlarm GetInstance() { return instance.Value; }


        //用来串口UI的方法，将报警信息返回
        public Action<long, string> AlarmFunc { get; set; }

        public Action<long, string> WarningFunc { get; set; }

        /// <summary>
        /// Returns GetValue's own result and hands back the inverted signal value, so a true signal
        /// gives state false.
        /// </summary>
        public bool GetState(string propname, out bool state)
        {
            bool res = CommandsManager.GetValue(propname, out bool value);
            state = !value;
            return res;
        }

        private void NotifyAlarm(object s, PropertyChangedEventArgs e)
        {
            // Changes to names missing from the map are ignored, and nothing is reported while
            // AlarmFunc is unset.
            if (Alarm2ID.ContainsKey(e.PropertyName))
                AlarmFunc?.Invoke(Alarm2ID[e.PropertyName], e.PropertyName);
        }

        private void NotifyWarning(object s, PropertyChangedEventArgs e)
        {
            if (Warning2ID.ContainsKey(e.PropertyName))
                WarningFunc?.Invoke(Warning2ID[e.PropertyName], e.PropertyName);
        }

        //初始化所有报警和警告的代理
        //在所有数据初始化都结束之后,在CommandsManager.Init()的时候再调用
        public void Init()
        {
            foreach (var item in Alarm2ID)
            {
                // Removing before adding keeps a repeated Init from registering this handler
                // twice, provided DeleteUpdateDelegate removes a matching registration.
                CommandsManager.DeleteUpdateDelegate(item.Key, this.NotifyAlarm);
                CommandsManager.SetUpdateDelegate(item.Key, this.NotifyAlarm);
            }
            foreach (var item in Warning2ID)
            {
                CommandsManager.DeleteUpdateDelegate(item.Key, this.NotifyWarning);
                CommandsManager.SetUpdateDelegate(item.Key, this.NotifyWarning);
            }
        }

        public void ClearPLCAlarm()
        {
            string cmdname = "CMD_Reset";
            // The reset throws instead of silently doing nothing when the command is not defined.
            if (!CommandsManager.HasCmd(cmdname))
            {
                throw new Exception("找不到清除报警命令");
            }
            // Writes false, true, false in turn with a 100 delay between writes, so the signal
            // goes through one rising and one falling edge.
            CommandsManager.SetValue(cmdname, false);
            CommandsManager.SetCmdDelay(cmdname, 100);
            CommandsManager.SetValue(cmdname, true);
            CommandsManager.SetCmdDelay(cmdname, 100);
            CommandsManager.SetValue(cmdname, false);
        }

        public event Action PLCContinueState;
        public bool PLCContinue
        {
            get { return this.plcContinue; }
            set
            {
                // The field is stored and PLCContinueState is raised even when State_Pause does
                // not exist.
                this.plcContinue = value;

                string cmdname = "State_Pause";
                if (CommandsManager.HasCmd(cmdname))
                {
                    // Continuing sends a true-then-false pulse; pausing only forces the signal
                    // low.
                    if (this.plcContinue)
                    {
                        CommandsManager.SetValue(cmdname, true);
                        CommandsManager.SetCmdDelay(cmdname, 100);
                        CommandsManager.SetValue(cmdname, false);
                    }
                    else
                    {
                        CommandsManager.SetValue(cmdname, false);
                    }
                }

                PLCContinueState?.Invoke();
            }
        }

        public void ReLoadPLCAlarm()
        {
            // Every mapped name whose current value is true is reported again, whether or not a
            // change notification was seen for it.
            foreach (var item in this.Alarm2ID)
            {
                CommandsManager.GetValue(item.Key, out bool value);
                if (value)
                {
                    this.AlarmFunc?.Invoke(this.Alarm2ID[item.Key], item.Key);
                }
            }
            foreach (var item in this.Warning2ID)
            {
                CommandsManager.GetValue(item.Key, out bool value);
                if (value)
                {
                    this.WarningFunc?.Invoke(this.Warning2ID[item.Key], item.Key);
                }
            }
        }

        ~ConfigAlarm()
        {
            // Undoes the subscriptions that Init made, using the same handlers.
            foreach (var item in Alarm2ID)
            {
                CommandsManager.DeleteUpdateDelegate(item.Key, this.NotifyAlarm);
            }
            foreach (var item in Warning2ID)
            {
                CommandsManager.DeleteUpdateDelegate(item.Key, this.NotifyWarning);
            }
        }
    }

}
