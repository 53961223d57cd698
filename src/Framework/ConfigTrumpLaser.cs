/*
 * Exposes a laser on one card as write-only control flags and read-only status flags, each mapped
 * to a command name built from laserPrev plus a fixed suffix. Writes go through
 * CommandsManager.SetValue, and reads through CommandsManager.GetValue, reporting false when the
 * read fails. The constructor subscribes Notify to the four status commands so that any update
 * raises OnStateChanged, and the finalizer removes the same four subscriptions.
 */
using MwFramework.Device.Communications;
using MwFramework.Device.Model;

namespace ConfigResolver.Framework {
    /// <summary>
    /// 此类负责向 Trump 激光器发送控制指令并读取其状态。
    /// </summary>
    public class ConfigTrumpLaser : IComHelper
    {
        int cardIndex;
        string laserprev;

        /// <summary>
        /// index and laserPrev form every command key; with laserPrev "L1" the on-status key is
        /// "L1TrumpIsOn", which must match a name known to CommandsManager.
        /// </summary>
        public ConfigTrumpLaser(int index, string laserPrev)
        {
            cardIndex = index;
            laserprev = laserPrev;

            CommandsManager.SetUpdateDelegate(index, laserprev + "TrumpIsOn", this.Notify);
            CommandsManager.SetUpdateDelegate(index, laserprev + "TrumpIsStart", this.Notify);
            CommandsManager.SetUpdateDelegate(index, laserprev + "TrumpIsReset", this.Notify);
            CommandsManager.SetUpdateDelegate(index, laserprev + "TrumpIsExt", this.Notify);
        }

        /// <summary>
        /// Removal passes the same card index, names and handler as the constructor so that each
        /// subscription is matched.
        /// </summary>
        ~ConfigTrumpLaser()
        {
            CommandsManager.DeleteUpdateDelegate(cardIndex, laserprev + "TrumpIsOn", this.Notify);
            CommandsManager.DeleteUpdateDelegate(cardIndex, laserprev + "TrumpIsStart", this.Notify);
            CommandsManager.DeleteUpdateDelegate(cardIndex, laserprev + "TrumpIsReset", this.Notify);
            CommandsManager.DeleteUpdateDelegate(cardIndex, laserprev + "TrumpIsExt", this.Notify);
        }

        /// <summary>
        /// Discards sender and arguments: subscribers learn only that some status changed and must
        /// read the state properties again.
        /// </summary>
        private void Notify(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnStateChanged?.Invoke();
        }

        /// <summary>
        /// Write-only; the value is not cached here, and ResetState reads a separate status command
        /// rather than echoing this one.
        /// </summary>
        public bool Reset
        {
            set
            {
                string name = laserprev + "TrumpReset";
                CommandsManager.SetValue(cardIndex, name, value);
            }
        }

        public bool LaserOn
        {
            set
            {
                string name = laserprev + "TrumpOn";
                CommandsManager.SetValue(cardIndex, name, value);
            }
        }

        public bool PStart
        {
            set
            {
                string name = laserprev + "TrumpStart";
                CommandsManager.SetValue(cardIndex, name, value);
            }
        }

        /// <summary>
        /// 设置是否为扩展激光器
        /// </summary>
        public bool Ext_Active
        {
            set
            {
                string name = laserprev + "TrumpExt";
                CommandsManager.SetValue(cardIndex, name, value);
            }
        }

        /// <summary>
        /// 激光器状态改变的回调
        /// </summary>
        public event System.Action OnStateChanged;

        /// <summary>
        /// 获取当前的激光器是否打开了
        /// </summary>
        public bool LaserIsOn
        {
            get
            {
                bool ret = false;
                string name = laserprev + "TrumpIsOn";
                // A failed read and a real false both return false, so callers cannot tell them
                // apart.
                if (CommandsManager.GetValue(cardIndex, name, out ret))
                    return ret;
                else
                    return false;
            }
        }

        /// <summary>
        /// 获取当前的　pstart 状态
        /// </summary>
        public bool PStartState
        {
            get
            {
                bool ret = false;
                string name = laserprev + "TrumpIsStart";
                if (CommandsManager.GetValue(cardIndex, name, out ret))
                    return ret;
                else
                    return false;
            }
        }

        /// <summary>
        /// 获取当前的 reset 状态
        /// </summary>
        public bool ResetState
        {
            get
            {
                bool ret = false;
                string name = laserprev + "TrumpIsReset";
                if (CommandsManager.GetValue(cardIndex, name, out ret))
                    return ret;
                else
                    return false;
            }
        }

        /// <summary>
        /// 获取当前激光器是否应该为扩展激光器。
        /// </summary>
        public bool Ext_ActiveState
        {
            get
            {
                bool ret = false;
                string name = laserprev + "TrumpIsExt";
                if (CommandsManager.GetValue(cardIndex, name, out ret))
                    return ret;
                else
                    return false;
            }
        }

        public MwFramework.Device.Model.DeviceMessageEvent MessageEvent { get; set; }
        public MwFramework.Device.Model.DeviceTimeoutEvent TimeoutEvent { get; set; }
        public MwFramework.Device.Model.DeviceErrorEvent ErrorEvent { get; set; }

        public void InvokeError(string v)
        {

        }

        public System.Action ClearError { get; set; }

        public void InvokeNoError()
        {

        }
    }
}
