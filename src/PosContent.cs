/*
 * Holds the names and numeric identifiers for one position entry; the extended form adds position
 * and velocity defaults and limits.
 */
using ConfigResolver;
using ConfigResolver.DataStruct;

namespace ConfigResolver
{
    public class PosContent
    {
        ///下面的数据用来推入监听
        public string CmdName { get; set; }
        public string StateName { get; set; }
        /// <summary>
        /// Alias of ValueName, so both names read and write the same property.
        /// </summary>
        public string PosName { get => ValueName;
            set => ValueName = value;
        }

        public string ValueName { get; set; }
        public string VelocityName { get; set; }
        /// <summary>
        /// Hidden unless set otherwise.
        /// </summary>
        public bool IsVisible { get; set; } = false;

        //数据适配消息接收
        public int CmdType { get; set; }

        public int AxisID { get; set; }
        public long PosIndex { get; set; }
    }


    public class PosContentExtend : PosContent
    {
        /// <summary>
        /// Hides the base ValueName. PosName, defined in PosContent, keeps using the base property,
        /// so through a PosContentExtend reference ValueName and PosName hold separate values.
        /// </summary>
        public string ValueName { get; set; }
        public double DefaultPosition { get; set; }
        public double MinPosition { get; set; }
        public double MaxPosition { get; set; }
        public double DefaultVelocity { get; set; }
        public double MinVelocity { get; set; }
        public double MaxVelocity { get; set; }
    }
}
