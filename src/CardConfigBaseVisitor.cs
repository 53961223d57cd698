using System;
using Antlr4.Runtime.Misc;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;
namespace ConfigResolver {
using System;
using Antlr4.Runtime.Misc;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;


/// <summary>
/// This class provides an empty implementation of <see cref="ICardConfigVisitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class CardConfigBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, ICardConfigVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.abbreviationStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAbbreviationStatement([NotNull] CardConfigParser.AbbreviationStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.cardTypeStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCardTypeStatement([NotNull] CardConfigParser.CardTypeStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.paramStatement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParamStatement([NotNull] CardConfigParser.ParamStatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>someInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSomeInt([NotNull] CardConfigParser.SomeIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>intToInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntToInt([NotNull] CardConfigParser.IntToIntContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>intList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntList([NotNull] CardConfigParser.IntListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>intToIntList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIntToIntList([NotNull] CardConfigParser.IntToIntListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>noString</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNoString([NotNull] CardConfigParser.NoStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>singleParam</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSingleParam([NotNull] CardConfigParser.SingleParamContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>paramList</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParamList([NotNull] CardConfigParser.ParamListContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>stringDotsWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>stringDotString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringDotString([NotNull] CardConfigParser.StringDotStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>stringWithString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringWithString([NotNull] CardConfigParser.StringWithStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>stringWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringWithTag([NotNull] CardConfigParser.StringWithTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by the <c>singleString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSingleString([NotNull] CardConfigParser.SingleStringContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSomeTag([NotNull] CardConfigParser.SomeTagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.mode"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMode([NotNull] CardConfigParser.ModeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.visible"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVisible([NotNull] CardConfigParser.VisibleContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.groupName"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitGroupName([NotNull] CardConfigParser.GroupNameContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.groupIndex"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitGroupIndex([NotNull] CardConfigParser.GroupIndexContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.plcModules"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPlcModules([NotNull] CardConfigParser.PlcModulesContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.func"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFunc([NotNull] CardConfigParser.FuncContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.state"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitState([NotNull] CardConfigParser.StateContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.existState"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitExistState([NotNull] CardConfigParser.ExistStateContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.nullState"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNullState([NotNull] CardConfigParser.NullStateContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.ioVarParam"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIOVarParam([NotNull] CardConfigParser.IOVarParamContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.posVarParam1"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.posVarParam2"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.axisVarParam"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAxisVarParam([NotNull] CardConfigParser.AxisVarParamContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.program"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitProgram([NotNull] CardConfigParser.ProgramContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.expression"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitExpression([NotNull] CardConfigParser.ExpressionContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.abbreviation"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAbbreviation([NotNull] CardConfigParser.AbbreviationContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.card_type_statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCard_type_statement([NotNull] CardConfigParser.Card_type_statementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.param_statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParam_statement([NotNull] CardConfigParser.Param_statementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.int_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInt_list([NotNull] CardConfigParser.Int_listContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.param_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitParam_list([NotNull] CardConfigParser.Param_listContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.string_dots"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitString_dots([NotNull] CardConfigParser.String_dotsContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTag([NotNull] CardConfigParser.TagContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.attribute"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute([NotNull] CardConfigParser.AttributeContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.plc_modules"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPlc_modules([NotNull] CardConfigParser.Plc_modulesContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.function"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFunction([NotNull] CardConfigParser.FunctionContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.statement"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStatement([NotNull] CardConfigParser.StatementContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.stringwithspace"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringwithspace([NotNull] CardConfigParser.StringwithspaceContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.pattern"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPattern([NotNull] CardConfigParser.PatternContext context) { return VisitChildren(context); }
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.stateparam"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStateparam([NotNull] CardConfigParser.StateparamContext context) { return VisitChildren(context); }
}
} // namespace ConfigResolver
