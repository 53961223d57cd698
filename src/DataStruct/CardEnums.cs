using MwFramework.Device;

namespace ConfigResolver.DataStruct
{
    /// <summary>
    /// delegate function
    /// </summary>
    /// <param name="args"></param>
    /// <returns></returns>
    public delegate bool CardFunction(params object[] args);

    public enum CardAction
    {
        Set,            // just set as user want
        NegSet,         // set with the contrary value
        PulseOnOffOn,   // on->off->on
        PulseOffOnOff,  // off->on->off
        PulseOnOff,     // on->off
        PulseOffOn,     // off->on
        Up,             // up
        Down,           // down
        Nop,            // no operation
    }

    /// <summary>
    /// result of visitor, read card config
    /// </summary>
    public enum CardType
    {
        /// <summary>
        /// None is the zero value, so an unassigned CardType reads as None.
        /// </summary>
        None,
        Omron,
        Umac,
        Acs,
    }

    /// <summary>
    /// Member names are lowercase, so parsing text into IOType is case-sensitive unless ignoreCase
    /// is passed.
    /// </summary>
    public enum IOType
    {
        control,
        state
    }
}
