using System;
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;
namespace ConfigResolver {
using System;
using Antlr4.Runtime.Misc;
using ParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;


/// <summary>
/// This class provides an empty implementation of <see cref="ICardConfigListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class CardConfigBaseListener : ICardConfigListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.abbreviationStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAbbreviationStatement([NotNull] CardConfigParser.AbbreviationStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.abbreviationStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAbbreviationStatement([NotNull] CardConfigParser.AbbreviationStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.cardTypeStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCardTypeStatement([NotNull] CardConfigParser.CardTypeStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.cardTypeStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCardTypeStatement([NotNull] CardConfigParser.CardTypeStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.paramStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParamStatement([NotNull] CardConfigParser.ParamStatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.paramStatement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParamStatement([NotNull] CardConfigParser.ParamStatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>someInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSomeInt([NotNull] CardConfigParser.SomeIntContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>someInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSomeInt([NotNull] CardConfigParser.SomeIntContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>intToInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntToInt([NotNull] CardConfigParser.IntToIntContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>intToInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntToInt([NotNull] CardConfigParser.IntToIntContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>intList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntList([NotNull] CardConfigParser.IntListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>intList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntList([NotNull] CardConfigParser.IntListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>intToIntList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIntToIntList([NotNull] CardConfigParser.IntToIntListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>intToIntList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIntToIntList([NotNull] CardConfigParser.IntToIntListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>noString</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNoString([NotNull] CardConfigParser.NoStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>noString</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNoString([NotNull] CardConfigParser.NoStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>singleParam</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSingleParam([NotNull] CardConfigParser.SingleParamContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>singleParam</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSingleParam([NotNull] CardConfigParser.SingleParamContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>paramList</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParamList([NotNull] CardConfigParser.ParamListContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>paramList</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParamList([NotNull] CardConfigParser.ParamListContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>stringDotsWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>stringDotsWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>stringDotString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringDotString([NotNull] CardConfigParser.StringDotStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>stringDotString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringDotString([NotNull] CardConfigParser.StringDotStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>stringWithString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringWithString([NotNull] CardConfigParser.StringWithStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>stringWithString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringWithString([NotNull] CardConfigParser.StringWithStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>stringWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringWithTag([NotNull] CardConfigParser.StringWithTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>stringWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringWithTag([NotNull] CardConfigParser.StringWithTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by the <c>singleString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSingleString([NotNull] CardConfigParser.SingleStringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by the <c>singleString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSingleString([NotNull] CardConfigParser.SingleStringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSomeTag([NotNull] CardConfigParser.SomeTagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSomeTag([NotNull] CardConfigParser.SomeTagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.mode"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMode([NotNull] CardConfigParser.ModeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.mode"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMode([NotNull] CardConfigParser.ModeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.visible"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVisible([NotNull] CardConfigParser.VisibleContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.visible"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVisible([NotNull] CardConfigParser.VisibleContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.groupName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGroupName([NotNull] CardConfigParser.GroupNameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.groupName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGroupName([NotNull] CardConfigParser.GroupNameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.groupIndex"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterGroupIndex([NotNull] CardConfigParser.GroupIndexContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.groupIndex"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitGroupIndex([NotNull] CardConfigParser.GroupIndexContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.plcModules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPlcModules([NotNull] CardConfigParser.PlcModulesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.plcModules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPlcModules([NotNull] CardConfigParser.PlcModulesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.func"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFunc([NotNull] CardConfigParser.FuncContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.func"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFunc([NotNull] CardConfigParser.FuncContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.state"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterState([NotNull] CardConfigParser.StateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.state"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitState([NotNull] CardConfigParser.StateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.existState"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExistState([NotNull] CardConfigParser.ExistStateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.existState"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExistState([NotNull] CardConfigParser.ExistStateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.nullState"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNullState([NotNull] CardConfigParser.NullStateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.nullState"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNullState([NotNull] CardConfigParser.NullStateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.ioVarParam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIOVarParam([NotNull] CardConfigParser.IOVarParamContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.ioVarParam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIOVarParam([NotNull] CardConfigParser.IOVarParamContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.posVarParam1"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.posVarParam1"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.posVarParam2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.posVarParam2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.axisVarParam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAxisVarParam([NotNull] CardConfigParser.AxisVarParamContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.axisVarParam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAxisVarParam([NotNull] CardConfigParser.AxisVarParamContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.program"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterProgram([NotNull] CardConfigParser.ProgramContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.program"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitProgram([NotNull] CardConfigParser.ProgramContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExpression([NotNull] CardConfigParser.ExpressionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.expression"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExpression([NotNull] CardConfigParser.ExpressionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.abbreviation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAbbreviation([NotNull] CardConfigParser.AbbreviationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.abbreviation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAbbreviation([NotNull] CardConfigParser.AbbreviationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.card_type_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCard_type_statement([NotNull] CardConfigParser.Card_type_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.card_type_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCard_type_statement([NotNull] CardConfigParser.Card_type_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.param_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParam_statement([NotNull] CardConfigParser.Param_statementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.param_statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParam_statement([NotNull] CardConfigParser.Param_statementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterInt_list([NotNull] CardConfigParser.Int_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.int_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitInt_list([NotNull] CardConfigParser.Int_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterParam_list([NotNull] CardConfigParser.Param_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.param_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitParam_list([NotNull] CardConfigParser.Param_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterString_dots([NotNull] CardConfigParser.String_dotsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.string_dots"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitString_dots([NotNull] CardConfigParser.String_dotsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTag([NotNull] CardConfigParser.TagContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTag([NotNull] CardConfigParser.TagContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.attribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute([NotNull] CardConfigParser.AttributeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.attribute"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute([NotNull] CardConfigParser.AttributeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.plc_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPlc_modules([NotNull] CardConfigParser.Plc_modulesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.plc_modules"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPlc_modules([NotNull] CardConfigParser.Plc_modulesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.function"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFunction([NotNull] CardConfigParser.FunctionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.function"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFunction([NotNull] CardConfigParser.FunctionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStatement([NotNull] CardConfigParser.StatementContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.statement"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStatement([NotNull] CardConfigParser.StatementContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.stringwithspace"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStringwithspace([NotNull] CardConfigParser.StringwithspaceContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.stringwithspace"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStringwithspace([NotNull] CardConfigParser.StringwithspaceContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.pattern"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPattern([NotNull] CardConfigParser.PatternContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.pattern"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPattern([NotNull] CardConfigParser.PatternContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="CardConfigParser.stateparam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStateparam([NotNull] CardConfigParser.StateparamContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="CardConfigParser.stateparam"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStateparam([NotNull] CardConfigParser.StateparamContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node) { }
}
} // namespace ConfigResolver
