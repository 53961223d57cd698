namespace ConfigResolver
{
    /// <summary>
    /// 模块的 Mode 属性（BuildPositionListener 按小写名比较）
    /// </summary>
    public enum BuildMode
    {
        position,
    }

    /// <summary>
    /// 点位模块的 GroupName 属性：命令、状态、值、速度
    /// </summary>
    public enum PositionGroupStateName
    {
        /// <summary>
        /// Two names per group: command, state, value and speed each have an alias.
        /// </summary>
        control,
        cmd,
        state,
        status,
        value,
        variable,
        speed,
        velocity,
    }
}
