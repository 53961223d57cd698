/*
 * Walks an ANTLR parse tree of a card configuration and turns it into runtime tables, all keyed by
 * the current card index. The tables are named CardCMD commands and composed CardFunc sequences in
 * CardCommanderDict, per-axis position items in the shared ConfigPos entry, alarm and warning
 * name-to-ID entries in ConfigAlarm, and IO parameters and IO trees in ConfigIODict. Statement
 * visitors run first: they capture property paths as StringDot lists and store integer lists in a
 * symbol table. The module visitors then combine those paths with axis, position or IO indices and
 * ask cardHelper to resolve each leaf into a CardCMD. The captured paths, the card index, the
 * alarm mode and the tree scratch map are instance fields, so a path or param must appear in the
 * source before the module that uses it. A card index statement redirects everything visited after
 * it. Each IO mapping visitor returns a fresh GUID string, and the IO tree visitors gather those
 * GUIDs into hierarchies.
 */
using Antlr4.Runtime.Misc;

using ConfigResolver.DataStruct;

using MwFramework.Device;
using MwFramework.Device.Model;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ConfigResolver {
    /// <summary>
    /// Visitor results are untyped objects, and each rule family returns its own kind. Path rules
    /// return List&lt;StringDot&gt;, integer rules return List&lt;int&gt;, tag rules return a
    /// string, the pattern rule returns a boxed token type, IO mappings return a GUID string, and
    /// IO trees return a Tuple of a name and its child names. Callers test results with as, so a
    /// null from a sub-rule makes the caller return null or skip the item instead of throwing.
    /// </summary>
    class BuildCMDV2Visitor : CardConfigV2BaseVisitor<object> {
        /// <summary>
        /// Each constant copies a parser token type so it can serve as a constant case label. The
        /// IO mapping switches match these labels against the boxed int returned by VisitPattern. A
        /// token type with no constant here matches no case, leaves the parameter null and ends in
        /// a ParserException.
        /// </summary>
        const int PatternByte = CardConfigV2Parser.BYTE_TYPE;
        const int PatternChar = CardConfigV2Parser.CHAR_TYPE;
        const int PatternShort = CardConfigV2Parser.SHORT_TYPE;
        const int PatternInt = CardConfigV2Parser.INT_TYPE;
        const int PatternLong = CardConfigV2Parser.LONG_TYPE;
        const int PatternUShort = CardConfigV2Parser.USHORT_TYPE;
        const int PatternUInt = CardConfigV2Parser.UINT_TYPE;
        const int PatternULong = CardConfigV2Parser.ULONG_TYPE;
        const int PatternDouble = CardConfigV2Parser.DOUBLE_TYPE;
        const int PatternFloat = CardConfigV2Parser.FLOAT_TYPE;
        const int PatternBool = CardConfigV2Parser.BOOL_TYPE;
        /// <summary>
        /// The negated bool type makes the IO visitors call ResolveStateNegBool instead of
        /// ResolveState&lt;bool&gt;. The IO parameter built for it is still a
        /// ConfigIOParam&lt;bool&gt;.
        /// </summary>
        const int PatternNot = CardConfigV2Parser.NEG_BOOL_TYPE;

        /// <summary>
        /// Each path field holds the path captured by its statement and stays null until that
        /// statement is visited. A later statement of the same kind replaces the earlier path. The
        /// module visitors dereference these fields directly, so a module visited without its path
        /// statement fails with a NullReferenceException or, for an empty path, with Last()
        /// throwing.
        /// </summary>
        List<StringDot> cmdStringDot;
        List<StringDot> axisCmdStringDot;
        List<StringDot> axisStateStringDot;
        /// <summary>
        /// The position and velocity paths are split when used. Every element except the last forms
        /// the property path, and the last element's name, with a PosID appended, becomes the leaf.
        /// </summary>
        List<StringDot> axisPosStringDot;
        List<StringDot> axisVelStringDot;
        List<StringDot> axisAccStringDot;
        List<StringDot> axisDecStringDot;
        /// <summary>
        /// The alarm and warning paths are passed whole as the property path. Their last element's
        /// name, with a number appended, is also used as the leaf and as the registered key.
        /// </summary>
        List<StringDot> warningStringDot;
        List<StringDot> alarmStringDot;
        /// <summary>
        /// In the IO paths, the command and state lists carry bool and negated bool values, the
        /// integer list carries int, uint, long, ulong, short, ushort, byte and char, and the float
        /// list carries float and double. In every IO path the last element's name is the prefix to
        /// which an index is appended.
        /// </summary>
        List<StringDot> ioCmdStringDot;
        List<StringDot> ioStateStringDot;
        List<StringDot> ioIntegerStringDot;
        List<StringDot> ioFloatStringDot;
        List<StringDot> ioByteStringDot;
        List<StringDot> ioStringStringDot;

        /// <summary>
        /// Holds the integer lists defined by param statements, by name. VisitPos_modules reads the
        /// AxisID and PosID entries, so both params must be visited before the position module.
        /// </summary>
        SymbolTable globalSymTab = new SymbolTable();

        /// <summary>
        /// Selects the card whose tables are being filled. The constructor sets it and each valid
        /// card index statement replaces it. It keys CardCommanderDict, ConfigIODict and
        /// ConfigPos.ConfigPosDict for everything visited afterwards.
        /// </summary>
        int cardIndex = 0;

        /// <summary>
        /// Holds the output per card index: CmdDict maps names to resolved commands and FuncDict
        /// maps names to composed functions. The first visitor that needs a card's commander
        /// creates it with a "nop" entry mapped to null.
        /// </summary>
        public Dictionary<int, CardCommander> CardCommanderDict = new Dictionary<int, CardCommander>();

        /// <summary>
        /// Holds the IO output per card index: IODict maps each parameter's GUID to its IOParam,
        /// and CmdTreeList holds the trees built from those GUIDs.
        /// </summary>
        public Dictionary<int, ConfigIOV2> ConfigIODict = new Dictionary<int, ConfigIOV2>();

        /// <summary>
        /// When true, position items start with position and velocity 0 and InPosition false, and
        /// their commands are not read during construction. Resolution, setters, triggers and
        /// update handlers are still wired the same way.
        /// </summary>
        public bool TestMode = false;

        /// <summary>
        /// Selects how servo control is built. When false, each axis gets one ServoOnOff_sw command
        /// that is set directly. When true, each axis gets separate ServoOn_sw and ServoOff_sw
        /// commands wrapped in a ServoFunc. In both cases the function is registered as
        /// Servo_{axis}.
        /// </summary>
        bool isServoSeparate;
        ICardHelper cardHelper;
        /// <summary>
        /// cardIndex_ is the starting card and stays in effect until a card index statement changes
        /// it. isServoSeparate_ defaults to the single-toggle servo layout.
        /// </summary>
        public BuildCMDV2Visitor(ICardHelper helper, int cardIndex_, bool isServoSeparate_ = false) {
            cardHelper = helper;
            cardIndex = cardIndex_;
            isServoSeparate = isServoSeparate_;
        }

        /// <summary>
        /// Refers to the current card's entry in the shared ConfigPos.ConfigPosDict.
        /// VisitPos_modules assigns it before visiting its children, and VisitPosCmd reads it. A
        /// position command visited with no module before it therefore meets a null reference.
        /// </summary>
        ConfigPos configPos = null;

        /// <summary>
        /// When true, mappings go to the alarm path and Alarm2ID; when false, they go to the
        /// warning path and Warning2ID. The value carries over from one alarm module to the next
        /// unless a module names a mode, and it starts as true.
        /// </summary>
        bool alarmMode = true;

        /// <summary>
        /// Scratch map from a subtree name to its child names. VisitIOTree fills it while
        /// descending, and VisitIo_modules reads it for one top-level tree and then clears it.
        /// </summary>
        Dictionary<string, List<string>> ioTreeDict = new Dictionary<string, List<string>>();

        /// <summary>
        /// Builds every combination by folding over the input sequences. The fold starts from one
        /// empty sequence, and each input replaces every partial combination with one copy per
        /// item, that item appended. For {1,2} and {7,8} the result is (1,7), (1,8), (2,7), (2,8).
        /// With no inputs the result is one empty sequence, and any empty input makes the whole
        /// result empty. The LINQ query is deferred, so the inputs are read only when the result is
        /// enumerated.
        /// </summary>
        IEnumerable<IEnumerable<T>> CartesianProduct<T>(params IEnumerable<T>[] sequences) {
            IEnumerable<IEnumerable<T>> emptyProduct = new[] { Enumerable.Empty<T>() };
            return sequences.Aggregate(
                emptyProduct,
                (accumulator, sequence) =>
                    from accseq in accumulator
                    from item in sequence
                    select accseq.Concat(new[] { item }));
        }

        /// <summary>
        /// Starts a path with a single plain element holding the STRING text. The dotted rules
        /// append to the list this returns, so a.b.c grows one element at a time from here.
        /// </summary>
        public override object VisitSingleString([NotNull] CardConfigV2Parser.SingleStringContext context) {
            var str = context.STRING().GetText();
            var res = new List<StringDot> {new StringDot {
                    PropertyName = str
                }
            };
            return res;
        }


        /// <summary>
        /// Builds a single path element with an array tag, such as name[tag]: the element is marked
        /// IsArray and the tag text is recorded. If the tag rule yields no string, the whole path
        /// result is null, so the enclosing statement leaves its field unchanged.
        /// </summary>
        public override object VisitStringWithTag([NotNull] CardConfigV2Parser.StringWithTagContext context) {
            var tag = Visit(context.tag()) as string;
            if (tag != null) {
                var str = context.STRING().GetText();
                var res = new List<StringDot> {
                    new StringDot {
                        PropertyName = str,
                        IsArray = true,
                        ArrayTagName = tag
                    }
                };
                return res;
            }
            else
                return null;
        }

        /// <summary>
        /// Handles a tag that follows a dotted path. Instead of tagging the last element, it
        /// appends one more element that has an empty PropertyName, IsArray set and the tag name.
        /// Callers pass only PropertyName values on to cardHelper, so that extra element shows up
        /// as an empty name in the resolved path.
        /// </summary>
        public override object VisitStringDotTag([NotNull] CardConfigV2Parser.StringDotTagContext context) {
            List<StringDot> res;
            // The assignment inside the condition visits the prefix and keeps its list in one
            // step. A missing or failed prefix skips straight to return null.
            if (context.string_dots() != null && (res = Visit(context.string_dots()) as List<StringDot>) != null) {
                var tag = Visit(context.tag()) as string;
                if (tag != null) {
                    res.Add(new StringDot() {
                        IsArray = true,
                        ArrayTagName = tag,
                        PropertyName = ""
                    });
                    return res;
                }
            }

            return null;
        }

        /// <summary>
        /// Tags the last element of an existing path in place, so the element count does not
        /// change. For example, a.b[t] stays two elements long, and b becomes an array element with
        /// tag t.
        /// </summary>
        public override object VisitStringDotsWithTag([NotNull] CardConfigV2Parser.StringDotsWithTagContext context) {
            List<StringDot> res;
            if (context.string_dots() != null && (res = Visit(context.string_dots()) as List<StringDot>) != null) {
                var tag = Visit(context.tag()) as string;
                if (tag != null) {
                    res[res.Count - 1].IsArray = true;
                    res[res.Count - 1].ArrayTagName = tag;
                    return res;
                }
            }

            return null;
        }

        /// <summary>
        /// Appends a plain element to the path built so far. The list returned by the child visit
        /// is extended and returned as is, not copied.
        /// </summary>
        public override object VisitStringDotString([NotNull] CardConfigV2Parser.StringDotStringContext context) {
            var res = Visit(context.string_dots()) as List<StringDot>;
            if (res != null) {
                var str = context.STRING().ToString();
                res.Add(new StringDot {
                    PropertyName = str
                });
                return res;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the raw tag text. The tagged path rules treat any result that is not a string as
        /// failure.
        /// </summary>
        public override object VisitSomeTag([NotNull] CardConfigV2Parser.SomeTagContext context) {
            var str = context.STRING().GetText();
            return str;

        }

        /// <summary>
        /// Evaluates the integer list and stores it under the param name along with the list's CLR
        /// type name ("List`1") and its element count. The list is returned as well. If the list
        /// rule fails, nothing is stored and null is returned.
        /// </summary>
        public override object VisitParamStatement([NotNull] CardConfigV2Parser.ParamStatementContext context) {
            var str = context.STRING().GetText();
            var res = Visit(context.int_list()) as List<int>;
            if (res != null) {
                globalSymTab.Put(str, new Symbol(str, res, res.GetType().Name, true, res.Count));
                return res;
            }
            else
                return null;
        }

        /// <summary>
        /// Expands a range given in either order into ascending, inclusive values. The values 3 and
        /// 5 give [3,4,5] in either order, and 4 with 4 takes the else branch and gives [4]. The
        /// rule must yield exactly two INT tokens, otherwise a generic Exception is thrown.
        /// </summary>
        public override object VisitIntToInt([NotNull] CardConfigV2Parser.IntToIntContext context) {
            if (context.INT().Count() != 2) {
                throw new Exception("参数错误");
            }
            var minInt = Convert.ToInt32(context.INT(0).GetText());
            var maxInt = Convert.ToInt32(context.INT(1).GetText());

            if (minInt < maxInt) {

                // The capacity is the number of values, max - min + 1. The loop offsets from the
                // lower bound, so its last value equals the upper bound: for 3 and 5, i runs 0 to
                // 2 and adds 3, 4, 5.
                var res = new List<int>(maxInt - minInt + 1);
                for (int i = 0; i <= maxInt - minInt; i++) {
                    res.Add(i + minInt);
                }
                return res;
            }
            else {
                // The mirrored branch, used when the first INT is the larger or the two are equal:
                // 5 and 3 give offsets 0 to 2 from 3, so again [3,4,5].
                var res = new List<int>(minInt - maxInt + 1);
                for (int i = 0; i <= minInt - maxInt; i++) {
                    res.Add(i + maxInt);
                }
                return res;
            }
        }

        /// <summary>
        /// Appends one integer to the list built from the preceding items, keeping order and
        /// duplicates. A prefix of [1,2] followed by 2 gives [1,2,2]. A failed prefix yields null.
        /// </summary>
        public override object VisitIntList([NotNull] CardConfigV2Parser.IntListContext context) {
            var res = Visit(context.int_list()) as List<int>;
            if (res != null) {
                res.Add(Convert.ToInt32(context.INT().GetText()));
                return res;
            }
            else return null;
        }

        /// <summary>
        /// Appends a range to the preceding items using Union, which keeps first-occurrence order
        /// and drops duplicates across both lists. A prefix of [1,2] with the range 2 to 4 gives
        /// [1,2,3,4], and a value repeated earlier in the prefix is collapsed too. If the prefix
        /// yields no list, the default child visit result is returned.
        /// </summary>
        public override object VisitIntToIntList([NotNull] CardConfigV2Parser.IntToIntListContext context) {
            var res = Visit(context.int_list()) as List<int>;
            if (res != null) {
                if (context.INT().Count() != 2) {
                    throw new Exception("参数错误");
                }
                var minInt = Convert.ToInt32(context.INT(0).GetText());
                var maxInt = Convert.ToInt32(context.INT(1).GetText());

                if (minInt < maxInt) {

                    var res1 = new List<int>(maxInt - minInt + 1);
                    for (int i = 0; i <= maxInt - minInt; i++) {
                        res1.Add(i + minInt);
                    }
                    // Union builds a new list, so the prefix list object is replaced, not
                    // extended; the result stays ascending within the appended range.
                    res = res.Union(res1).ToList();
                    return res;
                }
                else {
                    var res1 = new List<int>(minInt - maxInt + 1);
                    for (int i = 0; i <= minInt - maxInt; i++) {
                        res1.Add(i + maxInt);
                    }
                    res = res.Union(res1).ToList();
                    return res;
                }
            }
            else return base.VisitIntToIntList(context);
        }

        /// <summary>
        /// Wraps a single integer in a one-element list, so every int_list alternative returns
        /// List&lt;int&gt; and the recursive rules can append to it.
        /// </summary>
        public override object VisitSomeInt([NotNull] CardConfigV2Parser.SomeIntContext context) {
            return new List<int> { Convert.ToInt32(context.INT().GetText()) };
        }

        /// <summary>
        /// Captures the card command path and creates the current card's commander if there is none
        /// yet. It then resolves CMD_Reset from the whole path plus the leaf Reset and stores it,
        /// replacing any earlier CMD_Reset for that card. The base call afterwards runs the default
        /// traversal over the statement's children.
        /// </summary>
        public override object VisitCmdStatement([NotNull] CardConfigV2Parser.CmdStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null) {
                // The commander and its "nop" placeholder are created only when the card has none.
                // CmdDict.Add would throw if "nop" already existed.
                if (!CardCommanderDict.ContainsKey(cardIndex)) {
                    CardCommanderDict[cardIndex] = new CardCommander();
                    CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
                }
                cmdStringDot = new List<StringDot>(stringDots);
                // Only PropertyName values reach cardHelper. Array tags on the captured path are
                // not part of this call.
                var cmdReset = cardHelper.ResolveState<bool>(cmdStringDot.Select(p => p.PropertyName).ToList(), new List<string>() { "Reset" }, "CMD_Reset");
                CardCommanderDict[cardIndex].CmdDict["CMD_Reset"] = cmdReset;

            }

            return base.VisitCmdStatement(context);
        }

        /// <summary>
        /// A card index that does not parse as an int leaves the current card unchanged. A valid
        /// one sends every later statement and module to that card's tables.
        /// </summary>
        public override object VisitCardIndexStatement([NotNull] CardConfigV2Parser.CardIndexStatementContext context) {
            int index;
            if (int.TryParse(context.INT().GetText(), out index)) {
                cardIndex = index;
            }
            return base.VisitCardIndexStatement(context);
        }

        /// <summary>
        /// Sets the axis command path. VisitPos_modules reads it for every per-axis command and for
        /// the PosMove_sw_ triggers, so this statement must come before the position module.
        /// </summary>
        public override object VisitAxisCommandStatement([NotNull] CardConfigV2Parser.AxisCommandStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null) {
                axisCmdStringDot = new List<StringDot>(stringDots);
            }
            return base.VisitAxisCommandStatement(context);
        }

        /// <summary>
        /// Sets the axis state path. VisitPos_modules reads it for actual values, status flags and
        /// the InPosFlag_ states of position items.
        /// </summary>
        public override object VisitAxisStateStatement([NotNull] CardConfigV2Parser.AxisStateStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                axisStateStringDot = new List<StringDot>(stringDots);
            return base.VisitAxisStateStatement(context);
        }

        /// <summary>
        /// Sets the position path. Its last element's name is a prefix to which VisitPos_modules
        /// appends each PosID, and the elements before it are the property path.
        /// </summary>
        public override object VisitAxisMotionPosStatement([NotNull] CardConfigV2Parser.AxisMotionPosStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                axisPosStringDot = new List<StringDot>(stringDots);
            return base.VisitAxisMotionPosStatement(context);
        }

        /// <summary>
        /// Sets the velocity path, split the same way as the position path. The last name plus a
        /// PosID gives each position's velocity leaf.
        /// </summary>
        public override object VisitAxisMotionVelStatement([NotNull] CardConfigV2Parser.AxisMotionVelStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                axisVelStringDot = new List<StringDot>(stringDots);
            return base.VisitAxisMotionVelStatement(context);
        }

        public override object VisitAxisMotionAccStatement([NotNull] CardConfigV2Parser.AxisMotionAccStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                axisAccStringDot = new List<StringDot>(stringDots);
            return base.VisitAxisMotionAccStatement(context);
        }

        public override object VisitAxisMotionDecStatement([NotNull] CardConfigV2Parser.AxisMotionDecStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                axisDecStringDot = new List<StringDot>(stringDots);
            return base.VisitAxisMotionDecStatement(context);
        }

        /// <summary>
        /// Sets the IO command path, which the two-index IO mappings use for bool and negated bool
        /// commands.
        /// </summary>
        public override object VisitIOCommandStatement([NotNull] CardConfigV2Parser.IOCommandStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioCmdStringDot = new List<StringDot>(stringDots);
            return base.VisitIOCommandStatement(context);
        }

        /// <summary>
        /// Sets the IO state path. VisitIOMapping uses it for every type, and the other IO mappings
        /// use it for bool and negated bool states.
        /// </summary>
        public override object VisitIOStateStatement([NotNull] CardConfigV2Parser.IOStateStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioStateStringDot = new List<StringDot>(stringDots);
            return base.VisitIOStateStatement(context);
        }

        /// <summary>
        /// Sets the integer IO path. The mapping visitors use it for int, uint, long, ulong, short,
        /// ushort, byte and char, for both commands and states.
        /// </summary>
        public override object VisitIOIntegerStatement([NotNull] CardConfigV2Parser.IOIntegerStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioIntegerStringDot = new List<StringDot>(stringDots);
            return base.VisitIOIntegerStatement(context);
        }

        /// <summary>
        /// Sets the float IO path, which the command/state mapping visitors use for float and
        /// double. VisitIOMapping reads ioStateStringDot for those types instead.
        /// </summary>
        public override object VisitIOFloatStatement([NotNull] CardConfigV2Parser.IOFloatStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioFloatStringDot = new List<StringDot>(stringDots);
            return base.VisitIOFloatStatement(context);
        }

        public override object VisitIOByteStatement([NotNull] CardConfigV2Parser.IOByteStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioByteStringDot = new List<StringDot>(stringDots);
            return base.VisitIOByteStatement(context);
        }

        public override object VisitIOStringStatement([NotNull] CardConfigV2Parser.IOStringStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                ioStringStringDot = new List<StringDot>(stringDots);
            return base.VisitIOStringStatement(context);
        }

        /// <summary>
        /// Sets the alarm path. Alarm mappings made while alarmMode is true resolve and register
        /// under its last name.
        /// </summary>
        public override object VisitAlarmStatement([NotNull] CardConfigV2Parser.AlarmStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                alarmStringDot = new List<StringDot>(stringDots);
            return base.VisitAlarmStatement(context);
        }

        /// <summary>
        /// Sets the warning path, which alarm mappings use when a module has switched alarmMode to
        /// false.
        /// </summary>
        public override object VisitWarningStatement([NotNull] CardConfigV2Parser.WarningStatementContext context) {
            var stringDots = Visit(context.string_dots()) as List<StringDot>;
            if (stringDots != null)
                warningStringDot = new List<StringDot>(stringDots);
            return base.VisitWarningStatement(context);
        }

        /// <summary>
        /// Builds, for the current card, the commands and functions of every AxisID, then one
        /// AxisPosItem per axis slot and PosID. Both AxisID and PosID must have been defined by
        /// param statements, otherwise an Exception is thrown. Command keys are the leaf role plus
        /// the axis ID; for axis 2, Vel is stored as Velocity_2. A function pairs a list of
        /// commands with a list of actions by position.
        /// </summary>
        public override object VisitPos_modules([NotNull] CardConfigV2Parser.Pos_modulesContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            // ConfigPos.ConfigPosDict is static and shared, so an entry that already exists for
            // this card is reused with the item lists it already holds. The second argument of a
            // new entry is 0.
            if (!ConfigPos.ConfigPosDict.ContainsKey(cardIndex)) {
                ConfigPos.ConfigPosDict[cardIndex] = new ConfigPos(cardIndex, 0);
            }

            configPos = ConfigPos.ConfigPosDict[cardIndex];


            // Because of the null-conditional Get and the as cast, an unknown name and a value
            // that is not List<int> are both reported as undefined.
            var axisIDList = globalSymTab.Get("AxisID")?.Val as List<int>;
            if (axisIDList == null) {
                throw new Exception("Axis ID Undefined");
            }

            var posIDList = globalSymTab.Get("PosID")?.Val as List<int>;
            if (posIDList == null) {
                throw new Exception("Pos ID Undefined");
            }
            // cmd is reused for every resolution. Each result is stored under its key before the
            // next call overwrites the variable.
            CardCMD cmd = null;
            foreach (var axisID in axisIDList) {

                // Each ResolveArrState call passes the axis command path names, the axis ID as
                // array index, the leaf name, and the key under which the command is stored. Those
                // keys are what the FuncDict entries below look up.
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Home_sw" }, $"GoHome_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"GoHome_{axisID}"] = cmd;

                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "JogVel" }, $"JogVelocity_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"JogVelocity_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "JogAccDec" }, $"JogAccelerate_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"JogAccelerate_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "JogFwd_sw" }, $"JogPositiveTrigger_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"JogPositiveTrigger_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "JogBwd_sw" }, $"JogNegativeTrigger_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"JogNegativeTrigger_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Stop_sw" }, $"Stop_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Stop_{axisID}"] = cmd;


                // Destination (from AbsPos) and Distance (from IncPos) are the only targets that
                // differ between absolute and relative moves. Velocity, acceleration, deceleration
                // and jerk are shared by both.
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "AbsPos" }, $"Destination_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Destination_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Vel" }, $"Velocity_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Velocity_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Acc" }, $"Acceleration_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Acceleration_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Dec" }, $"Deceleration_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Deceleration_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Jerk" }, $"Jerk_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Jerk_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "AbsMove_sw" }, $"AbsoluteTrigger_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"AbsoluteTrigger_{axisID}"] = cmd;//用作绝对移动要复位标志，自复位

                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "IncPos" }, $"Distance_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Distance_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "IncMove_sw" }, $"RelativeTrigger_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"RelativeTrigger_{axisID}"] = cmd;
                // When false, one toggle per axis is resolved and stored as Servo_{axis}. When
                // true, separate on and off commands are stored as ServoOn_{axis} and
                // ServoOff_{axis}, and ServoFunc pulses one of them.
                if (!isServoSeparate) {
                    cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoOnOff_sw" }, $"Servo_{axisID}");
                    CardCommanderDict[cardIndex].CmdDict[$"Servo_{axisID}"] = cmd;
                }

                else {
                    // The as cast turns any result that is not CardCMD<bool> into null, and that
                    // null is what CmdDict then stores for the key.
                    var servoOn = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoOn_sw" }, $"ServoOn_{axisID}") as CardCMD<bool>;
                    CardCommanderDict[cardIndex].CmdDict[$"ServoOn_{axisID}"] = servoOn;
                    var servoOff = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoOff_sw" }, $"ServoOff_{axisID}") as CardCMD<bool>;
                    CardCommanderDict[cardIndex].CmdDict[$"ServoOff_{axisID}"] = servoOff;
                }

                // Soft limits: SoftLimBwd is stored as MelPosition and SoftLimFwd as PelPosition.
                // The SoftMel and SoftPel functions set them.
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "SoftLimBwd" }, $"MelPosition_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"MelPosition_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "SoftLimFwd" }, $"PelPosition_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"PelPosition_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Reset_sw" }, $"Reset_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Reset_{axisID}"] = cmd;//清除错误

                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Stop_sw" }, $"Stop_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Stop_{axisID}"] = cmd;//急停
                cmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "MoveDone" }, $"MoveDone_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"MoveDone_{axisID}"] = cmd;//运动完成


                // State commands use the axis state path. ActPos, ActVel and ActTrq are read as
                // float and ErrCode as long.
                cmd = cardHelper.ResolveArrState<float>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ActPos" }, $"ActualPosition_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"ActualPosition_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ActVel" }, $"ActualVelocity_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"ActualVelocity_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<float>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ActTrq" }, $"ActualForce_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"ActualForce_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<long>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ErrCode" }, $"ErrorCode_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"ErrorCode_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoOn" }, $"IsServo_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"IsServo_{axisID}"] = cmd;//伺服使能状态
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "MoveAble" }, $"CanMove_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"CanMove_{axisID}"] = cmd;//可以运行
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Homed" }, $"HomeFinished_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"HomeFinished_{axisID}"] = cmd;//回原点完成          
                // The ServoOn leaf is resolved a second time here under the CanControl key, so
                // IsServo_ and CanControl_ refer to the same state under two names.
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoOn" }, $"CanControl_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"CanControl_{axisID}"] = cmd;//可以控制
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "ServoFault" }, $"Exceptional_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Exceptional_{axisID}"] = cmd;//处于Fault状态
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "PLS" }, $"PEL_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"PEL_{axisID}"] = cmd;//碰到正限位
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "NLS" }, $"MEL_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"MEL_{axisID}"] = cmd;//碰到负限位
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Homing" }, $"Homing_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Homing_{axisID}"] = cmd;
                // Stillness_ is keyed to the Moving leaf as it stands; no negation is applied
                // here.
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "Moving" }, $"Stillness_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"Stillness_{axisID}"] = cmd;
                cmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), axisID, new List<string> { "MoveDoneFlag" }, $"MoveDoneFlag_{axisID}");
                CardCommanderDict[cardIndex].CmdDict[$"MoveDoneFlag_{axisID}"] = cmd;

                // Each function looks up its commands in CmdDict, and every key used was stored
                // earlier in the same iteration; the dictionary indexer would throw on a missing
                // key. Home has two steps: a Nop on a null command, then a PulseOnOff on GoHome.
                CardCommanderDict[cardIndex].FuncDict[$"Home_{axisID}"] = new CardFunc(new List<CardCMD> { null, CardCommanderDict[cardIndex].CmdDict[$"GoHome_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.Nop, CardAction.PulseOnOff });
                // A jog start sets velocity and acceleration, then raises the direction trigger
                // with Up. The matching stop function keeps the same three-step layout, with Nop
                // on null placeholders, and only lowers that trigger with Down.
                CardCommanderDict[cardIndex].FuncDict[$"JogPositive_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"JogVelocity_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogAccelerate_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogPositiveTrigger_{axisID}"] },
                                                                                                        new List<CardAction> { CardAction.Set, CardAction.Set, CardAction.Up });
                CardCommanderDict[cardIndex].FuncDict[$"JogPositiveStop_{axisID}"] = new CardFunc(new List<CardCMD> { null, null, CardCommanderDict[cardIndex].CmdDict[$"JogPositiveTrigger_{axisID}"] },
                                                                                                            new List<CardAction> { CardAction.Nop, CardAction.Nop, CardAction.Down });

                CardCommanderDict[cardIndex].FuncDict[$"JogNegative_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"JogVelocity_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogAccelerate_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogNegativeTrigger_{axisID}"] },
                                                                                                        new List<CardAction> { CardAction.Set, CardAction.Set, CardAction.Up });
                CardCommanderDict[cardIndex].FuncDict[$"JogNegativeStop_{axisID}"] = new CardFunc(new List<CardCMD> { null, null, CardCommanderDict[cardIndex].CmdDict[$"JogNegativeTrigger_{axisID}"] },
                                                                                                            new List<CardAction> { CardAction.Nop, CardAction.Nop, CardAction.Down });
                // JogStop sets velocity and acceleration again and lowers both direction triggers,
                // so one function stops a jog in either direction.
                CardCommanderDict[cardIndex].FuncDict[$"JogStop_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"JogVelocity_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogAccelerate_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogNegativeTrigger_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"JogPositiveTrigger_{axisID}"] },
                                                                                                        new List<CardAction> { CardAction.Set, CardAction.Set, CardAction.Down, CardAction.Down });


                // An absolute move sets five motion values and then pulses AbsoluteTrigger. The
                // action list has the same six entries, matched to the commands by position;
                // adding a command requires adding its action at the same index.
                CardCommanderDict[cardIndex].FuncDict[$"AbsoluteMove_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"Destination_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Velocity_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Acceleration_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Deceleration_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Jerk_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"AbsoluteTrigger_{axisID}"] },
                                                                                                new List<CardAction> { CardAction.Set, CardAction.Set, CardAction.Set, CardAction.Set, CardAction.Set, CardAction.PulseOnOff});

                CardCommanderDict[cardIndex].FuncDict[$"RelativeMove_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"Distance_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Velocity_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Acceleration_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Deceleration_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"Jerk_{axisID}"],
                                                                                                        CardCommanderDict[cardIndex].CmdDict[$"RelativeTrigger_{axisID}"] },
                                                                                                new List<CardAction> { CardAction.Set, CardAction.Set, CardAction.Set, CardAction.Set, CardAction.Set, CardAction.PulseOnOff });
                // The function key Servo_{axis} is the same in both branches. The separate form
                // uses ServoFunc, whose single bool argument chooses which command to pulse.
                if (!isServoSeparate) {
                    CardCommanderDict[cardIndex].FuncDict[$"Servo_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"Servo_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.Set });
                }
                else {
                    CardCommanderDict[cardIndex].FuncDict[$"Servo_{axisID}"] = new ServoFunc(CardCommanderDict[cardIndex].CmdDict[$"ServoOn_{axisID}"],
                                                                                            CardCommanderDict[cardIndex].CmdDict[$"ServoOff_{axisID}"]);
                }
                // SoftMel, SoftPel and Reset each set one stored command with a Set action.
                CardCommanderDict[cardIndex].FuncDict[$"SoftMel_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"MelPosition_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.Set });
                CardCommanderDict[cardIndex].FuncDict[$"SoftPel_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"PelPosition_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.Set });
                CardCommanderDict[cardIndex].FuncDict[$"Reset_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"Reset_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.Set });
                // StopMove pulses the Stop command and also lowers both jog triggers in the same
                // call.
                CardCommanderDict[cardIndex].FuncDict[$"StopMove_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"Stop_{axisID}"],
                                                                                                                    CardCommanderDict[cardIndex].CmdDict[$"JogNegativeTrigger_{axisID}"],
                                                                                                                    CardCommanderDict[cardIndex].CmdDict[$"JogPositiveTrigger_{axisID}"] },
                                                                                                            new List<CardAction> { CardAction.PulseOnOff, CardAction.Down, CardAction.Down });
                // SetMoveDone pulses the MoveDone command resolved from the axis command path.
                CardCommanderDict[cardIndex].FuncDict[$"SetMoveDone_{axisID}"] = new CardFunc(new List<CardCMD> { CardCommanderDict[cardIndex].CmdDict[$"MoveDone_{axisID}"] },
                                                                                    new List<CardAction> { CardAction.PulseOnOff });
            }
            
            // Pads the position table so there is a list for every index up to the largest AxisID.
            // For AxisID [0, 2] the table ends with three lists, at indices 0, 1 and 2. An empty
            // AxisID list makes Max() throw InvalidOperationException here.
            while(configPos.PosItemList.Count < axisIDList.Max() + 1) {
                configPos.PosItemList.Add(new List<AxisPosItem>());
            }

            // Loops over every slot, including padding slots for indices that are not in AxisID
            // (index 1 in the example above), so positions are resolved and items appended for
            // those too. id is the slot's index as IndexOf finds it.
            foreach (var axisItems in configPos.PosItemList) {
                var id = configPos.PosItemList.IndexOf(axisItems);
                foreach (var posID in posIDList) {
                    // The path is every element of the position path except the last. The leaf is
                    // the last name plus the PosID: last name P with PosID 3 gives P3. The empty
                    // string is passed as the command name, and the command is reachable only
                    // through the item's delegates and handlers.
                    var positionCmd = cardHelper.ResolveArrState<double>(axisPosStringDot.Take(axisPosStringDot.Count - 1).Select(p => p.PropertyName).ToList(), id, 
                                                                    new List<string> { axisPosStringDot.Last().PropertyName + posID }, "");
                    var velocityCmd = cardHelper.ResolveArrState<double>(axisVelStringDot.Take(axisVelStringDot.Count - 1).Select(p => p.PropertyName).ToList(), id, 
                                                                    new List<string> { axisVelStringDot.Last().PropertyName + posID }, "");
                    // Trigger and state leaves use fixed prefixes on the whole axis command and
                    // state paths, giving PosMove_sw_3 and InPosFlag_3 for PosID 3.
                    var triggerCmd = cardHelper.ResolveArrState<bool>(axisCmdStringDot.Select(p => p.PropertyName).ToList(), id, 
                                                                    new List<string> { $"PosMove_sw_{posID}" }, "");
                    var stateCmd = cardHelper.ResolveArrState<bool>(axisStateStringDot.Select(p => p.PropertyName).ToList(), id, 
                                                                    new List<string> { $"InPosFlag_{posID}" }, "");
                    // Position and Velocity are read as float from commands resolved as double. In
                    // TestMode they start at 0, and InPosition starts false without reading the
                    // state command.
                    var item = new AxisPosItem {
                        Position = TestMode ? 0 : positionCmd.Get<float>(),
                        Velocity = TestMode ? 0 : velocityCmd.Get<float>(),
                        InPosition = !TestMode && stateCmd.Get<bool>(),
                        SetPosition = positionCmd.Set<float>,
                        SetVelocity = velocityCmd.Set<float>,
                        TriggerPosition = () => {
                            triggerCmd.TrySet<bool>(true);
                            triggerCmd.Delay(50);
                            triggerCmd.TrySet<bool>(false);
                        }
                    };

                    // The update handlers keep the item in step with later value changes. Each
                    // lambda captures that iteration's item and command, so every handler updates
                    // only its own item.
                    positionCmd.UpdateEvent += (s, e) => item.Position = positionCmd.Get<float>();
                    velocityCmd.UpdateEvent += (s, e) => item.Velocity = velocityCmd.Get<float>();
                    stateCmd.UpdateEvent += (s, e) => item.InPosition = stateCmd.Get<bool>();

                    // Items are appended in PosID list order. VisitPosCmd indexes by this order,
                    // not by PosID value.
                    axisItems.Add(item);
                }
            }

            // The base traversal runs last, after configPos is assigned and its items are filled,
            // so position commands among the module's children find their items.
            var res = base.VisitPos_modules(context);
            return res;
        }

        /// <summary>
        /// Configures one existing position item: its visibility, its name with quotes stripped,
        /// and optionally six limit and default values. The first INT is the slot index in the
        /// position table. The second is the item's index within that slot, which equals the PosID
        /// value only when PosID runs 0, 1, 2 without gaps. With PosID [1,2,3], an index of 0
        /// selects the item built for PosID 1.
        /// </summary>
        public override object VisitPosCmd([NotNull] CardConfigV2Parser.PosCmdContext context) {
            var axisID = Convert.ToInt32(context.INT()[0].GetText());
            var posID = Convert.ToInt32(context.INT()[1].GetText());
            // Both indices must fall inside the table built by the module. An index that is too
            // large throws a ParserException.
            if (configPos.PosItemList.Count() < axisID + 1 ||
                configPos.PosItemList[axisID].Count() < posID + 1)
                throw new ParserException("点位数组超出界限");
            var item = configPos.PosItemList[axisID][posID];
            //配方名实际对应visible
            if (context.boolResult !=null)
            {
                // Without a boolean token the item is made visible. A token that is neither True
                // nor False leaves IsVisible as it was.
                if (context.boolResult.Type == CardConfigV2Lexer.True)
                {
                    item.IsVisible = true;
                }
                else if (context.boolResult.Type == CardConfigV2Lexer.False)
                {
                    item.IsVisible = false;
                }
            }
            else
            {
                item.IsVisible = true;
            }
            
            // Replace removes every double quote in the text, including any inside the name, not
            // just the enclosing pair.
            item.Name = context.CODESTRING().GetText().Replace("\"", "");
            // When DOUBLE tokens are present, six are expected, in this order: minimum, maximum
            // and default position, then minimum, maximum and default velocity. Fewer than six
            // makes the array index throw, and the values are parsed with the current culture's
            // double.Parse.
            if (context.DOUBLE() != null && context.DOUBLE().Length != 0) {
                item.MinPosition = double.Parse(context.DOUBLE()[0].GetText());
                item.MaxPosition = double.Parse(context.DOUBLE()[1].GetText());
                item.DefaultPosition = double.Parse(context.DOUBLE()[2].GetText());
                item.MinVelocity = double.Parse(context.DOUBLE()[3].GetText());
                item.MaxVelocity = double.Parse(context.DOUBLE()[4].GetText());
                item.DefaultVelocity = double.Parse(context.DOUBLE()[5].GetText());
            }
            return base.VisitPosCmd(context);
        }

        /// <summary>
        /// Sets alarmMode from the optional mode token, then visits each alarm command in order.
        /// The mode applies to this module's mappings and stays in effect for later modules that
        /// give no mode.
        /// </summary>
        public override object VisitAlarm_modules([NotNull] CardConfigV2Parser.Alarm_modulesContext context) {
            if (context.alarmMode != null) {
                if (context.alarmMode.Type == CardConfigV2Lexer.Warning) {
                    alarmMode = false;
                }
                else if (context.alarmMode.Type == CardConfigV2Lexer.Alarm) {
                    alarmMode = true;
                }
            }
            // Only alarm_cmd children are visited and null is returned, so the default traversal
            // of the module's other children does not happen.
            foreach (var item in context.alarm_cmd()) {

                Visit(item);
            }
            return null;
        }

        /// <summary>
        /// Maps an inclusive source range of alarm or warning leaves onto an inclusive target range
        /// of keys and IDs. Four INT tokens are read, in the order source start, source end, target
        /// start, target end.
        /// </summary>
        public override object VisitAlarmMapping([NotNull] CardConfigV2Parser.AlarmMappingContext context) {
            try {
                var srcStartid = Convert.ToInt32(context.INT()[0].GetText());
                var srcEndid = Convert.ToInt32(context.INT()[1].GetText());
                var tarStartid = Convert.ToInt32(context.INT()[2].GetText());
                var tarEndid = Convert.ToInt32(context.INT()[3].GetText());

                // The mapping is applied only when both ranges strictly ascend and have the same
                // span; otherwise nothing is mapped and no error is raised. Source 10 to 12 with
                // target 0 to 2 passes (span 2 each). Source 5 to 5 with target 7 to 7 maps
                // nothing, because neither end is greater than its start.
                if (tarEndid > tarStartid && srcEndid > srcStartid && tarEndid - tarStartid == srcEndid - srcStartid) {

                    // The ranges are inclusive, so the count is end - start + 1: 10 to 12 gives 3
                    // iterations.
                    int length = srcEndid - srcStartid + 1;
                    for (int i = 0; i < length; i++) {
                        if (alarmMode) {
                            // For i = 0 with an alarm path whose last name is E, the leaf E10 is
                            // resolved on the whole alarm path. The command is stored in CmdDict
                            // as E0, and E0 is registered in Alarm2ID with ID 0.
                            var cmd = cardHelper.ResolveState<double>(alarmStringDot.Select(p => p.PropertyName).ToList(), new List<string> { $"{alarmStringDot.Last().PropertyName}{srcStartid + i}" }, $"{alarmStringDot.Last().PropertyName}{tarStartid + i}");
                            CardCommanderDict[cardIndex].CmdDict[$"{alarmStringDot.Last().PropertyName}{tarStartid + i}"] = cmd;
                            ConfigAlarm.GetInstance().Alarm2ID.Add($"{alarmStringDot.Last().PropertyName}{tarStartid + i}", tarStartid + i);
                        }
                        else {
                            // The warning branch follows the same steps with the warning path, its
                            // last name, and Warning2ID.
                            var cmd = cardHelper.ResolveState<double>(warningStringDot.Select(p => p.PropertyName).ToList(), new List<string> { $"{warningStringDot.Last().PropertyName}{srcStartid + i}" }, $"{warningStringDot.Last().PropertyName}{tarStartid + i}");
                            CardCommanderDict[cardIndex].CmdDict[$"{warningStringDot.Last().PropertyName}{tarStartid + i}"] = cmd;
                            ConfigAlarm.GetInstance().Warning2ID.Add($"{warningStringDot.Last().PropertyName}{tarStartid + i}", tarStartid + i);
                        }
                    }
                }
            }
            catch (Exception e) {
                // Any failure inside the try is rethrown as a ParserException with the original as
                // inner exception. That includes a bad integer, fewer than four INT tokens, and a
                // card with no CardCommander, for which the dictionary indexer throws.
                throw new ParserException("报警映射错误", e);
            }
            return base.VisitAlarmMapping(context);
        }


        /// <summary>
        /// Maps one source leaf to one target key without a range check and without wrapping
        /// errors. With alarmMode true and last name E, source 3 and target 20 resolve leaf E3,
        /// store it as E20, and register E20 with ID 20.
        /// </summary>
        public override object VisitAlarmSingleMapping([NotNull] CardConfigV2Parser.AlarmSingleMappingContext context) {
            var srcid = Convert.ToInt32(context.INT()[0].GetText());
            var tarid = Convert.ToInt32(context.INT()[1].GetText());
            if (alarmMode) {
                var cmd = cardHelper.ResolveState<double>(alarmStringDot.Select(p => p.PropertyName).ToList(), new List<string> { $"{alarmStringDot.Last().PropertyName}{srcid}" }, $"{alarmStringDot.Last().PropertyName}{tarid}");
                CardCommanderDict[cardIndex].CmdDict[$"{alarmStringDot.Last().PropertyName}{tarid}"] = cmd;

                ConfigAlarm.GetInstance().Alarm2ID.Add($"{alarmStringDot.Last().PropertyName}{tarid}", tarid);
            }
            else {
                var cmd = cardHelper.ResolveState<double>(warningStringDot.Select(p => p.PropertyName).ToList(), new List<string> { $"{warningStringDot.Last().PropertyName}{srcid}" }, $"{warningStringDot.Last().PropertyName}{tarid}");
                CardCommanderDict[cardIndex].CmdDict[$"{warningStringDot.Last().PropertyName}{tarid}"] = cmd;
                ConfigAlarm.GetInstance().Warning2ID.Add($"{warningStringDot.Last().PropertyName}{tarid}", tarid);
            }

            return base.VisitAlarmSingleMapping(context);
        }


        /// <summary>
        /// Returns the type-keyword token's type as a boxed int. The IO mapping switches compare it
        /// with the Pattern constants.
        /// </summary>
        public override object VisitPattern([NotNull] CardConfigV2Parser.PatternContext context) {
            return context.op.Type;
        }

        /// <summary>
        /// Defines one state-only IO for the current card and returns its GUID. The value's type
        /// comes from the pattern, and the command is resolved at the given index on the IO state
        /// path. The commander and the ConfigIOV2 entry for the card are created on first use.
        /// </summary>
        public override object VisitIOMapping([NotNull] CardConfigV2Parser.IOMappingContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            // pattern is a boxed int. The switch matches it against the constant cases, and no
            // case matches any other token type.
            var pattern = Visit(context.pattern());
            // The first CODESTRING is the IO name with every double quote removed. An optional
            // second one is the feature text; without it the feature is the empty string.
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            var index = Convert.ToInt32(context.INT().GetText());

            // Two separate GUIDs are used. guid identifies the parameter in IODict and in its
            // IOContent and is returned to the tree visitors. cmdName is the CmdDict key, so IO
            // names from the source never clash with other CmdDict keys.
            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            CardCMD cmd = null;
            IOParam parameter = null;
            switch (pattern) {
                case PatternDouble:
                    // All types here resolve on the IO state path: every element but the last is
                    // the path, and the last name plus the index is the leaf. A last name X with
                    // index 4 gives X4. The command's Name is the IO name.
                    cmd = cardHelper.ResolveState<double>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    // cmdName is passed as both the command name and the state name because one
                    // command serves both roles. The parameter wraps that command, and its IOType
                    // is state.
                    parameter = new ConfigIOParam<double>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<float>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<int>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<uint>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<long>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<ulong>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<bool>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternNot:
                    // The negated bool case resolves through ResolveStateNegBool on the same state
                    // path and is stored as a plain bool parameter.
                    cmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<bool>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<byte>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                // The char case resolves ResolveState<char> on the state path, the same way as the
                // integer cases here.
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<char>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<ushort>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{index}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    parameter = new ConfigIOParam<short>(cardIndex, cmdName, cmdName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
            }

            // parameter is null only when no case matched, so an unsupported type ends in
            // ParserException. CmdDict is then left untouched, since every case resolves and
            // stores together.
            if (parameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = parameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }


        /// <summary>
        /// Defines an IO with separate command and state values, each at its own integer index, and
        /// returns its GUID. The path depends on the type: float and double use the float path for
        /// both, the integer kinds plus byte and char use the integer path for both, and bool and
        /// negated bool take the command from the IO command path and the state from the IO state
        /// path.
        /// </summary>
        public override object VisitIOWithStateMapping([NotNull] CardConfigV2Parser.IOWithStateMappingContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            var pattern = Visit(context.pattern());
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            // The first INT is the command index and the second is the state index; both are
            // appended to the same prefix except in the bool cases.
            var indexCmd = Convert.ToInt32(context.INT()[0].GetText());
            var indexState = Convert.ToInt32(context.INT()[1].GetText());

            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            // Three GUIDs are created: one for the parameter, and one CmdDict key each for the
            // command and the state.
            var stateName = Guid.NewGuid().ToString();

            CardCMD cmd = null;
            CardCMD stateCmd = null;
            IOParam stateParameter = null;
            switch (pattern) {
                case PatternDouble:
                    // For float-type IOs, the command and state both resolve on the float path. A
                    // last name F with command index 1 and state index 2 gives leaves F1 and F2.
                    cmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    // The parameter receives both CmdDict keys but wraps the state command object.
                    // IOType is control, unlike the state-only mappings.
                    stateParameter = new ConfigIOParam<double>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<float>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<int>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<uint>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<long>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ulong>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                // The negated bool case negates both command and state through ResolveStateNegBool
                // on the same two paths as bool.
                case PatternNot:
                    cmd = cardHelper.ResolveStateNegBool(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateCmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateCmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;

                    stateParameter = new ConfigIOParam<byte>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateCmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;

                    stateParameter = new ConfigIOParam<char>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ushort>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<short>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
            }

            // The GUID is returned only after the parameter is stored. A type with no case throws
            // before IODict changes, although a new commander or ConfigIOV2 entry may already have
            // been created for the card.
            if (stateParameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = stateParameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }
        /// <summary>
        /// Same layout as the two-integer mapping, but both indices are taken as raw STRING text.
        /// The leaf suffix can therefore be any identifier, not only a number.
        /// </summary>
        public override object VisitIONewWithStateMapping([NotNull] CardConfigV2Parser.IONewWithStateMappingContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            var pattern = Visit(context.pattern());
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            // The STRING text is appended to the prefix unchanged: prefix X with A1 gives XA1, and
            // with 07 it gives X07 rather than X7.
            var indexCmd = context.STRING()[0].GetText();
            var indexState = context.STRING()[1].GetText();

            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            var stateName = Guid.NewGuid().ToString();

            CardCMD cmd = null;
            CardCMD stateCmd = null;
            IOParam stateParameter = null;
            switch (pattern) {
                // Float and double here resolve both command and state on the float path, the same
                // as in the integer-index mapping.
                case PatternDouble:
                    cmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<double>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<float>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<int>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<uint>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<long>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ulong>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                // Bool again takes its command from the IO command path and its state from the IO
                // state path, each with its STRING suffix.
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternNot:
                    cmd = cardHelper.ResolveStateNegBool(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<byte>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<char>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ushort>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<short>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
            }

            // An unmatched type ends in ParserException, as in the other mapping visitors.
            if (stateParameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = stateParameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }

        /// <summary>
        /// Defines a state-only IO whose single index is STRING text, on the typed path instead of
        /// only the state path. Float and double use the float path, bool and negated bool use the
        /// IO state path, and the other kinds use the integer path. It returns the GUID.
        /// </summary>
        public override object VisitIONewWithStateMapping2([NotNull] CardConfigV2Parser.IONewWithStateMapping2Context context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            var pattern = Visit(context.pattern());
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            var indexState = context.STRING().GetText();

            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            // The state name reuses the command key because only one command is resolved, so both
            // roles in the parameter point at the same CmdDict entry.
            var stateName = cmdName;

            CardCMD cmd = null;
            IOParam stateParameter = null;
            switch (pattern) {
                case PatternDouble:
                    // With float prefix F and text index T1, the leaf is FT1. The resolved command
                    // is both stored and wrapped by the parameter.
                    cmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    // IOType is state, matching VisitIOMapping, even though the resolving path
                    // follows the type.
                    stateParameter = new ConfigIOParam<double>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateParameter = new ConfigIOParam<float>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<int>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<uint>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<long>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateParameter = new ConfigIOParam<ulong>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                // Bool reads from the IO state path here, not the IO command path, because this
                // mapping has no command side.
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternNot:
                    cmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<byte>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<char>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<ushort>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;

                    stateParameter = new ConfigIOParam<short>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.state,
                        Guid = guid

                    }, cmd);
                    break;
            }

            if (stateParameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = stateParameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }

        /// <summary>
        /// Command/state mapping whose command index is STRING text and whose state index is an
        /// integer. Paths and types are chosen as in the other command/state mappings, and the GUID
        /// is returned.
        /// </summary>
        public override object VisitIONew2WithStateMapping([NotNull] CardConfigV2Parser.IONew2WithStateMappingContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            var pattern = Visit(context.pattern());
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            // indexCmd keeps the raw text and indexState is parsed, so a non-numeric state token
            // makes Convert.ToInt32 throw.
            var indexCmd = context.STRING().GetText();
            var indexState = Convert.ToInt32(context.INT().GetText());

            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            var stateName = Guid.NewGuid().ToString();

            CardCMD cmd = null;
            CardCMD stateCmd = null;
            IOParam stateParameter = null;
            switch (pattern) {
                case PatternDouble:
                    // Prefix F with command text C2 and state index 4 gives leaves FC2 and F4.
                    cmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<double>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<float>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<int>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<uint>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<long>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ulong>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                // Bool puts the text-suffixed command on the IO command path and the
                // integer-suffixed state on the IO state path.
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternNot:
                    cmd = cardHelper.ResolveStateNegBool(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<byte>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<char>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ushort>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<short>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
            }

            if (stateParameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = stateParameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }

        /// <summary>
        /// Mirror of the previous mapping: the command index is an integer and the state index is
        /// STRING text. Everything else, including path choice and IOType control, is the same.
        /// </summary>
        public override object VisitIONew3WithStateMapping([NotNull] CardConfigV2Parser.IONew3WithStateMappingContext context) {
            if (!CardCommanderDict.ContainsKey(cardIndex)) {
                CardCommanderDict[cardIndex] = new CardCommander();
                CardCommanderDict[cardIndex].CmdDict.Add("nop", null);
            }

            if (!ConfigIODict.ContainsKey(cardIndex)) {
                ConfigIODict[cardIndex] = new ConfigIOV2(cardIndex);
            }


            var pattern = Visit(context.pattern());
            var str = context.CODESTRING()[0].GetText().Replace("\"", "");
            var feature = "";
            if (context.CODESTRING().Length > 1) {
                feature = context.CODESTRING()[1].GetText().Replace("\"", "");
            }
            // An INT token that does not parse makes Convert.ToInt32 throw before any command is
            // resolved.
            var indexCmd = Convert.ToInt32(context.INT().GetText());
            var indexState = context.STRING().GetText();

            var guid = Guid.NewGuid().ToString();
            var cmdName = Guid.NewGuid().ToString();
            var stateName = Guid.NewGuid().ToString();

            CardCMD cmd = null;
            CardCMD stateCmd = null;
            IOParam stateParameter = null;
            switch (pattern) {
                case PatternDouble:
                    // Prefix F with command index 2 and state text S gives leaves F2 and FS.
                    cmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<double>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<double>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternFloat:
                    cmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<float>(ioFloatStringDot.Take(ioFloatStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioFloatStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<float>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternInt:
                    cmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<int>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<int>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUInt:
                    cmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<uint>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<uint>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternLong:
                    cmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<long>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<long>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternULong:
                    cmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<ulong>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ulong>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                // Bool keeps the split between the IO command path and the IO state path, with the
                // integer suffix on the command and the text suffix on the state.
                case PatternBool:
                    cmd = cardHelper.ResolveState<bool>(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveState<bool>(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternNot:
                    cmd = cardHelper.ResolveStateNegBool(ioCmdStringDot.Take(ioCmdStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioCmdStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;
                    stateCmd = cardHelper.ResolveStateNegBool(ioStateStringDot.Take(ioStateStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioStateStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<bool>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternByte:
                    cmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<byte>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<byte>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternChar:
                    cmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                      .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<char>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                        .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<char>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternUShort:
                    cmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<ushort>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<ushort>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
                case PatternShort:
                    cmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexCmd}" }, str);
                    cmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[cmdName] = cmd;


                    stateCmd = cardHelper.ResolveState<short>(ioIntegerStringDot.Take(ioIntegerStringDot.Count - 1)
                                                     .Select(p => p.PropertyName).ToList(), new List<string> { $"{ioIntegerStringDot.Last().PropertyName}{indexState}" }, str);
                    stateCmd.Name = str;
                    CardCommanderDict[cardIndex].CmdDict[stateName] = stateCmd;
                    stateParameter = new ConfigIOParam<short>(cardIndex, cmdName, stateName, new IOContent() {
                        IOName = str,
                        IOFeature = feature,
                        BindState = str,
                        IOType = IOType.control,
                        Guid = guid

                    }, stateCmd);
                    break;
            }

            if (stateParameter != null) {
                ConfigIODict[cardIndex].IODict[guid] = stateParameter;
                return guid;
            }
            else
                throw new ParserException("未找到对应IO");
        }

        /// <summary>
        /// Passes the GUID returned by the IO mapping through to the tree visitor. A child result
        /// that is not a string becomes null, and VisitIOTree then skips it.
        /// </summary>
        public override object VisitIOCMD([NotNull] CardConfigV2Parser.IOCMDContext context) {
            return Visit(context.io_cmd()) as string;
        }

        /// <summary>
        /// Builds one level of an IO tree and returns a Tuple of the node name and its children's
        /// names. A string child is an IO GUID leaf. A Tuple child is a nested subtree: its name
        /// goes into the list and its child list goes into ioTreeDict. Any other result is dropped.
        /// </summary>
        public override object VisitIOTree([NotNull] CardConfigV2Parser.IOTreeContext context) {
            var parent = "";
            if (context.STRING() != null) {
                parent = context.STRING().GetText();
            }
            else {
                // A node without a name gets a fresh GUID, which keeps it distinct as a key in
                // ioTreeDict.
                parent = Guid.NewGuid().ToString();
            }

            var res = new List<string>();
            foreach (var item in context.io_cmdtree()) {
                var node = Visit(item);
                if (node is string) {
                    res.Add(node as string);
                } else {
                    // Nested subtrees are visited before their parent returns, so by the time the
                    // root reaches VisitIo_modules every inner node is already in ioTreeDict. A
                    // repeated subtree name overwrites the earlier child list.
                    var subTree = node as Tuple<string, List<string>>;
                    if (subTree != null) {
                        res.Add(subTree.Item1);
                        ioTreeDict[subTree.Item1] = subTree.Item2;
                    }
                }
            }
            // The node's own child list is returned to the caller instead of stored here; the
            // parent stores it, or VisitIo_modules does for the root.
            return new Tuple<string, List<string>>(parent, res);
        }

        /// <summary>
        /// Turns each top-level tree into a hierarchy and adds it to the current card's
        /// CmdTreeList. An entry for the card must already be in ConfigIODict, which the IO mapping
        /// visitors create on first use; the indexer throws if there is none.
        /// </summary>
        public override object VisitIo_modules([NotNull] CardConfigV2Parser.Io_modulesContext context) {
            foreach (var item in context.io_cmdtree()) {
                var res = Visit(item) as Tuple<string, List<string>>;
                if (res != null) {
                    var root = res.Item1;
                    // The root's child list is stored so the lookup below finds every level, the
                    // root included.
                    ioTreeDict[root] = res.Item2;
                    // The child selector returns a node's child names, or null for a name with no
                    // entry, such as an IO GUID, which marks a leaf.
                    var tree = root.AsHierarchical(p => {
                        List<string> list;
                        return ioTreeDict.TryGetValue(p, out list) ? list : null;
                    });
                    // Clearing the map keeps names from one tree out of the next tree's lookup.
                    ioTreeDict.Clear();
                    ConfigIODict[cardIndex].CmdTreeList.Add(tree);
                }


            }

            return null;
        }

        /// <summary>
        /// Servo function for the separate on/off layout. It takes one bool, pulses the on command
        /// for true and the off command for false, and returns true.
        /// </summary>
        class ServoFunc : CardFunc {
            /// <summary>
            /// The base receives null command and action lists, and CardFunction is replaced with
            /// the lambda below.
            /// </summary>
            public ServoFunc(CardCMD servoOn, CardCMD servoOff) : base(null, null) {
                CardFunction = obj => {
                    bool isOff;
                    // Anything other than exactly one bool argument throws. A boxed bool passes
                    // the is test; an int or a string does not.
                    if (obj.Length != 1 || (!(obj[0] is bool))) {
                        throw new Exception(" 参数个数不对");
                    }
                    else {
                        isOff = !(bool)obj[0];
                    }

                    // false pulses servoOff and true pulses servoOn. Each pulse sets true, waits
                    // DelayTime, then sets false, so neither command is left high.
                    if (isOff) {
                        servoOff.Set<bool>(true);
                        servoOff.Delay(DelayTime);
                        servoOff.Set<bool>(false);
                    }
                    else {
                        servoOn.Set<bool>(true);
                        servoOn.Delay(DelayTime);
                        servoOn.Set<bool>(false);
                    }

                    // true is returned once the pulse finishes; failures inside Set or Delay
                    // propagate as exceptions instead of a false result.
                    return true;

                };
            }
        }
    }
}
