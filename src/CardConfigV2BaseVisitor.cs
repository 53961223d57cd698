using System;
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace ConfigResolver {
/// <summary>
/// This class provides an empty implementation of <see cref="ICardConfigV2Visitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">
/// The return type of the visit operation. Use <see langword="void"/> for
/// operations with no return type.
/// </typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class CardConfigV2BaseVisitor<Result> : AbstractParseTreeVisitor<Result>, ICardConfigV2Visitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.cardIndexStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCardIndexStatement([NotNull] CardConfigV2Parser.CardIndexStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisCommandStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisCommandStatement([NotNull] CardConfigV2Parser.AxisCommandStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisStateStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisStateStatement([NotNull] CardConfigV2Parser.AxisStateStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisMotionPosStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisMotionPosStatement([NotNull] CardConfigV2Parser.AxisMotionPosStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisMotionVelStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisMotionVelStatement([NotNull] CardConfigV2Parser.AxisMotionVelStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisMotionAccStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisMotionAccStatement([NotNull] CardConfigV2Parser.AxisMotionAccStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.axisMotionDecStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisMotionDecStatement([NotNull] CardConfigV2Parser.AxisMotionDecStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOCommandStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOCommandStatement([NotNull] CardConfigV2Parser.IOCommandStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOStateStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOStateStatement([NotNull] CardConfigV2Parser.IOStateStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOIntegerStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOIntegerStatement([NotNull] CardConfigV2Parser.IOIntegerStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOFloatStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOFloatStatement([NotNull] CardConfigV2Parser.IOFloatStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOByteStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOByteStatement([NotNull] CardConfigV2Parser.IOByteStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOStringStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOStringStatement([NotNull] CardConfigV2Parser.IOStringStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarmStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAlarmStatement([NotNull] CardConfigV2Parser.AlarmStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.warningStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitWarningStatement([NotNull] CardConfigV2Parser.WarningStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.cmdStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCmdStatement([NotNull] CardConfigV2Parser.CmdStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.paramStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParamStatement([NotNull] CardConfigV2Parser.ParamStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.stringDotsWithTag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringDotsWithTag([NotNull] CardConfigV2Parser.StringDotsWithTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.stringDotTag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringDotTag([NotNull] CardConfigV2Parser.StringDotTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.stringDotString"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringDotString([NotNull] CardConfigV2Parser.StringDotStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.stringWithTag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringWithTag([NotNull] CardConfigV2Parser.StringWithTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.singleString"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSingleString([NotNull] CardConfigV2Parser.SingleStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.someTag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSomeTag([NotNull] CardConfigV2Parser.SomeTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.someInt"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSomeInt([NotNull] CardConfigV2Parser.SomeIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.intToInt"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntToInt([NotNull] CardConfigV2Parser.IntToIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.intList"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntList([NotNull] CardConfigV2Parser.IntListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.intToIntList"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntToIntList([NotNull] CardConfigV2Parser.IntToIntListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.mode"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMode([NotNull] CardConfigV2Parser.ModeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.visible"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVisible([NotNull] CardConfigV2Parser.VisibleContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.posCmd"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPosCmd([NotNull] CardConfigV2Parser.PosCmdContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarmMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAlarmMapping([NotNull] CardConfigV2Parser.AlarmMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarmSingleMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAlarmSingleMapping([NotNull] CardConfigV2Parser.AlarmSingleMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOCMD"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOCMD([NotNull] CardConfigV2Parser.IOCMDContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOTree"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOTree([NotNull] CardConfigV2Parser.IOTreeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOMapping([NotNull] CardConfigV2Parser.IOMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iOWithStateMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOWithStateMapping([NotNull] CardConfigV2Parser.IOWithStateMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iONewWithStateMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIONewWithStateMapping([NotNull] CardConfigV2Parser.IONewWithStateMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iONewWithStateMapping2"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIONewWithStateMapping2([NotNull] CardConfigV2Parser.IONewWithStateMapping2Context context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iONew2WithStateMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIONew2WithStateMapping([NotNull] CardConfigV2Parser.IONew2WithStateMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.iONew3WithStateMapping"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIONew3WithStateMapping([NotNull] CardConfigV2Parser.IONew3WithStateMappingContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.program"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitProgram([NotNull] CardConfigV2Parser.ProgramContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.expression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitExpression([NotNull] CardConfigV2Parser.ExpressionContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.version_statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVersion_statement([NotNull] CardConfigV2Parser.Version_statementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.datamanager_statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDatamanager_statement([NotNull] CardConfigV2Parser.Datamanager_statementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.param_statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParam_statement([NotNull] CardConfigV2Parser.Param_statementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitString_dots([NotNull] CardConfigV2Parser.String_dotsContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.tag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTag([NotNull] CardConfigV2Parser.TagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInt_list([NotNull] CardConfigV2Parser.Int_listContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.attribute"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute([NotNull] CardConfigV2Parser.AttributeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pos_modules"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPos_modules([NotNull] CardConfigV2Parser.Pos_modulesContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pos_cmd"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPos_cmd([NotNull] CardConfigV2Parser.Pos_cmdContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarm_modules"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAlarm_modules([NotNull] CardConfigV2Parser.Alarm_modulesContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.alarm_cmd"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAlarm_cmd([NotNull] CardConfigV2Parser.Alarm_cmdContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_modules"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIo_modules([NotNull] CardConfigV2Parser.Io_modulesContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_cmdtree"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIo_cmdtree([NotNull] CardConfigV2Parser.Io_cmdtreeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.io_cmd"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIo_cmd([NotNull] CardConfigV2Parser.Io_cmdContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigV2Parser.pattern"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPattern([NotNull] CardConfigV2Parser.PatternContext context) { return VisitChildren(context); }
}
}
