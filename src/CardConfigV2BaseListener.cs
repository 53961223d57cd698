namespace ConfigResolver {
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
/// <summary>
/// This class provides an empty implementation of <see cref="ICardConfigV2Listener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class CardConfigV2BaseListener : ICardConfigV2Listener {
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.cardIndexStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCardIndexStatement([NotNull] CardConfigV2Parser.CardIndexStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.cardIndexStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCardIndexStatement([NotNull] CardConfigV2Parser.CardIndexStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisCommandStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisCommandStatement([NotNull] CardConfigV2Parser.AxisCommandStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisCommandStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisCommandStatement([NotNull] CardConfigV2Parser.AxisCommandStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisStateStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisStateStatement([NotNull] CardConfigV2Parser.AxisStateStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisStateStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisStateStatement([NotNull] CardConfigV2Parser.AxisStateStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionPosStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisMotionPosStatement([NotNull] CardConfigV2Parser.AxisMotionPosStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionPosStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisMotionPosStatement([NotNull] CardConfigV2Parser.AxisMotionPosStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionVelStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisMotionVelStatement([NotNull] CardConfigV2Parser.AxisMotionVelStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionVelStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisMotionVelStatement([NotNull] CardConfigV2Parser.AxisMotionVelStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionAccStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisMotionAccStatement([NotNull] CardConfigV2Parser.AxisMotionAccStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionAccStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisMotionAccStatement([NotNull] CardConfigV2Parser.AxisMotionAccStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionDecStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisMotionDecStatement([NotNull] CardConfigV2Parser.AxisMotionDecStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.axisMotionDecStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisMotionDecStatement([NotNull] CardConfigV2Parser.AxisMotionDecStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOCommandStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOCommandStatement([NotNull] CardConfigV2Parser.IOCommandStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOCommandStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOCommandStatement([NotNull] CardConfigV2Parser.IOCommandStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOStateStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOStateStatement([NotNull] CardConfigV2Parser.IOStateStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOStateStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOStateStatement([NotNull] CardConfigV2Parser.IOStateStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOIntegerStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOIntegerStatement([NotNull] CardConfigV2Parser.IOIntegerStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOIntegerStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOIntegerStatement([NotNull] CardConfigV2Parser.IOIntegerStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOFloatStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOFloatStatement([NotNull] CardConfigV2Parser.IOFloatStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOFloatStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOFloatStatement([NotNull] CardConfigV2Parser.IOFloatStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOByteStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOByteStatement([NotNull] CardConfigV2Parser.IOByteStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOByteStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOByteStatement([NotNull] CardConfigV2Parser.IOByteStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOStringStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOStringStatement([NotNull] CardConfigV2Parser.IOStringStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOStringStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOStringStatement([NotNull] CardConfigV2Parser.IOStringStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAlarmStatement([NotNull] CardConfigV2Parser.AlarmStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAlarmStatement([NotNull] CardConfigV2Parser.AlarmStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.warningStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterWarningStatement([NotNull] CardConfigV2Parser.WarningStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.warningStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitWarningStatement([NotNull] CardConfigV2Parser.WarningStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.cmdStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCmdStatement([NotNull] CardConfigV2Parser.CmdStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.cmdStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCmdStatement([NotNull] CardConfigV2Parser.CmdStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.paramStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParamStatement([NotNull] CardConfigV2Parser.ParamStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.paramStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParamStatement([NotNull] CardConfigV2Parser.ParamStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotsWithTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringDotsWithTag([NotNull] CardConfigV2Parser.StringDotsWithTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotsWithTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringDotsWithTag([NotNull] CardConfigV2Parser.StringDotsWithTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringDotTag([NotNull] CardConfigV2Parser.StringDotTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringDotTag([NotNull] CardConfigV2Parser.StringDotTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotString"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringDotString([NotNull] CardConfigV2Parser.StringDotStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringDotString"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringDotString([NotNull] CardConfigV2Parser.StringDotStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringWithTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringWithTag([NotNull] CardConfigV2Parser.StringWithTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.stringWithTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringWithTag([NotNull] CardConfigV2Parser.StringWithTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.singleString"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSingleString([NotNull] CardConfigV2Parser.SingleStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.singleString"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSingleString([NotNull] CardConfigV2Parser.SingleStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.someTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSomeTag([NotNull] CardConfigV2Parser.SomeTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.someTag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSomeTag([NotNull] CardConfigV2Parser.SomeTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.someInt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSomeInt([NotNull] CardConfigV2Parser.SomeIntContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.someInt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSomeInt([NotNull] CardConfigV2Parser.SomeIntContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.intToInt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntToInt([NotNull] CardConfigV2Parser.IntToIntContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.intToInt"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntToInt([NotNull] CardConfigV2Parser.IntToIntContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.intList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntList([NotNull] CardConfigV2Parser.IntListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.intList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntList([NotNull] CardConfigV2Parser.IntListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.intToIntList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntToIntList([NotNull] CardConfigV2Parser.IntToIntListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.intToIntList"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntToIntList([NotNull] CardConfigV2Parser.IntToIntListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.mode"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMode([NotNull] CardConfigV2Parser.ModeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.mode"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMode([NotNull] CardConfigV2Parser.ModeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.visible"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVisible([NotNull] CardConfigV2Parser.VisibleContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.visible"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVisible([NotNull] CardConfigV2Parser.VisibleContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.posCmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPosCmd([NotNull] CardConfigV2Parser.PosCmdContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.posCmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPosCmd([NotNull] CardConfigV2Parser.PosCmdContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAlarmMapping([NotNull] CardConfigV2Parser.AlarmMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAlarmMapping([NotNull] CardConfigV2Parser.AlarmMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmSingleMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAlarmSingleMapping([NotNull] CardConfigV2Parser.AlarmSingleMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarmSingleMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAlarmSingleMapping([NotNull] CardConfigV2Parser.AlarmSingleMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOCMD"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOCMD([NotNull] CardConfigV2Parser.IOCMDContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOCMD"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOCMD([NotNull] CardConfigV2Parser.IOCMDContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOTree"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOTree([NotNull] CardConfigV2Parser.IOTreeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOTree"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOTree([NotNull] CardConfigV2Parser.IOTreeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOMapping([NotNull] CardConfigV2Parser.IOMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOMapping([NotNull] CardConfigV2Parser.IOMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOWithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOWithStateMapping([NotNull] CardConfigV2Parser.IOWithStateMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iOWithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOWithStateMapping([NotNull] CardConfigV2Parser.IOWithStateMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONewWithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIONewWithStateMapping([NotNull] CardConfigV2Parser.IONewWithStateMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONewWithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIONewWithStateMapping([NotNull] CardConfigV2Parser.IONewWithStateMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONewWithStateMapping2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIONewWithStateMapping2([NotNull] CardConfigV2Parser.IONewWithStateMapping2Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONewWithStateMapping2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIONewWithStateMapping2([NotNull] CardConfigV2Parser.IONewWithStateMapping2Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONew2WithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIONew2WithStateMapping([NotNull] CardConfigV2Parser.IONew2WithStateMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONew2WithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIONew2WithStateMapping([NotNull] CardConfigV2Parser.IONew2WithStateMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONew3WithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIONew3WithStateMapping([NotNull] CardConfigV2Parser.IONew3WithStateMappingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.iONew3WithStateMapping"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIONew3WithStateMapping([NotNull] CardConfigV2Parser.IONew3WithStateMappingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>program</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.prog"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProgram([NotNull] CardConfigV2Parser.ProgramContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>program</c>
	/// labeled alternative in <see cref="CardConfigV2Parser.prog"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProgram([NotNull] CardConfigV2Parser.ProgramContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExpression([NotNull] CardConfigV2Parser.ExpressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExpression([NotNull] CardConfigV2Parser.ExpressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.version_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVersion_statement([NotNull] CardConfigV2Parser.Version_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.version_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVersion_statement([NotNull] CardConfigV2Parser.Version_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.datamanager_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDatamanager_statement([NotNull] CardConfigV2Parser.Datamanager_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.datamanager_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDatamanager_statement([NotNull] CardConfigV2Parser.Datamanager_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.param_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParam_statement([NotNull] CardConfigV2Parser.Param_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.param_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParam_statement([NotNull] CardConfigV2Parser.Param_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterString_dots([NotNull] CardConfigV2Parser.String_dotsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitString_dots([NotNull] CardConfigV2Parser.String_dotsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigV2Parser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTag([NotNull] CardConfigV2Parser.TagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigV2Parser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTag([NotNull] CardConfigV2Parser.TagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterInt_list([NotNull] CardConfigV2Parser.Int_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitInt_list([NotNull] CardConfigV2Parser.Int_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.attribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute([NotNull] CardConfigV2Parser.AttributeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.attribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute([NotNull] CardConfigV2Parser.AttributeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.pos_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPos_modules([NotNull] CardConfigV2Parser.Pos_modulesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.pos_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPos_modules([NotNull] CardConfigV2Parser.Pos_modulesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.pos_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPos_cmd([NotNull] CardConfigV2Parser.Pos_cmdContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.pos_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPos_cmd([NotNull] CardConfigV2Parser.Pos_cmdContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarm_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAlarm_modules([NotNull] CardConfigV2Parser.Alarm_modulesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarm_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAlarm_modules([NotNull] CardConfigV2Parser.Alarm_modulesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarm_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAlarm_cmd([NotNull] CardConfigV2Parser.Alarm_cmdContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.alarm_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAlarm_cmd([NotNull] CardConfigV2Parser.Alarm_cmdContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIo_modules([NotNull] CardConfigV2Parser.Io_modulesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIo_modules([NotNull] CardConfigV2Parser.Io_modulesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_cmdtree"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIo_cmdtree([NotNull] CardConfigV2Parser.Io_cmdtreeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_cmdtree"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIo_cmdtree([NotNull] CardConfigV2Parser.Io_cmdtreeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIo_cmd([NotNull] CardConfigV2Parser.Io_cmdContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.io_cmd"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIo_cmd([NotNull] CardConfigV2Parser.Io_cmdContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="CardConfigV2Parser.pattern"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPattern([NotNull] CardConfigV2Parser.PatternContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="CardConfigV2Parser.pattern"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPattern([NotNull] CardConfigV2Parser.PatternContext context) { }

	/// <inheritdoc/>
    /// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
    /// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
    /// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
    /// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
} // namespace ConfigResolver
