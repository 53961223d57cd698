/*
 * Turns a parsed card configuration tree into a dictionary of CardCMD objects keyed by state name.
 * Parameter statements store integer lists in the global symbol table. Module and func blocks then
 * loop over those values, writing the current value of each loop variable into cartesian_dict.
 * Each state appends those values to its name and asks the card helper to resolve it.
 * Module_stack, func_stack, cartesian_dict, tags, prev_string_dots and min/max/df are shared
 * fields that the visit methods set and read in order, so a state must be visited inside the
 * module and func that set them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ConfigResolver.DataStruct;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace ConfigResolver
{
    /// <summary>
    /// Results of the Visit methods are untyped objects that callers cast: int lists for ranges,
    /// string lists for dotted paths, a string for tags, an int token type for patterns.
    /// </summary>
    class BuildCMDVisitor : CardConfigBaseVisitor<object>
    {
        /// <summary>
        /// Filled by VisitParamStatement and read by VisitPlcModules and VisitFunc, so a parameter
        /// must be declared before a module or func names it, or the Get lookup fails.
        /// </summary>
        SymbolTable globalSymTab = new SymbolTable();

        /// <summary>
        /// module栈模拟作用域
        /// </summary>
        Stack<String> module_stack = new Stack<string>();
        /// <summary>
        /// func栈用于记录模块栈
        /// </summary>
        Stack<String> func_stack = new Stack<string>();

        /// <summary>
        /// Supplies the card type checked in VisitCardTypeStatement and turns each state into a
        /// CardCMD in VisitState.
        /// </summary>
        ICardHelper cardHelper;
        /// <summary>
        /// 默认模式
        /// </summary>
        string obligate = "_obligate";
        /// <summary>
        /// 每个module的循环参数
        /// </summary>
        Dictionary<string, string> cartesian_dict = new Dictionary<string, string>();
        /// <summary>
        /// 命令字典
        /// </summary>
        public Dictionary<string, CardCMD> card_cmd = new Dictionary<string, CardCMD>();

        /// <summary>
        /// state标签
        /// </summary>
        List<string> tags = new List<string>();
        /// <summary>
        /// 变量缩写
        /// </summary>
        Dictionary<string, List<string>> abbrDict = new Dictionary<string, List<string>>();
        /// <summary>
        /// 轴坐标范围
        /// </summary>
        double min;
        /// <summary>
        /// Together with min these hold the three doubles of the last stateparam visited;
        /// VisitState resets all three to 0 before visiting a state's own stateparam, so values
        /// never leak from one state to the next.
        /// </summary>
        double max;
        double df;
        /// <summary>
        /// 运动中的支持状态
        /// </summary>
        List<string> prev_string_dots;

        public BuildCMDVisitor(ICardHelper helper)
            : base()
        {
            cardHelper = helper;
            // Pre-seeds "nop" with a null command, so a state named nop whose suffix is empty is
            // skipped by the ContainsKey check in VisitState and never sent to the helper.
            card_cmd["nop"] = null;
        }

        /// <summary>
        /// 多个list的笛卡尔积,先将所有参数全生成一遍
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lstSplit"></param>
        /// <returns></returns>
        public List<List<T>> CartesianProduct<T>(List<List<T>> lstSplit)
        {
            // Total number of combinations is the product of the list sizes; an empty outer list
            // gives 1 (one empty combination), and any empty inner list gives 0 (no combinations).
            int count = 1;
            lstSplit.ForEach(item => count *= item.Count);
            List<List<T>> lstResult = new List<List<T>>();
            for (int i = 0; i < count; ++i)
            {
                List<T> lstTemp = new List<T>();
                int j = 1;
                lstSplit.ForEach(item =>
                {
                    j *= item.Count;
                    // j is the running product of sizes up to this list, so count / j is how many
                    // rows each value repeats; e.g. lists [a,b] and [1,2,3] give count 6, and row
                    // 4 picks (4/3)%2=1 → b and (4/1)%3=1 → 2, so the first list varies slowest.
                    lstTemp.Add(item[(i / (count / j)) % item.Count]);
                });
                lstResult.Add(lstTemp);
            }

            return lstResult;
        }

        /// <summary>
        /// 控制卡类型语句
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitCardTypeStatement([NotNull] CardConfigParser.CardTypeStatementContext context)
        {
            string cmd = context.STRING().GetText();
            // Compared case-insensitively, and a helper whose card type is "test" accepts any card
            // type in the file.
            if (cmd.ToLower() != cardHelper.CardType.ToLower() && cardHelper.CardType.ToLower() != "test")
            {
                throw new Exception("控制卡类型错误");
            }
            return base.VisitCardTypeStatement(context);
        }

        /// <summary>
        /// 变量语句
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitParamStatement([NotNull] CardConfigParser.ParamStatementContext context)
        {
            /// 将参数放入全局符号表
            string id = context.STRING().GetText();
            List<int> tmp = Visit(context.int_list()) as List<int>;
            if (null != tmp)
            {
                // The symbol records the list and its element count; VisitPlcModules and VisitFunc
                // later read Val back as List<int>.
                Symbol param = new Symbol(id, tmp, tmp.GetType().Name, true, tmp.Count);
                globalSymTab.Put(id, param);
                return tmp;
            }

            return null;
        }

        /// <summary>
        /// int列表
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitIntToInt([NotNull] CardConfigParser.IntToIntContext context)
        {
            // Both ends are inclusive and the result is always ascending, whichever end is written
            // first: 5 to 2 gives [2,3,4,5], and equal ends give one element.
            if (context.INT().Count() != 2)
            {
                throw new Exception("参数错误");
            }
            int a = Convert.ToInt32(context.INT(0).GetText());
            int b = Convert.ToInt32(context.INT(1).GetText());
            if (a < b)
            {
                List<int> tmp = new List<int>(b - a + 1);
                for (int i = 0; i <= (b - a); i++)
                {
                    tmp.Add(i + a);
                }
                return tmp;
            }
            else
            {
                List<int> tmp = new List<int>(a - b + 1);
                for (int i = 0; i <= (a - b); i++)
                {
                    tmp.Add(i + b);
                }
                return tmp;
            }
        }

        public override object VisitIntList([NotNull] CardConfigParser.IntListContext context)
        {
            // The rule is left-recursive, so the inner list already holds the earlier numbers and
            // this INT is appended after them; duplicates are kept.
            List<int> tmp = Visit(context.int_list()) as List<int>;
            if (null != tmp)
            {
                tmp.Add(Convert.ToInt32(context.INT().GetText()));
                return tmp;
            }
            return null;
        }

        /// <summary>
        /// 多个区间
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitIntToIntList([NotNull] CardConfigParser.IntToIntListContext context)
        {
            List<int> tmp = Visit(context.int_list()) as List<int>;
            if (null != tmp)
            {
                if (context.INT().Count() != 2)
                {
                    throw new Exception("参数错误");
                }
                int a = Convert.ToInt32(context.INT(0).GetText());
                int b = Convert.ToInt32(context.INT(1).GetText());
                if (a < b)
                {
                    List<int> tmp2 = new List<int>(b - a + 1);
                    for (int i = 0; i <= (b - a); i++)
                    {
                        tmp2.Add(i + a);
                    }
                    // Union drops values already present and keeps first-seen order, so
                    // overlapping ranges such as 1..3 then 2..5 give [1,2,3,4,5].
                    tmp = tmp.Union(tmp2).ToList();
                    return tmp;
                }
                else
                {
                    List<int> tmp2 = new List<int>(a - b + 1);
                    for (int i = 0; i <= (a - b); i++)
                    {
                        tmp2.Add(i + b);
                    }
                    tmp = tmp.Union(tmp2).ToList();
                    return tmp;
                }
            }

            // Reached only when the inner list did not produce a List<int>.
            return base.VisitIntToIntList(context);
        }

        /// <summary>
        /// 单个int的列表
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitSomeInt([NotNull] CardConfigParser.SomeIntContext context)
        {
            return new List<int> { Convert.ToInt32(context.INT().GetText()) };
        }

        /// <summary>
        /// 轴坐标变量参数
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitAxisVarParam([NotNull] CardConfigParser.AxisVarParamContext context)
        {
            // The three doubles are min, max and step in that order; they stay in the fields for
            // VisitState to pass to the helper.
            min = Convert.ToDouble(context.DOUBLE()[0].GetText());
            max = Convert.ToDouble(context.DOUBLE()[1].GetText());
            df = Convert.ToDouble(context.DOUBLE()[2].GetText());
            return base.VisitAxisVarParam(context);
        }

        /// <summary>
        /// 无参数
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context)
        {
            return base.VisitPosVarParam1(context);
        }

        /// <summary>
        /// 有参数
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context)
        {
            min = Convert.ToDouble(context.DOUBLE()[0].GetText());
            max = Convert.ToDouble(context.DOUBLE()[1].GetText());
            df = Convert.ToDouble(context.DOUBLE()[2].GetText());
            return base.VisitPosVarParam2(context);
        }

        public override object VisitSingleParam([NotNull] CardConfigParser.SingleParamContext context)
        {
            string id = context.STRING().GetText();
            return new List<string> { id };
        }

        /// <summary>
        /// 单轴运动函数参数
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitParamList([NotNull] CardConfigParser.ParamListContext context)
        {
            // When the nested list is a List<string> this name is appended to it; otherwise the
            // bare name is returned as a plain string rather than a list.
            List<string> tmp = Visit(context.@param_list()) as List<string>;
            if (null != tmp)
            {
                tmp.Add(context.STRING().GetText());
                return tmp;
            }
            else
            {
                return context.STRING().GetText();
            }
        }

        public override object VisitNoString([NotNull] CardConfigParser.NoStringContext context)
        {
            return null;
        }

        public override object VisitSingleString([NotNull] CardConfigParser.SingleStringContext context)
        {
            string id = context.STRING().GetText();
            return new List<string> { id };
        }

        /// <summary>
        /// 基础状态有tag状态
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitStringWithTag([NotNull] CardConfigParser.StringWithTagContext context)
        {
            // VisitSomeTag returns the tag name; its current loop value from cartesian_dict is
            // glued onto the name, e.g. Axis with tag i = 2 becomes Axis2. A tag that is not a
            // current loop variable throws KeyNotFoundException.
            string tmpTag = Visit(context.tag()) as string;
            if (null != tmpTag)
            {
                List<string> path = new List<string> { context.STRING().GetText() };
                path[path.Count - 1] += cartesian_dict[tmpTag];   /// 在最后一个字符后加上tag
                return path;
            }

            return null;
        }

        public override object VisitStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context)
        {
            if (null != context.string_dots())
            {
                List<string> path = Visit(context.string_dots()) as List<string>;
                if (null != path)
                {
                    string tmpTag = Visit(context.tag()) as string;
                    if (null != tmpTag)
                    {
                        path[path.Count - 1] += cartesian_dict[tmpTag];   /// 在最后一个字符后加上tag
                        return path;
                    }
                }
            }

            return null;
        }

        public override object VisitStringDotString([NotNull] CardConfigParser.StringDotStringContext context)
        {
            List<string> path = Visit(context.string_dots()) as List<string>;
            if (null != path)
            {
                // Each dotted segment becomes one list element, so a.b.c yields [a, b, c].
                String name = context.STRING().ToString();
                path.Add(name);
                return path;
            }

            return null;
        }

        /// <summary>
        /// 状态后面加tag
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitStringWithString([NotNull] CardConfigParser.StringWithStringContext context)
        {
            List<string> path = Visit(context.string_dots()) as List<string>;
            if (null != path)
            {
                string path2 = (context.STRING().GetText());
                if (null != path2)
                {
                    // The extra STRING is concatenated onto the last segment, not added as a new
                    // one.
                    path[path.Count - 1] += path2;
                    return path;
                }
            }

            return null;
        }

        public override object VisitSomeTag([NotNull] CardConfigParser.SomeTagContext context)
        {
            String id = context.STRING().GetText();
            // Recorded for the current state only; VisitState clears the list after visiting the
            // path.
            tags.Add(id);
            return id;
        }

        public override object VisitPattern([NotNull] CardConfigParser.PatternContext context)
        {
            // Returns the lexer token type of the operator, which VisitState casts to int and
            // hands to the helper as the pattern.
            return context.op.Type;
        }

        public override object VisitStringwithspace([NotNull] CardConfigParser.StringwithspaceContext context)
        {
            var strings = context.STRING();
            StringBuilder s = new StringBuilder();
            foreach (var str in strings)
            {
                s.Append(str.GetText() + " ");
            }
            // Joins the words with single spaces, trimming the trailing one.
            return s.ToString().TrimEnd();
        }

        /// <summary>
        /// switch语句的Case
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitState([NotNull] CardConfigParser.StateContext context)
        {
            /// 过滤状态
            object patternType = Visit(context.pattern());
            // If both a spaced name and a single STRING are present, the STRING wins because it is
            // assigned last.
            string state = "";
            if (null != context.stringwithspace())
            {
                state = Visit(context.stringwithspace()) as string;
            }
            if (null != context.STRING())
            {
                state = context.STRING().GetText();
            }
            /// from _obligate to var
            string suffix = "";
            // Stack enumeration runs top to bottom while each value is prepended, so the suffix
            // reads bottom to top: module M = 1 under func param i = 3 makes Home into Home_1_3.
            foreach (string param in module_stack)
            {
                suffix = "_" + cartesian_dict[param] + (suffix);
            }
            state += suffix;
            // The first resolved command for a name is kept; later states that produce the same
            // suffixed name are ignored.
            if (card_cmd.ContainsKey(state))
            {
                return null;
            }
            /// 获取状态列表
            object path = Visit(context.string_dots());
            /// 清空
            tags.Clear();
            List<string> propertyNames;
            if ((propertyNames = path as List<string>) != null)
            {
                // Zero defaults apply when the state has no stateparam.
                min = 0;
                max = 0;
                df = 0;
                if (null != context.stateparam())
                {
                    Visit(context.stateparam());
                }
                try
                {
                    /// 解析状态字符串，如 X1？New_line 可以知道可能发生的next状态New_line
                    CardCMD cmd;
                    // func_stack holds the module stack captured on entry to the func; with
                    // exactly one entry, the state is an array state and that entry's current loop
                    // value is passed as its index.
                    if (func_stack.Count == 1)
                        cmd = cardHelper.ResolveArrState((int)patternType, prev_string_dots, Convert.ToInt32(cartesian_dict[func_stack.FirstOrDefault()]), propertyNames, state, min, max, df);
                    else
                        cmd = cardHelper.ResolveState((int)patternType, prev_string_dots, propertyNames, state, min, max, df);
                    card_cmd.Add(state, cmd);
                }
                catch (Exception)
                {
                    // On failure the path and state name are appended to prev_string_dots before
                    // rethrowing, so the supporting path for the rest of the module contains them.
                    prev_string_dots.AddRange(propertyNames);
                    prev_string_dots.Add(state);
                    throw;
                }
            }

            return null;
        }

        /// <summary>
        /// 运动模块，X,Y,T,R,M,又或者是func中的参数，作为全局变量的参数
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            // Reset per module; it starts as the module's outer path and is passed as the
            // supporting state to every state resolved inside it.
            prev_string_dots = new List<string>();
            /// 从最外层状态
            if (null != context.string_dots())
            {
                var tmpList = Visit(context.string_dots()) as List<string>;
                if (null != tmpList)
                    prev_string_dots.AddRange(tmpList);
            }
                
            /// 变量名
            string moduleVar = context.STRING()?.GetText();
            // Three modes: a named parameter loops over its declared values, an INT gives a single
            // station keyed by _obligate, and neither visits the functions once with no suffix.
            if (null != moduleVar)
            {
                module_stack.Clear();
                module_stack.Push(moduleVar);
                /// 笛卡尔积
                var list = new List<List<int>>();
                // If the symbol is not an int list, list stays empty, the product yields one empty
                // row, and the Count check below throws.
                if (globalSymTab.Get(moduleVar).Val is List<int> tmpList)
                    list.Add(tmpList);
                // With one list the product simply yields each value as a one-element row, e.g.
                // [1,2] gives [[1],[2]].
                var listResult = CartesianProduct(list);
                foreach (var x in listResult)
                {
                    if (x.Count != 1)
                        throw new Exception();
                    // Cleared per value so entries left by funcs in the previous pass do not carry
                    // over; only the module variable is present when each func starts.
                    cartesian_dict.Clear();
                    cartesian_dict.Add(moduleVar, x[0].ToString());
                    foreach (var func in context.function())
                        Visit(func);
                }
                // The module variable must be the only entry left, meaning every func popped what
                // it pushed.
                module_stack.Pop();
                if (module_stack.Count != 0)
                    throw new Exception();
            }
            else /// 单工位模式
            {
                string num = context.INT()?.GetText();
                if (null != num)
                {
                    int param = Convert.ToInt32(num);
                    module_stack.Clear();
                    // Pushing _obligate makes single-station states get the INT as their suffix,
                    // e.g. Home_1.
                    module_stack.Push(obligate);
                    /// 笛卡尔积
                    var list = new List<List<int>>();
                    list.Add(new List<int> { param });
                    var listResult = CartesianProduct(list);
                    foreach (var x in listResult)
                    {
                        if (x.Count != 1)
                            throw new Exception();
                        cartesian_dict.Clear();
                        cartesian_dict.Add(obligate, x[0].ToString());
                        foreach (var func in context.function())
                            Visit(func);
                    }
                    module_stack.Pop();
                    if (module_stack.Count != 0)
                        throw new Exception();
                }
                else
                {
                    // No module variable is pushed, so states here get no suffix unless a func
                    // pushes parameters.
                    foreach (var func in context.function())
                        Visit(func);
                }
            }


            return null;
        }

        /// <summary>
        /// 变量缩写(缩写只能代表最后一个参数)
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitAbbreviationStatement([NotNull] CardConfigParser.AbbreviationStatementContext context)
        {
            if (null != context.string_dots())
            {
                var param = Visit(context.string_dots()) as List<string>;
                if (null != param)
                {
                    string id = context.STRING().GetText();
                    if (null != id)
                    {
                        // An abbreviation stands for the whole dotted path; reusing a name throws
                        // instead of overwriting.
                        if (abbrDict.ContainsKey(id))
                        {
                            throw new Exception("缩写不能重名！");
                        }
                        abbrDict[id] = param;
                    }
                }
            }

            return base.VisitAbbreviationStatement(context);
        }

        /// <summary>
        /// 模块
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override object VisitFunc([NotNull] CardConfigParser.FuncContext context)
        {
            List<string> param = null;
            if (null != context.param_list())
            {
                param = Visit(context.param_list()) as List<string>;
            }
            if (null != param)
            {
                /// 压栈
                func_stack = new Stack<string>(module_stack);
                // Parameter names are pushed in order so VisitState's suffix lists module value
                // first, then parameters in declaration order.
                foreach (string id in param)
                    module_stack.Push(id);
                /// 笛卡尔积
                var list = new List<List<int>>();
                foreach (string id in param)
                {
                    // A parameter that is not an int list is skipped, leaving fewer lists than
                    // parameters; every row then fails the Count check below.
                    if (globalSymTab.Get(id).Val is List<int> tmpList)
                        list.Add(tmpList);
                }
                var listResult = CartesianProduct(list);
                foreach (var x in listResult)
                {
                    if (x.Count != param.Count)
                        throw new Exception();
                    for (int ix = 0; ix < param.Count; ix++)
                    {
                        // Values are overwritten for each combination; keys remain after the func
                        // ends, but VisitPlcModules clears them per module value.
                        if (cartesian_dict.ContainsKey(param[ix]))
                            cartesian_dict[param[ix]] = x[ix].ToString();
                        else
                            cartesian_dict.Add(param[ix], x[ix].ToString());
                    }
                    foreach (var statement in context.statement())
                    {
                        /// 先默认值
                        min = Double.MinValue;
                        // Broad defaults are set before every statement so nothing is inherited
                        // from the previous one.
                        max = Double.MaxValue;
                        df = 0;
                        Visit(statement);
                    }
                }
                // Pops exactly as many entries as were pushed, restoring the module level for the
                // next func.
                foreach (string _ in param)
                    module_stack.Pop();
            }
            else
            {
                // Without parameters the statements run once and states get only the module
                // suffix.
                func_stack = new Stack<string>(module_stack);
                foreach (var statement in context.statement())
                {
                    Visit(statement);
                }
            }
            return null;
        }

    }
}
