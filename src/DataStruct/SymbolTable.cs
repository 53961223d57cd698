/*
 * Stores script symbols by name: Put adds unknown names or replaces a symbol only when IsSameType
 * matches, Get returns null for unknown names, and Del ignores them.
 */
using System;
using System.Collections.Generic;

namespace ConfigResolver.DataStruct
{
	public class SymbolTable
	{
        /// <summary>
        /// 添加值
        /// 若id不存在，则增加该符号
        /// 若id存在，则更新值（类型不同则不更新）
        /// </summary>
        /// <param name="k"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
		public bool Put(string k, Symbol obj)
        {
            if (symTab.ContainsKey(k))
            {
                // Both IsArr and TypeName must match; for example, an int array cannot replace a
                // plain int, so the old symbol stays and Put returns false.
                if (symTab[k].IsSameType(obj))
                {
                    symTab[k] = obj;
                    return true;
                }
            }
            else
            {
                symTab.Add(k, obj);
                return true;
            }
            
            return false;
        }
        /// <summary>
        /// 根据变量名，获取符号
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
		public Symbol Get(string k)
        {
            if (symTab.ContainsKey(k)) return symTab[k];
            else return null;
        }
        /// <summary>
        /// 删除某个符号
        /// </summary>
        /// <param name="k"></param>
		public void Del(string k)
        {
            if (symTab.ContainsKey(k)) symTab.Remove(k);
        }
        /// <summary>
        /// Keys use the default case-sensitive string comparison.
        /// </summary>
        private Dictionary<String, Symbol> symTab = new Dictionary<String, Symbol>();
    }
}
