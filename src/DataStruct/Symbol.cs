namespace ConfigResolver.DataStruct
{
    /// <summary>
    /// 符号
    /// 解释型脚本的变量对象
    /// </summary>
    public class Symbol
    {
        /// <summary>
        /// 符号名字
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 符号的值
        /// </summary>
        public object Val { get; set; }

        /// <summary>
        /// 符号类型名字
        /// </summary>
        public string TypeName { get; private set; }

        /// <summary>
        /// 是否是数组符号
        /// </summary>
        public bool IsArr { get; private set; }

        /// <summary>
        /// 符号数组中变量数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">符号名字</param>
        /// <param name="val">符号值</param>
        /// <param name="typeName">符号类型名</param>
        /// <param name="isArr">是否是数组</param>
        /// <param name="count">数组数量</param>
        public Symbol(string name, object val, string typeName, bool isArr = false, int count = 1)
        {
            Name = name;
            Val = val;
            TypeName = typeName;
            IsArr = isArr;
            // Count defaults to 1 for non-array symbols too and is not checked against IsArr or
            // for being positive.
            Count = count;
        }
        /// <summary>
        /// 判断两个符号是否是一样的类型
        /// </summary>
        public bool IsSameType(Symbol obj)
        {
            // Count is not compared, so two arrays of different lengths count as the same type;
            // TypeName is matched case-sensitively, and a null obj throws.
            return IsArr == obj.IsArr && TypeName == obj.TypeName;
        }
    }
}
