/*
 * Walks a parsed card configuration and turns each IO state declaration into an IOContent record
 * appended to ConfigIO.IOContentList. Enter callbacks for mode, group name, group index, pattern,
 * function and visibility, plus the exit of the IO parameter rule, store the current context in
 * fields. ExitState and ExitExistState then read those fields to build one record per state. Modes
 * io, in, iocmd, iocontrol and input yield control records, and out, iostatus, iostate and output
 * yield state records, compared case-insensitively; any other mode adds nothing. Per-state fields
 * are cleared after each record, and per-module fields when a PLC module exits.
 */
using Antlr4.Runtime.Misc;
using ConfigResolver.DataStruct;
using System;
using System.Linq;
using System.Text;

namespace ConfigResolver
{
    /// <summary>
    /// Records accumulate in ConfigIO for as long as the instance is used, since nothing here
    /// clears IOContentList; the exit handlers read whatever the other callbacks last stored, so
    /// they rely on the walker having visited those rules first.
    /// </summary>
    class BuildIOListener : CardConfigBaseListener
    {
        /// <summary>
        /// Result container created for the given card in the constructor; callers read
        /// IOContentList from it after the walk.
        /// </summary>
        public ConfigIOV1 ConfigIO;

        /// <summary>
        /// Current mode text, matched case-insensitively in the exit handlers; it is reset to empty
        /// when a PLC module exits, so states reached before a new mode is entered produce nothing.
        /// </summary>
        private string mode = "";
        private string groupName = "";
        /// <summary>
        /// Stays -1 until a group index is parsed, and returns to -1 at the end of each PLC module.
        /// </summary>
        private int groupIndex = -1;
        /// <summary>
        /// Starts true and is not reset by any exit handler, so a visibility setting carries over
        /// to the following states until the next EnterVisible.
        /// </summary>
        bool isVisible = true;
        public BuildIOListener(int cardId)
        {
            ConfigIO = new ConfigIOV1(cardId);
        }

        public override void EnterMode([NotNull] CardConfigParser.ModeContext context)
        {
            mode = context.STRING().GetText();
            base.EnterMode(context);
        }
        public override void EnterGroupName([NotNull] CardConfigParser.GroupNameContext context)
        {
            groupName = context.STRING().GetText();
            base.EnterGroupName(context);
        }
        public override void EnterGroupIndex([NotNull] CardConfigParser.GroupIndexContext context)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
            // for values beyond the Int32 range.
            groupIndex = Convert.ToInt32(context.INT().GetText());
            base.EnterGroupIndex(context);
        }


        /// <summary>
        /// Lexer token type of the last pattern operator; it is 0 until a pattern is seen, which
        /// the type switches map to Boolean through their default branch.
        /// </summary>
        int pattern = 0;
        public override void EnterPattern([NotNull] CardConfigParser.PatternContext context)
        {
            pattern = context.op.Type;
            base.EnterPattern(context);
        }

        /// <summary>
        /// ioId, ioFeature and ioBindState hold the parameters of the current IO state; the state
        /// exit handlers set them back to -1, empty and empty after adding a record.
        /// </summary>
        int ioId = 0;
        string ioFeature;
        string ioBindState;
        public override void ExitIOVarParam([NotNull] CardConfigParser.IOVarParamContext context)
        {
            ioId = Convert.ToInt32(context.INT().GetText());
            // Trim removes every leading and trailing double quote, so a quoted token such as "X1"
            // yields X1.
            ioFeature = context.CODESTRING().GetText().Trim('\"');
            // The bind state is only overwritten when a string is present; otherwise it keeps the
            // empty value left by the previous state exit, and the control branch later falls back
            // to the state name.
            if (context.STRING() != null)
                ioBindState = context.STRING().GetText();
            base.ExitIOVarParam(context);
        }

        string ioInnerGroupName;
        /// <summary>
        /// Numbers the functions within the current PLC module: starting at -1, the first EnterFunc
        /// makes it 0, the next 1, and ExitPlcModules sets it back to -1.
        /// </summary>
        int ioInnerGroupIndex = -1;
        public override void EnterFunc([NotNull] CardConfigParser.FuncContext context)
        {
            ioInnerGroupName = context.STRING().GetText();
            ioInnerGroupIndex++;
            base.EnterFunc(context);
        }

