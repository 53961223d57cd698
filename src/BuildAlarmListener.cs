/*
 * Walks a parsed card configuration and, for each plain or negated boolean state declared under an
 * Alarm or Warning mode, records the state name against the current alarm number in the shared
 * ConfigAlarm tables. The enter callbacks only store context in fields and ExitState reads them,
 * so the walker must visit the mode, parameter and pattern nodes before it exits the state they
 * belong to.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using System;

namespace ConfigResolver
{
    class BuildAlarmListener : CardConfigBaseListener
    {
        string mode="";
        string groupName="";
        long alarmID;
        int pattern;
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
        /// <summary>
        /// Clearing the mode here stops a later modules block from inheriting this block's mode, so
        /// states outside any mode fail the Alarm/Warning check.
        /// </summary>
        public override void ExitPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            mode = "";
            groupName = "";
            base.ExitPlcModules(context);
        }

        public override void EnterPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context)
        {
            // Both parameter forms write the same field, so alarmID keeps whichever came last, and
            // a state without its own parameter reuses the previous number; text too large for a
            // long makes Convert throw.
            alarmID = Convert.ToInt64(context.INT().GetText());
            base.EnterPosVarParam1(context);
        }

        public override void EnterPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context)
        {
            alarmID = Convert.ToInt64(context.INT().GetText());
            base.EnterPosVarParam2(context);
        }

        public override void EnterPattern([NotNull] CardConfigParser.PatternContext context)
        {
            pattern = context.op.Type;
            base.EnterPattern(context);
        }
        public override void ExitState([NotNull] CardConfigParser.StateContext context)
        {
            if (mode != "Alarm" && mode != "Warning")
                return;
            // The pattern field holds the token type of the last pattern entered.
            if (!(pattern == CardConfigParser.BOOL_TYPE || pattern == CardConfigParser.NEG_BOOL_TYPE))
                return;
            if (mode == "Alarm")
            {
                if (ConfigAlarm.GetInstance().Alarm2ID.ContainsKey(context.STRING().GetText()))
                {
                    throw new Exception("AlarmID重复");
                }
                ConfigAlarm.GetInstance().Alarm2ID.Add(context.STRING().GetText(), alarmID);
            }
            else if (mode == "Warning")
            {
                if (ConfigAlarm.GetInstance().Warning2ID.ContainsKey(context.STRING().GetText()))
                {
                    throw new Exception("WarningID重复");
                }
                ConfigAlarm.GetInstance().Warning2ID.Add(context.STRING().GetText(), alarmID);
            }
            base.ExitState(context);
        }
    }

}
