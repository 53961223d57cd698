/*
 * Walks a CardConfig parse tree and turns axis-control and axis-status module blocks into named
 * CardFunc entries in plc_func. Param statements store integer lists in a symbol table. A module
 * or function that names such params is visited once for each combination of their values. The
 * current name-to-value bindings live in cartesian_dict, and the bound names live in module_stack.
 * State visits build command names suffixed with those values and look them up in the command
 * table of the BuildCMDVisitor passed in, so that table must already hold the suffixed names, and
 * param statements must be visited before the blocks that use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConfigResolver.DataStruct;
using Antlr4.Runtime.Tree;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;

namespace ConfigResolver
{
    class BuildAxisFuncVisitor : CardConfigBaseVisitor<Object>
    {
        /// <summary>
        /// Shared between state visits and VisitFunc. Each State or ExistState resets it to 100 and
        /// may override it, so a function's delay comes from the last such statement it visited.
        /// </summary>
        int delayTime;
        BuildCMDVisitor CmdVisitor;
        /// <summary>
        /// mode, groupName and groupIndex are filled by the attribute visitors while
        /// VisitPlcModules walks a block's attributes.
        /// </summary>
        string mode; 
        string groupName;
        string groupIndex;
        /// <summary>
        /// Maps each param name to the integer list declared for it by VisitParamStatement.
        /// </summary>
        private SymbolTable globalSymTab = new SymbolTable();
        /// <summary>
        /// Names whose current values become suffixes of command and function names. The bottom
        /// entry is the outermost one: the module name, then the function params.
        /// </summary>
        private Stack<String> module_stack = new Stack<string>();
        private Stack<String> func_stack = new Stack<string>();
        /// <summary>
        /// Key under which a module's literal integer index is bound when the block gives a number
        /// instead of a param name.
        /// </summary>
        private string obligate = "_obligate"; 
        /// <summary>
        /// Current binding of each module or param name to the value of the combination being
        /// expanded. Tag lookups and name suffixes read it.
        /// </summary>
        private Dictionary<string, string> cartesian_dict = new Dictionary<string, string>();
        List<string> prev_string_dots;
        /// <summary>
        /// Output: one CardFunc per expanded function, keyed by its name plus value suffixes. Add
        /// throws if the same name is produced twice.
        /// </summary>
        public Dictionary<string,CardFunc> plc_func = new Dictionary<string, CardFunc>();
        /// <summary>
        /// Records every tag name seen by VisitSomeTag, in visit order, duplicates included.
        /// </summary>
        private List<string> tags = new List<string>();
        public BuildAxisFuncVisitor(BuildCMDVisitor cmdVisitor)
        {
            CmdVisitor = cmdVisitor;
        }
        /// <summary>
        /// Enumerates every combination by treating index i as a mixed-radix number, with the first
        /// list varying slowest. For lists [1,2] and [5,6,7], count is 6; at i=4 the first pick is
        /// (4/3)%2=1, giving 2, and the second is (4/1)%3=1, giving 6, so the result is [2,6]. An
        /// empty outer list yields one empty combination, and any empty inner list yields none.
        /// </summary>
        public List<List<T>> CartesianProduct<T>(List<List<T>> lstSplit)
        {
            int count = 1;
            lstSplit.ForEach((item) => count *= item.Count);
            List<List<T>> CartesianIter = new List<List<T>>();
            for (int i = 0; i < count; i++)
            {
                List<T> lstTemp = new List<T>();
                int j = 1;
                // j grows to the product of sizes up to the current list, so count/j is how many
                // consecutive i values share the same pick from that list.
                lstSplit.ForEach(item => { j *= item.Count; lstTemp.Add(item[((i / (count / j)) % item.Count)]); });
                CartesianIter.Add(lstTemp);
            }
            return CartesianIter;
        }
        /// <summary>
        /// Registers a named integer list in the global symbol table so modules and functions can
        /// later expand over it. Returns null and stores nothing if the list did not evaluate to a
        /// List&lt;int&gt;.
        /// </summary>
        public override object VisitParamStatement([NotNull] CardConfigParser.ParamStatementContext context)
        {
            var name = context.STRING().GetText();
            var param_list = Visit(context.int_list());
            if (param_list is List<int>)
            {
                var sym = new Symbol(name, param_list, param_list.GetType().Name, true, ((List<int>)param_list).Count);
                globalSymTab.Put(name, sym);
                return param_list;
            }
            return null;
        }
        /// <summary>
        /// Expands an a-to-b range inclusively and always in ascending order, so 5 to 2 gives
        /// [2,3,4,5] and 3 to 3 gives [3].
        /// </summary>
        public override object VisitIntToInt([NotNull] CardConfigParser.IntToIntContext context)
        {
            if (context.INT().Count() != 2)
            {
                throw new Exception("参数错误");
            }
            int start = Convert.ToInt32(context.INT(0).GetText());
            int end = Convert.ToInt32(context.INT(1).GetText());
            if (start < end)
            {
                List<int> lst = new List<int>(end - start + 1);
                for (int i = 0; i <= (end - start); i++)
                {
                    lst.Add(i + start);
                }
                return lst;
            }
            else
            {
                List<int> lst = new List<int>(start - end + 1);
                for (int i = 0; i <= (start - end); i++)
                {
                    lst.Add(i + end);
                }
                return lst;
            }
        }
        /// <summary>
        /// Left-recursive list rule: builds the earlier part first, then appends this INT in place.
        /// </summary>
        public override object VisitIntList([NotNull] CardConfigParser.IntListContext context)
        {
            var lst = Visit(context.int_list());
            if (lst is List<int>)
            {
                ((List<int>)lst).Add(Convert.ToInt32(context.INT().GetText()));
                return lst;
            }
            return null;
        }
        /// <summary>
        /// Appends an inclusive ascending range to the earlier list. Union drops values already
        /// present and keeps first-seen order, so [1,2] followed by 2 to 4 gives [1,2,3,4].
        /// </summary>
        public override object VisitIntToIntList([NotNull] CardConfigParser.IntToIntListContext context)
        {
            var lst = Visit(context.int_list());
            if (lst is List<int>)
            {
                if (context.INT().Count() != 2)
                {
                    throw new Exception("参数错误");
                }
                int start = Convert.ToInt32(context.INT(0).GetText());
                int end = Convert.ToInt32(context.INT(1).GetText());
                if (start < end)
                {
                    List<int> lst_tmp = new List<int>(end - start + 1);
                    for (int i = 0; i <= (end - start); i++)
                    {
                        lst_tmp.Add(i + start);
                    }
                    lst = ((List<int>)lst).Union(lst_tmp).ToList();
                    return lst;
                }
                else
                {
                    List<int> lst_tmp = new List<int>(start - end + 1);
                    for (int i = 0; i <= (start - end); i++)
                    {
                        lst_tmp.Add(i + end);
                    }
                    lst = ((List<int>)lst).Union(lst_tmp).ToList();
                    return lst;
                }
            }
            return base.VisitIntToIntList(context);
        }
        /// <summary>
        /// Base case of the integer list rules: a one-element list that the recursive rules extend.
        /// </summary>
        public override object VisitSomeInt([NotNull] CardConfigParser.SomeIntContext context)
        {            
            return new List<int>() { Convert.ToInt32(context.INT().GetText()) };
        }
        /// <summary>
        /// The integer here is read by the state visitors as the statement's delay time.
        /// </summary>
        public override object VisitPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context)
        {
            return Convert.ToInt32(context.INT().GetText());
        }
        public override object VisitSingleParam([NotNull] CardConfigParser.SingleParamContext context)
        {
            var paramName = context.STRING().GetText();
            return new List<string>() { paramName };
        }
        /// <summary>
        /// Left-recursive param-name list: appends this name to the list built for the preceding
        /// names.
        /// </summary>
        public override object VisitParamList([NotNull] CardConfigParser.ParamListContext context)
        {
            var lst = Visit(context.param_list());
            if (lst is List<string>)
            {
                ((List<string>)lst).Add(context.STRING().GetText());
                return lst;
            }
            else
            {
                return context.STRING().GetText();
            }
        }
        /// <summary>
        /// Returning null makes VisitFunc take its no-parameter branch.
        /// </summary>
        public override object VisitNoString([NotNull] CardConfigParser.NoStringContext context)
        {
            return null;
        }
        public override object VisitSingleString([NotNull] CardConfigParser.SingleStringContext context)
        {
            var str = context.STRING().GetText();
            return new List<string>() { str };
        }
        /// <summary>
        /// Appends the current bound value of the tag name to the string, so with tag "i" bound to
        /// 3, "axis" becomes "axis3". An unbound tag makes the dictionary lookup throw.
        /// </summary>
        public override object VisitStringWithTag([NotNull] CardConfigParser.StringWithTagContext context)
        {
            var tag = Visit(context.tag()); 
            if (tag is string)
            {
                var tmp_dots_result = new List<string>() { context.STRING().GetText() };
                tmp_dots_result[tmp_dots_result.Count - 1] += cartesian_dict[(string)tag];
                return tmp_dots_result;
            }
            else
                return null;
        }
        /// <summary>
        /// Same as the single-string form, but the bound value is appended to the last segment of
        /// the dotted list.
        /// </summary>
        public override object VisitStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context)
        {
            var dots = Visit(context.string_dots());
            if (dots is List<string>)
            {
                var tag = Visit(context.tag());
                if (tag is string)
                {
                    ((List<string>)dots)[((List<string>)dots).Count - 1] += cartesian_dict[(string)tag];
                    return dots;
                }
            }
            return null;
        }
        public override object VisitStringDotString([NotNull] CardConfigParser.StringDotStringContext context)
        {
            var dots = Visit(context.string_dots());
            if (dots is List<string>)
            {
                var str = context.STRING().ToString();
                ((List<string>)dots).Add(str);
                return dots;
            }
            else
                return null;
        }
        /// <summary>
        /// Concatenates the trailing STRING onto the last dotted segment instead of adding a new
        /// segment.
        /// </summary>
        public override object VisitStringWithString([NotNull] CardConfigParser.StringWithStringContext context)
        {
            var dots = Visit(context.string_dots()); 
            if (dots is List<string>)
            {
                var prop = context.STRING().GetText();
                if (prop != null)
                {
                    ((List<string>)dots)[((List<string>)dots).Count - 1] += prop;
                    return dots;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the tag name for the caller to resolve through cartesian_dict, and records it in
        /// tags.
        /// </summary>
        public override object VisitSomeTag([NotNull] CardConfigParser.SomeTagContext context)
        {
            var tag = context.STRING().GetText();
            tags.Add(tag);
            return tag;
        }
        /// <summary>
        /// Returns the operator's token type so the state visitors can map it to a CardAction.
        /// </summary>
        public override object VisitPattern([NotNull] CardConfigParser.PatternContext context)
        {
            return context.op.Type;
        }
        /// <summary>
        /// Builds a statement whose command name carries one suffix per module_stack entry. Stack
        /// enumeration runs newest first, and each value is prepended, so the outermost value comes
        /// first: with module "m"=3 then param "p"=7, "run" becomes "run_3_7".
        /// </summary>
        public override object VisitState([NotNull] CardConfigParser.StateContext context)
        {
            // Resetting here keeps an earlier statement's delay from carrying into this one when
            // no parameter is given.
            this.delayTime = 100;
            var state = context.STRING().GetText();
            string pattern_state = "";
            foreach (var item in module_stack)
            {
                pattern_state = "_" + cartesian_dict[item] + pattern_state;
            }
            state += pattern_state;
            CardAction action = CardAction.Set;
            if (context.stateparam() != null)
            {
                var param = Visit(context.stateparam());
                if (param is int)
                {
                    this.delayTime = (int)param;
                }
            }
            // Pattern token types map to actions, and any other token falls back to Set.
            switch (Visit(context.pattern()))
            {
                case CardConfigParser.NPPULSE:
                    action = CardAction.PulseOnOffOn;
                    break;
                case CardConfigParser.PNPULSE:
                    action = CardAction.PulseOffOnOff;
                    break;
                case CardConfigParser.PPULSE:
                    action = CardAction.PulseOnOff;
                    break;
                case CardConfigParser.NPULSE:
                    action = CardAction.PulseOffOn;
                    break;
                case CardConfigParser.UP:
                    action = CardAction.Up;
                    break;
                case CardConfigParser.DOWN:
                    action = CardAction.Down;
                    break;
                default:
                    action = CardAction.Set;
                    break;
            }
            var mState = new CardStateMent() { CommandName = state, Action = action };
            return mState;
        }
        /// <summary>
        /// An empty statement becomes the "nop" command. It does not touch delayTime, so an earlier
        /// statement's delay is kept.
        /// </summary>
        public override object VisitNullState([NotNull] CardConfigParser.NullStateContext context)
        {
            var mState = new CardStateMent() { CommandName = "nop", Action = CardAction.Nop };
            return mState;
        }
        /// <summary>
        /// Behaves exactly like VisitState: same suffixing, delay handling and pattern-to-action
        /// mapping.
        /// </summary>
        public override object VisitExistState([NotNull] CardConfigParser.ExistStateContext context)
        {
            this.delayTime = 100;
            var state = context.STRING().GetText();
            string pattern_state = "";
            foreach (var item in module_stack)
            {
                pattern_state = "_" + cartesian_dict[item] + pattern_state;
            }
            state += pattern_state;
            CardAction action = CardAction.Set;
            if (context.stateparam() != null)
            {
                var param = Visit(context.stateparam());
                if (param is int)
                {
                    this.delayTime = (int)param;
                }
            }
            switch (Visit(context.pattern()))
            {
                case CardConfigParser.NPPULSE:
                    action = CardAction.PulseOnOffOn;
                    break;
                case CardConfigParser.PNPULSE:
                    action = CardAction.PulseOffOnOff;
                    break;
                case CardConfigParser.PPULSE:
                    action = CardAction.PulseOnOff;
                    break;
                case CardConfigParser.NPULSE:
                    action = CardAction.PulseOffOn;
                    break;
                case CardConfigParser.UP:
                    action = CardAction.Up;
                    break;
                case CardConfigParser.DOWN:
                    action = CardAction.Down;
                    break;
                default:
                    action = CardAction.Set;
                    break;
            }
            var mState = new CardStateMent() { CommandName = state, Action = action };
            return mState;
        }
        public override object VisitMode([NotNull] CardConfigParser.ModeContext context)
        {
            mode = context.STRING().GetText();
            return base.VisitMode(context);
        }
        public override object VisitGroupName([NotNull] CardConfigParser.GroupNameContext context)
        {
            groupName = context.STRING().GetText();
            return base.VisitGroupName(context);
        }
        public override object VisitGroupIndex([NotNull] CardConfigParser.GroupIndexContext context)
        {
            groupIndex = context.INT().GetText();
            return base.VisitGroupIndex(context);
        }
        /// <summary>
        /// Expands one module block. Its attributes are read first, and blocks whose mode is
        /// neither axiscontrol nor axisstatus (case-insensitive) are skipped. A named module runs
        /// its functions once per value of its declared param list, a numeric module once under the
        /// obligate key, and a bare block once without any module suffix.
        /// </summary>
        public override object VisitPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            // Cleared before reading attributes so values from a previous block cannot leak into
            // the mode check.
            mode = "";
            groupName = "";
            groupIndex = "";
            foreach (var attri in context.attribute())
            {
                Visit(attri);
            }
            if (mode.ToLower() != "axiscontrol"&& mode.ToLower()!= "axisstatus")
            {
                return null;
            }
            prev_string_dots = new List<string>();
            var dots = Visit(context.string_dots());
            if (dots is List<string>)
            {
                
                prev_string_dots.AddRange((List<string>)dots);
               
            }
            var func_name = context.STRING()?.GetText();
            if (func_name != null)
            {
                // The module name is the bottom stack entry, so its value is the first suffix on
                // every name built inside this block.
                module_stack.Clear();
                module_stack.Push(func_name);
                var cartesian_lst = new List<List<int>>();
                // The module name must have been declared by a param statement; its list sets how
                // many times the functions are expanded.
                var param_lst = globalSymTab.Get(func_name).Val as List<int>;
                if (param_lst != null)
                    cartesian_lst.Add(param_lst);
                var cartesian_list = CartesianProduct(cartesian_lst);
                foreach (var param in cartesian_list)
                {
                    // Only one list is passed in, so each combination holds exactly one value.
                    if (param.Count != 1)
                        throw new Exception();
                    // Clearing drops bindings left by the previous value's function params before
                    // binding the module's new value.
                    cartesian_dict.Clear();
                    cartesian_dict.Add(func_name, param[0].ToString());
                    foreach (var func in context.function())
                        Visit(func);
                }
                module_stack.Pop();
                // Each function pops the params it pushed, so only the module entry was left, and
                // the stack must now be empty.
                if (module_stack.Count != 0)
                    throw new Exception();
            }
            else
            {
                var mdl = context.INT()?.GetText();
                if (mdl != null)
                {
                    var index = Convert.ToInt32(mdl);
                    // With a literal index such as 4, every name in the block gets the suffix
                    // "_4".
                    cartesian_dict[obligate] = mdl;
                    module_stack.Clear();
                    module_stack.Push(obligate);
                    var cartesian_lst = new List<List<int>>();
                    
                    cartesian_lst.Add(new List<int>() { index });
                    var cartesian_list = CartesianProduct(cartesian_lst);
                    foreach (var param in cartesian_list)
                    {
                        if (param.Count != 1)
                            throw new Exception();
                        cartesian_dict.Clear();
                        cartesian_dict.Add(obligate, param[0].ToString());
                        foreach (var func in context.function())
                            Visit(func);
                    }
                    module_stack.Pop();
                    if (module_stack.Count != 0)
                        throw new Exception();
                }
                else
                {
                    // No module entry is pushed here, so functions in this block get only their
                    // own param suffixes.
                    foreach (var func in context.function())
                        Visit(func);
                }
            }
            return null;
        }
        /// <summary>
        /// Builds one CardFunc per combination of the function's param values, or a single one when
        /// it has no params. Each function's name and command names get the current module and
        /// param values as suffixes.
        /// </summary>
        public override object VisitFunc([NotNull] CardConfigParser.FuncContext context)
        {
            this.delayTime = 100;
            var func_name = context.STRING().GetText();
            var param_list = Visit(context.param_list());
            if (param_list is List<string>)
            {
                func_stack = new Stack<string>(module_stack);
                foreach (var param in (List<string>)param_list)
                    module_stack.Push(param);

                var cartesian_lst = new List<List<int>>();
                foreach (var param in (List<string>)param_list)
                {
                    // Params without a declared integer list add no list, so the length check
                    // below throws for them.
                    var lst = globalSymTab.Get(param).Val as List<int>;
                    if (lst != null)
                        cartesian_lst.Add(lst);
                }
                var cartesian_list = CartesianProduct(cartesian_lst);
                foreach (var lst in cartesian_list)
                {
                    if (lst.Count != ((List<string>)param_list).Count)
                        throw new Exception();
                    for (var i = 0; i < ((List<string>)param_list).Count; i++)
                    {
                        // Overwrites bindings from the previous combination or the previous
                        // function, so statements see this combination's values.
                        if (cartesian_dict.ContainsKey(((List<string>)param_list)[i]))
                            cartesian_dict[((List<string>)param_list)[i]] = lst[i].ToString();
                        else
                            cartesian_dict.Add(((List<string>)param_list)[i], lst[i].ToString());
                    }
                    var cmd_list = new List<CardCMD>();
                    var act_list = new List<CardAction>();
                    foreach (var stmt in context.statement())
                    {
                        var stateMent = Visit(stmt) as CardStateMent;
                        // The statement's suffixed command name must already exist in the command
                        // visitor's table, otherwise the lookup throws.
                        cmd_list.Add(CmdVisitor.card_cmd[stateMent.CommandName]);
                        act_list.Add(stateMent.Action);
                    }
                    var cardFunc = new CardFunc(cmd_list, act_list){
                        DelayTime = this.delayTime
                    };
                    // With module "m"=2 and param "x" taking [0,1], function "move" yields
                    // "move_2_0" and "move_2_1".
                    string id = "";
                    foreach (var mdl in module_stack)
                    {
                        id = "_" + cartesian_dict[mdl] + id;
                    }
                    func_name = context.STRING().GetText() + id;
                    
                    plc_func.Add(func_name, cardFunc);
                }

                // Pops exactly the params pushed above, restoring the stack to the module entry
                // for the next function.
                foreach (var param in (List<string>)param_list)
                    module_stack.Pop();
            }
            else
            {
                var cmd_list = new List<CardCMD>();
                var act_list = new List<CardAction>();
                foreach (var stmt in context.statement())
                {
                    var stateMent = Visit(stmt) as CardStateMent;
                    cmd_list.Add(CmdVisitor.card_cmd[stateMent.CommandName]);
                    act_list.Add(stateMent.Action);
                }
                var cardFunc = new CardFunc(cmd_list, act_list){
                    DelayTime = this.delayTime
                };
                string id = "";
                foreach (var mdl in module_stack)
                {
                    id = "_" + cartesian_dict[mdl] + id;
                }
                // Only module values suffix the name here, so two parameterless functions with the
                // same name in one module collide in plc_func.
                func_name = func_name + id;
                plc_func.Add(func_name, cardFunc);
            }
            return null;
        }
    }
}