        public override void EnterVisible([NotNull] CardConfigParser.VisibleContext context)
        {
            // Any boolean text other than exactly false leaves the state visible.
            isVisible = true;
            if (context.boolResult.Text == "false")
                isVisible = false;
            else if (context.boolResult.Text == "true")
                isVisible = true;
            base.EnterVisible(context);
        }

        public override void ExitState([NotNull] CardConfigParser.StateContext context)
        {
            // Returns early unless the mode is one of the nine IO modes, so states in other modes
            // add no record.
            if (mode.ToLower() != "io" && mode.ToLower() != "in" && mode.ToLower() != "iocmd" && mode.ToLower() != "iocontrol" && mode.ToLower() != "input" &&
                mode.ToLower() != "out" && mode.ToLower() != "iostatus" && mode.ToLower() != "iostate" && mode.ToLower() != "output")
                return;
            string name = "";
            // A spaced name joins its string tokens with single spaces, so tokens Main and Valve
            // give Main Valve; a direct STRING child, when present, replaces that, and with
            // neither the name stays empty.
            if (context.stringwithspace() != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var stringTerminal in context.stringwithspace().STRING())
                {
                    sb.Append(stringTerminal.GetText() + " ");
                }
                name = sb.ToString().TrimEnd();
            }
            if (context.STRING() != null)
            {
                name = context.STRING().GetText();
            }
            string generalType;
            // Maps the last pattern token to a .NET type name: BOOL_TYPE gives Boolean,
            // NEG_BOOL_TYPE gives Boolean_neg, INT_TYPE gives Int32, and any unlisted token falls
            // back to Boolean.
            switch (pattern)
            {
                case CardConfigLexer.BOOL_TYPE:
                    generalType = nameof(Boolean);
                    break;
                case CardConfigLexer.NEG_BOOL_TYPE:
                    generalType = nameof(Boolean) + "_neg";
                    break;
                case CardConfigLexer.DOUBLE_TYPE:
                    generalType = nameof(Double);
                    break;
                case CardConfigLexer.FLOAT_TYPE:
                    generalType = nameof(Single);
                    break;
                case CardConfigLexer.BYTE_TYPE:
                    generalType = nameof(Byte);
                    break;
                case CardConfigLexer.CHAR_TYPE:
                    generalType = nameof(Char);
                    break;
                case CardConfigLexer.SHORT_TYPE:
                    generalType = nameof(Int16);
                    break;
                case CardConfigLexer.INT_TYPE:
                    generalType = nameof(Int32);
                    break;
                case CardConfigLexer.ULONG_TYPE:
                    generalType = nameof(UInt64);
                    break;
                case CardConfigLexer.USHORT_TYPE:
                    generalType = nameof(UInt16);
                    break;
                case CardConfigLexer.UINT_TYPE:
                    generalType = nameof(UInt32);
                    break;
                case CardConfigLexer.LONG_TYPE:
                    generalType = nameof(Int64);
                    break;
                default:
                    generalType = nameof(Boolean);
                    break;
            }
            if (mode.ToLower() == "io" || mode.ToLower() == "in" || mode.ToLower() == "iocmd" || mode.ToLower() == "iocontrol" || mode.ToLower() == "input")
            {
                // Control records bind to the parsed bind state when one was given; otherwise the
                // state binds to its own name, so a state Start with no bind string gets BindState
                // Start.
                if (String.IsNullOrEmpty(ioBindState))
                {
                    ioBindState = name;
                }

                ConfigIO.IOContentList.Add(new IOContent()
                {
                    ID = ioId,
                    IOName = name,
                    IOFeature = ioFeature,
                    GroupName = groupName,
                    GroupIndex = groupIndex,
                    GeneralType = generalType,
                    IOType = IOType.control,
                    BindState = ioBindState,
                    InnerGroupIndex = ioInnerGroupIndex,
                    InnerGroupName = ioInnerGroupName,
                    IsVisible = isVisible,
                });
            }
            else if (mode.ToLower() == "out" || mode.ToLower() == "iostatus" || mode.ToLower() == "iostate" || mode.ToLower() == "output")
            {
                // State records always bind to their own name and ignore any parsed bind state.
                ConfigIO.IOContentList.Add(new IOContent()
                {
                    ID = ioId,
                    IOName = name,
                    IOFeature = ioFeature,
                    GroupName = groupName,
                    GroupIndex = groupIndex,
                    GeneralType = generalType,
                    IOType = IOType.state,
                    BindState = name,
                    InnerGroupIndex = ioInnerGroupIndex,
                    InnerGroupName = ioInnerGroupName,
                    IsVisible = isVisible,
                });
            }
            // Clearing the per-state parameters keeps one state's id, feature and bind state from
            // leaking into the next record; ioId -1 marks that no parameter has been read since.
            ioFeature = "";
            ioId = -1;
            ioBindState = "";
            base.EnterState(context);
        }
        /// <summary>
        /// Builds records the same way as ExitState, except that the name always comes from the
        /// single STRING child; the switch holds the same twelve mappings in a different order.
        /// </summary>
        public override void ExitExistState([NotNull] CardConfigParser.ExistStateContext context)
        {
            if (mode.ToLower() != "io" && mode.ToLower() != "in" && mode.ToLower() != "iocmd" && mode.ToLower() != "iocontrol" && mode.ToLower() != "input" &&
                mode.ToLower() != "out" && mode.ToLower() != "iostatus" && mode.ToLower() != "iostate" && mode.ToLower() != "output")
                return;
            string name = context.STRING().GetText();
            string generalType;
            switch (pattern)
            {
                case CardConfigLexer.BOOL_TYPE:
                    generalType = nameof(Boolean);
                    break;
                case CardConfigLexer.NEG_BOOL_TYPE:
                    generalType = nameof(Boolean) + "_neg";
                    break;
                case CardConfigLexer.DOUBLE_TYPE:
                    generalType = nameof(Double);
                    break;
                case CardConfigLexer.FLOAT_TYPE:
                    generalType = nameof(Single);
                    break;
                case CardConfigLexer.BYTE_TYPE:
                    generalType = nameof(Byte);
                    break;
                case CardConfigLexer.CHAR_TYPE:
                    generalType = nameof(Char);
                    break;
                case CardConfigLexer.USHORT_TYPE:
                    generalType = nameof(UInt16);
                    break;
                case CardConfigLexer.UINT_TYPE:
                    generalType = nameof(UInt32);
                    break;
                case CardConfigLexer.ULONG_TYPE:
                    generalType = nameof(UInt64);
                    break;
                case CardConfigLexer.SHORT_TYPE:
                    generalType = nameof(Int16);
                    break;
                case CardConfigLexer.INT_TYPE:
                    generalType = nameof(Int32);
                    break;
                case CardConfigLexer.LONG_TYPE:
                    generalType = nameof(Int64);
                    break;
                default:
                    generalType = nameof(Boolean);
                    break;
            }
            if (mode.ToLower() == "io" || mode.ToLower() == "in" || mode.ToLower() == "iocmd" || mode.ToLower() == "iocontrol" || mode.ToLower() == "input")
            {
                // As in ExitState, an empty bind state falls back to the state name for control
                // modes.
                if (String.IsNullOrEmpty(ioBindState))
                {
                    ioBindState = name;
                }

                ConfigIO.IOContentList.Add(new IOContent()
                {
                    ID = ioId,
                    IOName = name,
                    IOFeature = ioFeature,
                    GroupName = groupName,
                    GroupIndex = groupIndex,
                    GeneralType = generalType,
                    IOType = IOType.control,
                    BindState = ioBindState,
                    InnerGroupIndex = ioInnerGroupIndex,
                    InnerGroupName = ioInnerGroupName,
                    IsVisible = isVisible,
                });
            }
            else if (mode.ToLower() == "out" || mode.ToLower() == "iostatus" || mode.ToLower() == "iostate" || mode.ToLower() == "output")
            {
                ConfigIO.IOContentList.Add(new IOContent()
                {
                    ID = ioId,
                    IOName = name,
                    IOFeature = ioFeature,
                    GroupName = groupName,
                    GroupIndex = groupIndex,
                    GeneralType = generalType,
                    IOType = IOType.state,
                    BindState = name,
                    InnerGroupIndex = ioInnerGroupIndex,
                    InnerGroupName = ioInnerGroupName,
                    IsVisible = isVisible,
                });
            }
            ioFeature = "";
            ioId = -1;
            ioBindState = "";
            base.ExitExistState(context);
        }

        /// <summary>
        /// Resets module-scoped context so the next PLC module starts without a mode, group or
        /// function numbering; visibility, pattern and the per-state parameters are not touched
        /// here.
        /// </summary>
        public override void ExitPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            mode = "";
            groupName = "";
            groupIndex = -1;
            ioInnerGroupIndex = -1;
            ioInnerGroupName = "";
            base.ExitPlcModules(context);
        }
    }
}
