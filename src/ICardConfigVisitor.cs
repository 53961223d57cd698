namespace ConfigResolver
{
using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="CardConfigParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public interface ICardConfigVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by the <c>AbbreviationStatement</c>
	/// labeled alternative in <see cref="CardConfigParser.configabbreviation_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAbbreviationStatement([NotNull] CardConfigParser.AbbreviationStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>CardTypeStatement</c>
	/// labeled alternative in <see cref="CardConfigParser.card_type_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCardTypeStatement([NotNull] CardConfigParser.CardTypeStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>ParamStatement</c>
	/// labeled alternative in <see cref="CardConfigParser.param_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParamStatement([NotNull] CardConfigParser.ParamStatementContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SomeInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSomeInt([NotNull] CardConfigParser.SomeIntContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntToInt</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntToInt([NotNull] CardConfigParser.IntToIntContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntList([NotNull] CardConfigParser.IntListContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IntToIntList</c>
	/// labeled alternative in <see cref="CardConfigParser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIntToIntList([NotNull] CardConfigParser.IntToIntListContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>NoString</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNoString([NotNull] CardConfigParser.NoStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SingleParam</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSingleParam([NotNull] CardConfigParser.SingleParamContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>ParamList</c>
	/// labeled alternative in <see cref="CardConfigParser.param_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParamList([NotNull] CardConfigParser.ParamListContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringDotsWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringDotsWithTag([NotNull] CardConfigParser.StringDotsWithTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringDotString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringDotString([NotNull] CardConfigParser.StringDotStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringWithString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringWithString([NotNull] CardConfigParser.StringWithStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>StringWithTag</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringWithTag([NotNull] CardConfigParser.StringWithTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SingleString</c>
	/// labeled alternative in <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSingleString([NotNull] CardConfigParser.SingleStringContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>SomeTag</c>
	/// labeled alternative in <see cref="CardConfigParser.tag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSomeTag([NotNull] CardConfigParser.SomeTagContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Mode</c>
	/// labeled alternative in <see cref="CardConfigParser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMode([NotNull] CardConfigParser.ModeContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Visible</c>
	/// labeled alternative in <see cref="CardConfigParser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVisible([NotNull] CardConfigParser.VisibleContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>GroupName</c>
	/// labeled alternative in <see cref="CardConfigParser.plc_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitGroupName([NotNull] CardConfigParser.GroupNameContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>GroupIndex</c>
	/// labeled alternative in <see cref="CardConfigParser.plc_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitGroupIndex([NotNull] CardConfigParser.GroupIndexContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>PlcModules</c>
	/// labeled alternative in <see cref="CardConfigParser.plc_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPlcModules([NotNull] CardConfigParser.PlcModulesContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>Func</c>
	/// labeled alternative in <see cref="CardConfigParser.function"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunc([NotNull] CardConfigParser.FuncContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>State</c>
	/// labeled alternative in <see cref="CardConfigParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitState([NotNull] CardConfigParser.StateContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>ExistState</c>
	/// labeled alternative in <see cref="CardConfigParser.stateparam"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExistState([NotNull] CardConfigParser.ExistStateContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>NullState</c>
	/// labeled alternative in <see cref="CardConfigParser.stateparam"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNullState([NotNull] CardConfigParser.NullStateContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>IOVarParam</c>
	/// labeled alternative in <see cref="CardConfigParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIOVarParam([NotNull] CardConfigParser.IOVarParamContext context);
	/// <summary>
	/// Visit a parse tree produced by the <c>PosVarParam1</c>
	/// labeled alternative in <see cref="CardConfigParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context);
	/// <summary>
	/// Visit a parse tree produced by the <c>PosVarParam2</c>
	/// labeled alternative in <see cref="CardConfigParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context);
	/// <summary>
	/// Visit a parse tree produced by the <c>AxisVarParam</c>
	/// labeled alternative in <see cref="CardConfigParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAxisVarParam([NotNull] CardConfigParser.AxisVarParamContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.program"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitProgram([NotNull] CardConfigParser.ProgramContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.expression"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitExpression([NotNull] CardConfigParser.ExpressionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.abbreviation"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAbbreviation([NotNull] CardConfigParser.AbbreviationContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.card_type_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitCard_type_statement([NotNull] CardConfigParser.Card_type_statementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.param_statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParam_statement([NotNull] CardConfigParser.Param_statementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.int_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInt_list([NotNull] CardConfigParser.Int_listContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.param_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitParam_list([NotNull] CardConfigParser.Param_listContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.string_dots"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitString_dots([NotNull] CardConfigParser.String_dotsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.tag"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTag([NotNull] CardConfigParser.TagContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.attribute"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute([NotNull] CardConfigParser.AttributeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.plc_modules"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPlc_modules([NotNull] CardConfigParser.Plc_modulesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.function"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFunction([NotNull] CardConfigParser.FunctionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.statement"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStatement([NotNull] CardConfigParser.StatementContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.stringwithspace"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStringwithspace([NotNull] CardConfigParser.StringwithspaceContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.pattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitPattern([NotNull] CardConfigParser.PatternContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="CardConfigParser.stateparam"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStateparam([NotNull] CardConfigParser.StateparamContext context);
}
} // namespace ConfigResolver
