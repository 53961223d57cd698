using System;

namespace ConfigResolver.DataStruct {
    /// <summary>
    /// 卡行为字段
    /// </summary>
    public class CardStateMent {
        /// <summary>
        /// 设备指令名称
        /// </summary>
        public string CommandName
        {
            set;
            get;
        }        
        /// <summary>
        /// 设备指令具体参数
        /// </summary>
        public CardAction Action
        {
            // Paired with CommandName: one statement names one command and one action.
            set;
            get;
        }
    }
}
