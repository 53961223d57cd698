namespace ConfigResolver
{
using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="CardConfigV2Parser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public interface ICardConfigV2Visitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>CardIndexStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.index_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCardIndexStatement([NotNull] CardConfigV2Parser.CardIndexStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisCommandStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisCommandStatement([NotNull] CardConfigV2Parser.AxisCommandStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisStateStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisStateStatement([NotNull] CardConfigV2Parser.AxisStateStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisMotionPosStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisMotionPosStatement([NotNull] CardConfigV2Parser.AxisMotionPosStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisMotionVelStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisMotionVelStatement([NotNull] CardConfigV2Parser.AxisMotionVelStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisMotionAccStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisMotionAccStatement([NotNull] CardConfigV2Parser.AxisMotionAccStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisMotionDecStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.axis_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisMotionDecStatement([NotNull] CardConfigV2Parser.AxisMotionDecStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOCommandStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOCommandStatement([NotNull] CardConfigV2Parser.IOCommandStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOStateStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOStateStatement([NotNull] CardConfigV2Parser.IOStateStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOIntegerStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOIntegerStatement([NotNull] CardConfigV2Parser.IOIntegerStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOFloatStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOFloatStatement([NotNull] CardConfigV2Parser.IOFloatStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOByteStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOByteStatement([NotNull] CardConfigV2Parser.IOByteStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOStringStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOStringStatement([NotNull] CardConfigV2Parser.IOStringStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AlarmStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.alarm_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAlarmStatement([NotNull] CardConfigV2Parser.AlarmStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>WarningStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.alarm_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitWarningStatement([NotNull] CardConfigV2Parser.WarningStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>CmdStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.cmd_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCmdStatement([NotNull] CardConfigV2Parser.CmdStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>ParamStatement</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.parameter_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParamStatement([NotNull] CardConfigV2Parser.ParamStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringDotsWithTag</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringDotsWithTag([NotNull] CardConfigV2Parser.StringDotsWithTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringDotTag</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringDotTag([NotNull] CardConfigV2Parser.StringDotTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringDotString</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringDotString([NotNull] CardConfigV2Parser.StringDotStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringWithTag</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringWithTag([NotNull] CardConfigV2Parser.StringWithTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SingleString</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSingleString([NotNull] CardConfigV2Parser.SingleStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SomeTag</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.tag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSomeTag([NotNull] CardConfigV2Parser.SomeTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SomeInt</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSomeInt([NotNull] CardConfigV2Parser.SomeIntContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntToInt</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntToInt([NotNull] CardConfigV2Parser.IntToIntContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntList</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntList([NotNull] CardConfigV2Parser.IntListContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntToIntList</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntToIntList([NotNull] CardConfigV2Parser.IntToIntListContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Mode</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMode([NotNull] CardConfigV2Parser.ModeContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Visible</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVisible([NotNull] CardConfigV2Parser.VisibleContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>PosCmd</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.pos_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPosCmd([NotNull] CardConfigV2Parser.PosCmdContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AlarmMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.alarm_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAlarmMapping([NotNull] CardConfigV2Parser.AlarmMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AlarmSingleMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.alarm_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAlarmSingleMapping([NotNull] CardConfigV2Parser.AlarmSingleMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOCMD</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmdtree"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOCMD([NotNull] CardConfigV2Parser.IOCMDContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOTree</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmdtree"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOTree([NotNull] CardConfigV2Parser.IOTreeContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOMapping([NotNull] CardConfigV2Parser.IOMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOWithStateMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOWithStateMapping([NotNull] CardConfigV2Parser.IOWithStateMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IONewWithStateMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIONewWithStateMapping([NotNull] CardConfigV2Parser.IONewWithStateMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IONewWithStateMapping2</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIONewWithStateMapping2([NotNull] CardConfigV2Parser.IONewWithStateMapping2Context context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IONew2WithStateMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIONew2WithStateMapping([NotNull] CardConfigV2Parser.IONew2WithStateMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IONew3WithStateMapping</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIONew3WithStateMapping([NotNull] CardConfigV2Parser.IONew3WithStateMappingContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.program"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitProgram([NotNull] CardConfigV2Parser.ProgramContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExpression([NotNull] CardConfigV2Parser.ExpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.version_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVersion_statement([NotNull] CardConfigV2Parser.Version_statementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.datamanager_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDatamanager_statement([NotNull] CardConfigV2Parser.Datamanager_statementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.param_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParam_statement([NotNull] CardConfigV2Parser.Param_statementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitString_dots([NotNull] CardConfigV2Parser.String_dotsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.tag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTag([NotNull] CardConfigV2Parser.TagContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInt_list([NotNull] CardConfigV2Parser.Int_listContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute([NotNull] CardConfigV2Parser.AttributeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pos_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPos_modules([NotNull] CardConfigV2Parser.Pos_modulesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pos_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPos_cmd([NotNull] CardConfigV2Parser.Pos_cmdContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarm_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAlarm_modules([NotNull] CardConfigV2Parser.Alarm_modulesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarm_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAlarm_cmd([NotNull] CardConfigV2Parser.Alarm_cmdContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIo_modules([NotNull] CardConfigV2Parser.Io_modulesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_cmdtree"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIo_cmdtree([NotNull] CardConfigV2Parser.Io_cmdtreeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_cmd"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIo_cmd([NotNull] CardConfigV2Parser.Io_cmdContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPattern([NotNull] CardConfigV2Parser.PatternContext context);
}
} // namespace ConfigResolver
