#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 1591

using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace ConfigResolver {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.6.6")]
[System.CLSCompliant(false)]
public class CardConfigParser : Parser {
	public const int
		T__0=1, T__1=2, T__2=3, T__3=4, T__4=5, T__5=6, T__6=7, T__7=8, T__8=9, 
		T__9=10, T__10=11, T__11=12, T__12=13, T__13=14, T__14=15, T__15=16, T__16=17, 
		T__17=18, EQU=19, TRIGGER=20, DOT=21, COMMA=22, COLON=23, NOP=24, NPPULSE=25, 
		PNPULSE=26, PPULSE=27, NPULSE=28, UP=29, DOWN=30, BYTE_TYPE=31, CHAR_TYPE=32, 
		SHORT_TYPE=33, INT_TYPE=34, LONG_TYPE=35, USHORT_TYPE=36, UINT_TYPE=37, 
		ULONG_TYPE=38, DOUBLE_TYPE=39, FLOAT_TYPE=40, BOOL_TYPE=41, NEG_BOOL_TYPE=42, 
		TRUE=43, FALSE=44, STRING=45, CODESTRING=46, INT=47, DOUBLE=48, WS=49, 
		COMMENT=50, LINE_COMMENT=51;
	public const int
		RULE_program = 0, RULE_expression = 1, RULE_abbreviation = 2, RULE_card_type_statement = 3, 
		RULE_param_statement = 4, RULE_int_list = 5, RULE_param_list = 6, RULE_string_dots = 7, 
		RULE_tag = 8, RULE_attribute = 9, RULE_plc_modules = 10, RULE_function = 11, 
		RULE_statement = 12, RULE_stringwithspace = 13, RULE_pattern = 14, RULE_stateparam = 15;

	public CardConfigParser(ITokenStream input)
		: base(input)
	{
		_interp = new ParserATNSimulator(this, _ATN);
	}

	public class ProgramContext : ParserRuleContext {
		public Card_type_statementContext card_type_statement() {
			return GetRuleContext<Card_type_statementContext>(0);
		}
		public ITerminalNode Eof() { return GetToken(CardConfigParser.Eof, 0); }
		public ExpressionContext[] expression() {
			return GetRuleContexts<ExpressionContext>();
		}
		public ExpressionContext expression(int i) {
			return GetRuleContext<ExpressionContext>(i);
		}
		public ProgramContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_program; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterProgram(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitProgram(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitProgram(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ProgramContext program() {
		ProgramContext _localctx = new ProgramContext(Context, State);
		EnterRule(_localctx, 0, RULE_program);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 32; card_type_statement();
			State = 34;
			_errHandler.Sync(this);
			_la = _input.La(1);
			do {
				{
				{
				State = 33; expression();
				}
				}
				State = 36;
				_errHandler.Sync(this);
				_la = _input.La(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << T__0) | (1L << T__2) | (1L << STRING))) != 0) );
			State = 38; Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ExpressionContext : ParserRuleContext {
		public Param_statementContext param_statement() {
			return GetRuleContext<Param_statementContext>(0);
		}
		public AbbreviationContext abbreviation() {
			return GetRuleContext<AbbreviationContext>(0);
		}
		public Plc_modulesContext plc_modules() {
			return GetRuleContext<Plc_modulesContext>(0);
		}
		public ExpressionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_expression; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterExpression(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitExpression(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExpression(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ExpressionContext expression() {
		ExpressionContext _localctx = new ExpressionContext(Context, State);
		EnterRule(_localctx, 2, RULE_expression);
		try {
			State = 43;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 1, _ctx) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 40; param_statement();
				}
				break;
			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 41; abbreviation();
				}
				break;
			case 3:
				EnterOuterAlt(_localctx, 3);
				{
				State = 42; plc_modules();
				}
				break;
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AbbreviationContext : ParserRuleContext {
		public AbbreviationContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_abbreviation; } }
		public AbbreviationContext() { }
		public virtual void CopyFrom(AbbreviationContext context) {
			base.CopyFrom(context);
		}
	}
	public class AbbreviationStatementContext : AbbreviationContext {
		public ITerminalNode TRIGGER() { return GetToken(CardConfigParser.TRIGGER, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public AbbreviationStatementContext(AbbreviationContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterAbbreviationStatement(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitAbbreviationStatement(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAbbreviationStatement(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AbbreviationContext abbreviation() {
		AbbreviationContext _localctx = new AbbreviationContext(Context, State);
		EnterRule(_localctx, 4, RULE_abbreviation);
		try {
			_localctx = new AbbreviationStatementContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 45; Match(T__0);
			State = 46; Match(TRIGGER);
			State = 47; Match(STRING);
			State = 48; Match(EQU);
			State = 49; string_dots(0);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Card_type_statementContext : ParserRuleContext {
		public Card_type_statementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_card_type_statement; } }
		public Card_type_statementContext() { }
		public virtual void CopyFrom(Card_type_statementContext context) {
			base.CopyFrom(context);
		}
	}
	public class CardTypeStatementContext : Card_type_statementContext {
		public ITerminalNode COLON() { return GetToken(CardConfigParser.COLON, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public CardTypeStatementContext(Card_type_statementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterCardTypeStatement(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitCardTypeStatement(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitCardTypeStatement(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Card_type_statementContext card_type_statement() {
		Card_type_statementContext _localctx = new Card_type_statementContext(Context, State);
		EnterRule(_localctx, 6, RULE_card_type_statement);
		try {
			_localctx = new CardTypeStatementContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 51; Match(T__1);
			State = 52; Match(COLON);
			State = 53; Match(STRING);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Param_statementContext : ParserRuleContext {
		public Param_statementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_param_statement; } }
		public Param_statementContext() { }
		public virtual void CopyFrom(Param_statementContext context) {
			base.CopyFrom(context);
		}
	}
	public class ParamStatementContext : Param_statementContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public Int_listContext int_list() {
			return GetRuleContext<Int_listContext>(0);
		}
		public ParamStatementContext(Param_statementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterParamStatement(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitParamStatement(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitParamStatement(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Param_statementContext param_statement() {
		Param_statementContext _localctx = new Param_statementContext(Context, State);
		EnterRule(_localctx, 8, RULE_param_statement);
		try {
			_localctx = new ParamStatementContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 55; Match(STRING);
			State = 56; Match(EQU);
			State = 57; Match(T__2);
			State = 58; int_list(0);
			State = 59; Match(T__3);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Int_listContext : ParserRuleContext {
		public Int_listContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_int_list; } }
		public Int_listContext() { }
		public virtual void CopyFrom(Int_listContext context) {
			base.CopyFrom(context);
		}
	}
	public class SomeIntContext : Int_listContext {
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public SomeIntContext(Int_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterSomeInt(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitSomeInt(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSomeInt(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class IntToIntContext : Int_listContext {
		public ITerminalNode[] INT() { return GetTokens(CardConfigParser.INT); }
		public ITerminalNode INT(int i) {
			return GetToken(CardConfigParser.INT, i);
		}
		public IntToIntContext(Int_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterIntToInt(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitIntToInt(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitIntToInt(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class IntListContext : Int_listContext {
		public Int_listContext int_list() {
			return GetRuleContext<Int_listContext>(0);
		}
		public ITerminalNode COMMA() { return GetToken(CardConfigParser.COMMA, 0); }
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public IntListContext(Int_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterIntList(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitIntList(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitIntList(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class IntToIntListContext : Int_listContext {
		public Int_listContext int_list() {
			return GetRuleContext<Int_listContext>(0);
		}
		public ITerminalNode COMMA() { return GetToken(CardConfigParser.COMMA, 0); }
		public ITerminalNode[] INT() { return GetTokens(CardConfigParser.INT); }
		public ITerminalNode INT(int i) {
			return GetToken(CardConfigParser.INT, i);
		}
		public IntToIntListContext(Int_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterIntToIntList(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitIntToIntList(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitIntToIntList(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Int_listContext int_list() {
		return int_list(0);
	}

	private Int_listContext int_list(int _p) {
		ParserRuleContext _parentctx = Context;
		int _parentState = State;
		Int_listContext _localctx = new Int_listContext(Context, _parentState);
		Int_listContext _prevctx = _localctx;
		int _startState = 10;
		EnterRecursionRule(_localctx, 10, RULE_int_list, _p);
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 66;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 2, _ctx) ) {
			case 1:
				{
				_localctx = new SomeIntContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;

				State = 62; Match(INT);
				}
				break;
			case 2:
				{
				_localctx = new IntToIntContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;
				State = 63; Match(INT);
				State = 64; Match(T__4);
				State = 65; Match(INT);
				}
				break;
			}
			_ctx.stop = _input.Lt(-1);
			State = 78;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(_input, 4, _ctx);
			while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.InvalidAltNumber ) {
				if ( _alt==1 ) {
					if ( _parseListeners!=null ) TriggerExitRuleEvent();
					_prevctx = _localctx;
					{
					State = 76;
					ErrorHandler.Sync(this);
					switch ( Interpreter.AdaptivePredict(_input, 3, _ctx) ) {
					case 1:
						{
						_localctx = new IntListContext(new Int_listContext(_parentctx, _parentState));
						PushNewRecursionContext(_localctx, _startState, RULE_int_list);
						State = 68;
						if (!(Precpred(Context, 2))) throw new FailedPredicateException(this, "Precpred(_ctx, 2)");
						State = 69; Match(COMMA);
						State = 70; Match(INT);
						}
						break;
					case 2:
						{
						_localctx = new IntToIntListContext(new Int_listContext(_parentctx, _parentState));
						PushNewRecursionContext(_localctx, _startState, RULE_int_list);
						State = 71;
						if (!(Precpred(Context, 1))) throw new FailedPredicateException(this, "Precpred(_ctx, 1)");
						State = 72; Match(COMMA);
						State = 73; Match(INT);
						State = 74; Match(T__4);
						State = 75; Match(INT);
						}
						break;
					}
					} 
				}
				State = 80;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(_input, 4, _ctx);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			UnrollRecursionContexts(_parentctx);
		}
		return _localctx;
	}

	public class Param_listContext : ParserRuleContext {
		public Param_listContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_param_list; } }
		public Param_listContext() { }
		public virtual void CopyFrom(Param_listContext context) {
			base.CopyFrom(context);
		}
	}
	public class NoStringContext : Param_listContext {
		public NoStringContext(Param_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterNoString(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitNoString(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNoString(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class SingleParamContext : Param_listContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public SingleParamContext(Param_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterSingleParam(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitSingleParam(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSingleParam(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class ParamListContext : Param_listContext {
		public Param_listContext param_list() {
			return GetRuleContext<Param_listContext>(0);
		}
		public ITerminalNode COMMA() { return GetToken(CardConfigParser.COMMA, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public ParamListContext(Param_listContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterParamList(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitParamList(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitParamList(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Param_listContext param_list() {
		return param_list(0);
	}

	private Param_listContext param_list(int _p) {
		ParserRuleContext _parentctx = Context;
		int _parentState = State;
		Param_listContext _localctx = new Param_listContext(Context, _parentState);
		Param_listContext _prevctx = _localctx;
		int _startState = 12;
		EnterRecursionRule(_localctx, 12, RULE_param_list, _p);
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 83;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 5, _ctx) ) {
			case 1:
				{
				_localctx = new NoStringContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;
				}
				break;
			case 2:
				{
				_localctx = new SingleParamContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;
				State = 82; Match(STRING);
				}
				break;
			}
			_ctx.stop = _input.Lt(-1);
			State = 90;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(_input, 6, _ctx);
			while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.InvalidAltNumber ) {
				if ( _alt==1 ) {
					if ( _parseListeners!=null ) TriggerExitRuleEvent();
					_prevctx = _localctx;
					{
					{
					_localctx = new ParamListContext(new Param_listContext(_parentctx, _parentState));
					PushNewRecursionContext(_localctx, _startState, RULE_param_list);
					State = 85;
					if (!(Precpred(Context, 1))) throw new FailedPredicateException(this, "Precpred(_ctx, 1)");
					State = 86; Match(COMMA);
					State = 87; Match(STRING);
					}
					} 
				}
				State = 92;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(_input, 6, _ctx);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			UnrollRecursionContexts(_parentctx);
		}
		return _localctx;
	}

	public class String_dotsContext : ParserRuleContext {
		public String_dotsContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_string_dots; } }
		public String_dotsContext() { }
		public virtual void CopyFrom(String_dotsContext context) {
			base.CopyFrom(context);
		}
	}
	public class StringDotsWithTagContext : String_dotsContext {
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public TagContext tag() {
			return GetRuleContext<TagContext>(0);
		}
		public StringDotsWithTagContext(String_dotsContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterStringDotsWithTag(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitStringDotsWithTag(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStringDotsWithTag(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class StringDotStringContext : String_dotsContext {
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public ITerminalNode DOT() { return GetToken(CardConfigParser.DOT, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public StringDotStringContext(String_dotsContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterStringDotString(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitStringDotString(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStringDotString(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class StringWithStringContext : String_dotsContext {
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public StringWithStringContext(String_dotsContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterStringWithString(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitStringWithString(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStringWithString(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class StringWithTagContext : String_dotsContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public TagContext tag() {
			return GetRuleContext<TagContext>(0);
		}
		public StringWithTagContext(String_dotsContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterStringWithTag(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitStringWithTag(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStringWithTag(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class SingleStringContext : String_dotsContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public SingleStringContext(String_dotsContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterSingleString(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitSingleString(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSingleString(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public String_dotsContext string_dots() {
		return string_dots(0);
	}

	private String_dotsContext string_dots(int _p) {
		ParserRuleContext _parentctx = Context;
		int _parentState = State;
		String_dotsContext _localctx = new String_dotsContext(Context, _parentState);
		String_dotsContext _prevctx = _localctx;
		int _startState = 14;
		EnterRecursionRule(_localctx, 14, RULE_string_dots, _p);
		int _alt;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 97;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 7, _ctx) ) {
			case 1:
				{
				_localctx = new StringWithTagContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;

				State = 94; Match(STRING);
				State = 95; tag();
				}
				break;
			case 2:
				{
				_localctx = new SingleStringContext(_localctx);
				Context = _localctx;
				_prevctx = _localctx;
				State = 96; Match(STRING);
				}
				break;
			}
			_ctx.stop = _input.Lt(-1);
			State = 108;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(_input, 9, _ctx);
			while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.InvalidAltNumber ) {
				if ( _alt==1 ) {
					if ( _parseListeners!=null ) TriggerExitRuleEvent();
					_prevctx = _localctx;
					{
					State = 106;
					ErrorHandler.Sync(this);
					switch ( Interpreter.AdaptivePredict(_input, 8, _ctx) ) {
					case 1:
						{
						_localctx = new StringDotsWithTagContext(new String_dotsContext(_parentctx, _parentState));
						PushNewRecursionContext(_localctx, _startState, RULE_string_dots);
						State = 99;
						if (!(Precpred(Context, 5))) throw new FailedPredicateException(this, "Precpred(_ctx, 5)");
						State = 100; tag();
						}
						break;
					case 2:
						{
						_localctx = new StringDotStringContext(new String_dotsContext(_parentctx, _parentState));
						PushNewRecursionContext(_localctx, _startState, RULE_string_dots);
						State = 101;
						if (!(Precpred(Context, 4))) throw new FailedPredicateException(this, "Precpred(_ctx, 4)");
						State = 102; Match(DOT);
						State = 103; Match(STRING);
						}
						break;
					case 3:
						{
						_localctx = new StringWithStringContext(new String_dotsContext(_parentctx, _parentState));
						PushNewRecursionContext(_localctx, _startState, RULE_string_dots);
						State = 104;
						if (!(Precpred(Context, 3))) throw new FailedPredicateException(this, "Precpred(_ctx, 3)");
						State = 105; Match(STRING);
						}
						break;
					}
					} 
				}
				State = 110;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(_input, 9, _ctx);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			UnrollRecursionContexts(_parentctx);
		}
		return _localctx;
	}

	public class TagContext : ParserRuleContext {
		public TagContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_tag; } }
		public TagContext() { }
		public virtual void CopyFrom(TagContext context) {
			base.CopyFrom(context);
		}
	}
	public class SomeTagContext : TagContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public SomeTagContext(TagContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterSomeTag(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitSomeTag(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitSomeTag(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public TagContext tag() {
		TagContext _localctx = new TagContext(Context, State);
		EnterRule(_localctx, 16, RULE_tag);
		try {
			_localctx = new SomeTagContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 111; Match(T__5);
			State = 112; Match(T__6);
			State = 113; Match(STRING);
			State = 114; Match(T__7);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AttributeContext : ParserRuleContext {
		public AttributeContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_attribute; } }
		public AttributeContext() { }
		public virtual void CopyFrom(AttributeContext context) {
			base.CopyFrom(context);
		}
	}
	public class ModeContext : AttributeContext {
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public ModeContext(AttributeContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterMode(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitMode(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMode(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class VisibleContext : AttributeContext {
		public IToken boolResult;
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public VisibleContext(AttributeContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterVisible(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitVisible(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitVisible(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class GroupNameContext : AttributeContext {
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public GroupNameContext(AttributeContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterGroupName(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitGroupName(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitGroupName(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class GroupIndexContext : AttributeContext {
		public ITerminalNode EQU() { return GetToken(CardConfigParser.EQU, 0); }
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public GroupIndexContext(AttributeContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterGroupIndex(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitGroupIndex(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitGroupIndex(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AttributeContext attribute() {
		AttributeContext _localctx = new AttributeContext(Context, State);
		EnterRule(_localctx, 18, RULE_attribute);
		int _la;
		try {
			State = 128;
			ErrorHandler.Sync(this);
			switch (_input.La(1)) {
			case T__8:
				_localctx = new ModeContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 116; Match(T__8);
				State = 117; Match(EQU);
				State = 118; Match(STRING);
				}
				break;
			case T__9:
				_localctx = new VisibleContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 119; Match(T__9);
				State = 120; Match(EQU);
				State = 121;
				((VisibleContext)_localctx).boolResult = _input.Lt(1);
				_la = _input.La(1);
				if ( !(_la==TRUE || _la==FALSE) ) {
					((VisibleContext)_localctx).boolResult = ErrorHandler.RecoverInline(this);
				}
				else {
					if ( _input.La(1)==TokenConstants.Eof ) matchedEOF = true;
					ErrorHandler.ReportMatch(this);
					Consume();
				}
				}
				break;
			case T__10:
				_localctx = new GroupNameContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 122; Match(T__10);
				State = 123; Match(EQU);
				State = 124; Match(STRING);
				}
				break;
			case T__11:
				_localctx = new GroupIndexContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 125; Match(T__11);
				State = 126; Match(EQU);
				State = 127; Match(INT);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class Plc_modulesContext : ParserRuleContext {
		public Plc_modulesContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_plc_modules; } }
		public Plc_modulesContext() { }
		public virtual void CopyFrom(Plc_modulesContext context) {
			base.CopyFrom(context);
		}
	}
	public class PlcModulesContext : Plc_modulesContext {
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public AttributeContext[] attribute() {
			return GetRuleContexts<AttributeContext>();
		}
		public AttributeContext attribute(int i) {
			return GetRuleContext<AttributeContext>(i);
		}
		public FunctionContext[] function() {
			return GetRuleContexts<FunctionContext>();
		}
		public FunctionContext function(int i) {
			return GetRuleContext<FunctionContext>(i);
		}
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public PlcModulesContext(Plc_modulesContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterPlcModules(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitPlcModules(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPlcModules(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public Plc_modulesContext plc_modules() {
		Plc_modulesContext _localctx = new Plc_modulesContext(Context, State);
		EnterRule(_localctx, 20, RULE_plc_modules);
		int _la;
		try {
			_localctx = new PlcModulesContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 141;
			_errHandler.Sync(this);
			_la = _input.La(1);
			if (_la==T__2) {
				{
				State = 130; Match(T__2);
				State = 131; attribute();
				State = 136;
				_errHandler.Sync(this);
				_la = _input.La(1);
				while (_la==COMMA) {
					{
					{
					State = 132; Match(COMMA);
					State = 133; attribute();
					}
					}
					State = 138;
					_errHandler.Sync(this);
					_la = _input.La(1);
				}
				State = 139; Match(T__3);
				}
			}

			State = 143; string_dots(0);
			State = 144; Match(T__5);
			State = 146;
			_errHandler.Sync(this);
			_la = _input.La(1);
			if (_la==STRING || _la==INT) {
				{
				State = 145;
				_la = _input.La(1);
				if ( !(_la==STRING || _la==INT) ) {
				_errHandler.RecoverInline(this);
				}
				else {
					if ( _input.La(1)==TokenConstants.Eof ) matchedEOF = true;
					ErrorHandler.ReportMatch(this);
					Consume();
				}
				}
			}

			State = 148; Match(T__7);
			State = 149; Match(T__12);
			State = 151;
			_errHandler.Sync(this);
			_la = _input.La(1);
			do {
				{
				{
				State = 150; function();
				}
				}
				State = 153;
				_errHandler.Sync(this);
				_la = _input.La(1);
			} while ( _la==STRING );
			State = 155; Match(T__13);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class FunctionContext : ParserRuleContext {
		public FunctionContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_function; } }
		public FunctionContext() { }
		public virtual void CopyFrom(FunctionContext context) {
			base.CopyFrom(context);
		}
	}
	public class FuncContext : FunctionContext {
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public Param_listContext param_list() {
			return GetRuleContext<Param_listContext>(0);
		}
		public StatementContext[] statement() {
			return GetRuleContexts<StatementContext>();
		}
		public StatementContext statement(int i) {
			return GetRuleContext<StatementContext>(i);
		}
		public FuncContext(FunctionContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterFunc(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitFunc(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitFunc(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public FunctionContext function() {
		FunctionContext _localctx = new FunctionContext(Context, State);
		EnterRule(_localctx, 22, RULE_function);
		int _la;
		try {
			_localctx = new FuncContext(_localctx);
			EnterOuterAlt(_localctx, 1);
			{
			State = 157; Match(STRING);
			State = 158; Match(T__5);
			State = 159; param_list(0);
			State = 160; Match(T__7);
			State = 161; Match(T__12);
			State = 165;
			_errHandler.Sync(this);
			_la = _input.La(1);
			while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << NOP) | (1L << NPPULSE) | (1L << PNPULSE) | (1L << PPULSE) | (1L << NPULSE) | (1L << UP) | (1L << DOWN) | (1L << BYTE_TYPE) | (1L << CHAR_TYPE) | (1L << SHORT_TYPE) | (1L << INT_TYPE) | (1L << LONG_TYPE) | (1L << USHORT_TYPE) | (1L << UINT_TYPE) | (1L << ULONG_TYPE) | (1L << DOUBLE_TYPE) | (1L << FLOAT_TYPE) | (1L << BOOL_TYPE) | (1L << NEG_BOOL_TYPE))) != 0) ) {
				{
				{
				State = 162; statement();
				}
				}
				State = 167;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			State = 168; Match(T__13);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class StatementContext : ParserRuleContext {
		public StatementContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_statement; } }
		public StatementContext() { }
		public virtual void CopyFrom(StatementContext context) {
			base.CopyFrom(context);
		}
	}
	public class StateContext : StatementContext {
		public PatternContext pattern() {
			return GetRuleContext<PatternContext>(0);
		}
		public ITerminalNode COLON() { return GetToken(CardConfigParser.COLON, 0); }
		public String_dotsContext string_dots() {
			return GetRuleContext<String_dotsContext>(0);
		}
		public StringwithspaceContext stringwithspace() {
			return GetRuleContext<StringwithspaceContext>(0);
		}
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public StateparamContext stateparam() {
			return GetRuleContext<StateparamContext>(0);
		}
		public StateContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterState(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitState(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitState(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class ExistStateContext : StatementContext {
		public PatternContext pattern() {
			return GetRuleContext<PatternContext>(0);
		}
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public StateparamContext stateparam() {
			return GetRuleContext<StateparamContext>(0);
		}
		public ExistStateContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterExistState(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitExistState(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExistState(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class NullStateContext : StatementContext {
		public ITerminalNode NOP() { return GetToken(CardConfigParser.NOP, 0); }
		public NullStateContext(StatementContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterNullState(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitNullState(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNullState(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public StatementContext statement() {
		StatementContext _localctx = new StatementContext(Context, State);
		EnterRule(_localctx, 24, RULE_statement);
		int _la;
		try {
			State = 189;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 20, _ctx) ) {
			case 1:
				_localctx = new StateContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 170; pattern();
				State = 172;
				_errHandler.Sync(this);
				_la = _input.La(1);
				if (_la==T__2) {
					{
					State = 171; stringwithspace();
					}
				}

				State = 175;
				_errHandler.Sync(this);
				_la = _input.La(1);
				if (_la==STRING) {
					{
					State = 174; Match(STRING);
					}
				}

				State = 178;
				_errHandler.Sync(this);
				_la = _input.La(1);
				if (_la==T__5) {
					{
					State = 177; stateparam();
					}
				}

				State = 180; Match(COLON);
				State = 181; string_dots(0);
				}
				break;
			case 2:
				_localctx = new ExistStateContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 183; pattern();
				State = 184; Match(STRING);
				State = 186;
				_errHandler.Sync(this);
				_la = _input.La(1);
				if (_la==T__5) {
					{
					State = 185; stateparam();
					}
				}

				}
				break;
			case 3:
				_localctx = new NullStateContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 188; Match(NOP);
				}
				break;
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class StringwithspaceContext : ParserRuleContext {
		public ITerminalNode[] STRING() { return GetTokens(CardConfigParser.STRING); }
		public ITerminalNode STRING(int i) {
			return GetToken(CardConfigParser.STRING, i);
		}
		public StringwithspaceContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_stringwithspace; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterStringwithspace(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitStringwithspace(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitStringwithspace(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public StringwithspaceContext stringwithspace() {
		StringwithspaceContext _localctx = new StringwithspaceContext(Context, State);
		EnterRule(_localctx, 26, RULE_stringwithspace);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 191; Match(T__2);
			State = 195;
			_errHandler.Sync(this);
			_la = _input.La(1);
			while (_la==STRING) {
				{
				{
				State = 192; Match(STRING);
				}
				}
				State = 197;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			State = 198; Match(T__3);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PatternContext : ParserRuleContext {
		public IToken op;
		public ITerminalNode PNPULSE() { return GetToken(CardConfigParser.PNPULSE, 0); }
		public ITerminalNode NPPULSE() { return GetToken(CardConfigParser.NPPULSE, 0); }
		public ITerminalNode PPULSE() { return GetToken(CardConfigParser.PPULSE, 0); }
		public ITerminalNode NPULSE() { return GetToken(CardConfigParser.NPULSE, 0); }
		public ITerminalNode UP() { return GetToken(CardConfigParser.UP, 0); }
		public ITerminalNode DOWN() { return GetToken(CardConfigParser.DOWN, 0); }
		public ITerminalNode BOOL_TYPE() { return GetToken(CardConfigParser.BOOL_TYPE, 0); }
		public ITerminalNode NEG_BOOL_TYPE() { return GetToken(CardConfigParser.NEG_BOOL_TYPE, 0); }
		public ITerminalNode BYTE_TYPE() { return GetToken(CardConfigParser.BYTE_TYPE, 0); }
		public ITerminalNode CHAR_TYPE() { return GetToken(CardConfigParser.CHAR_TYPE, 0); }
		public ITerminalNode USHORT_TYPE() { return GetToken(CardConfigParser.USHORT_TYPE, 0); }
		public ITerminalNode UINT_TYPE() { return GetToken(CardConfigParser.UINT_TYPE, 0); }
		public ITerminalNode ULONG_TYPE() { return GetToken(CardConfigParser.ULONG_TYPE, 0); }
		public ITerminalNode SHORT_TYPE() { return GetToken(CardConfigParser.SHORT_TYPE, 0); }
		public ITerminalNode INT_TYPE() { return GetToken(CardConfigParser.INT_TYPE, 0); }
		public ITerminalNode LONG_TYPE() { return GetToken(CardConfigParser.LONG_TYPE, 0); }
		public ITerminalNode DOUBLE_TYPE() { return GetToken(CardConfigParser.DOUBLE_TYPE, 0); }
		public ITerminalNode FLOAT_TYPE() { return GetToken(CardConfigParser.FLOAT_TYPE, 0); }
		public PatternContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_pattern; } }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterPattern(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitPattern(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPattern(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PatternContext pattern() {
		PatternContext _localctx = new PatternContext(Context, State);
		EnterRule(_localctx, 28, RULE_pattern);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 200;
			_localctx.op = _input.Lt(1);
			_la = _input.La(1);
			if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << NPPULSE) | (1L << PNPULSE) | (1L << PPULSE) | (1L << NPULSE) | (1L << UP) | (1L << DOWN) | (1L << BYTE_TYPE) | (1L << CHAR_TYPE) | (1L << SHORT_TYPE) | (1L << INT_TYPE) | (1L << LONG_TYPE) | (1L << USHORT_TYPE) | (1L << UINT_TYPE) | (1L << ULONG_TYPE) | (1L << DOUBLE_TYPE) | (1L << FLOAT_TYPE) | (1L << BOOL_TYPE) | (1L << NEG_BOOL_TYPE))) != 0)) ) {
				_localctx.op = ErrorHandler.RecoverInline(this);
			}
			else {
				if ( _input.La(1)==TokenConstants.Eof ) matchedEOF = true;
				ErrorHandler.ReportMatch(this);
				Consume();
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class StateparamContext : ParserRuleContext {
		public StateparamContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_stateparam; } }
		public StateparamContext() { }
		public virtual void CopyFrom(StateparamContext context) {
			base.CopyFrom(context);
		}
	}
	public class IOVarParamContext : StateparamContext {
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public ITerminalNode COMMA() { return GetToken(CardConfigParser.COMMA, 0); }
		public ITerminalNode CODESTRING() { return GetToken(CardConfigParser.CODESTRING, 0); }
		public ITerminalNode STRING() { return GetToken(CardConfigParser.STRING, 0); }
		public IOVarParamContext(StateparamContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterIOVarParam(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitIOVarParam(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitIOVarParam(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class PosVarParam1Context : StateparamContext {
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public PosVarParam1Context(StateparamContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterPosVarParam1(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitPosVarParam1(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPosVarParam1(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class PosVarParam2Context : StateparamContext {
		public ITerminalNode INT() { return GetToken(CardConfigParser.INT, 0); }
		public ITerminalNode[] COMMA() { return GetTokens(CardConfigParser.COMMA); }
		public ITerminalNode COMMA(int i) {
			return GetToken(CardConfigParser.COMMA, i);
		}
		public ITerminalNode[] DOUBLE() { return GetTokens(CardConfigParser.DOUBLE); }
		public ITerminalNode DOUBLE(int i) {
			return GetToken(CardConfigParser.DOUBLE, i);
		}
		public PosVarParam2Context(StateparamContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterPosVarParam2(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitPosVarParam2(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPosVarParam2(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class AxisVarParamContext : StateparamContext {
		public ITerminalNode[] DOUBLE() { return GetTokens(CardConfigParser.DOUBLE); }
		public ITerminalNode DOUBLE(int i) {
			return GetToken(CardConfigParser.DOUBLE, i);
		}
		public ITerminalNode[] COMMA() { return GetTokens(CardConfigParser.COMMA); }
		public ITerminalNode COMMA(int i) {
			return GetToken(CardConfigParser.COMMA, i);
		}
		public AxisVarParamContext(StateparamContext context) { CopyFrom(context); }
		public override void EnterRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.EnterAxisVarParam(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			ICardConfigListener typedListener = listener as ICardConfigListener;
			if (typedListener != null) typedListener.ExitAxisVarParam(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			ICardConfigVisitor<TResult> typedVisitor = visitor as ICardConfigVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAxisVarParam(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public StateparamContext stateparam() {
		StateparamContext _localctx = new StateparamContext(Context, State);
		EnterRule(_localctx, 30, RULE_stateparam);
		int _la;
		try {
			State = 236;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(_input, 23, _ctx) ) {
			case 1:
				_localctx = new IOVarParamContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 202; Match(T__5);
				State = 203; Match(INT);
				State = 204; Match(COMMA);
				State = 205; Match(CODESTRING);
				State = 208;
				_errHandler.Sync(this);
				_la = _input.La(1);
				if (_la==T__14) {
					{
					State = 206; Match(T__14);
					State = 207; Match(STRING);
					}
				}

				State = 210; Match(T__7);
				}
				break;
			case 2:
				_localctx = new PosVarParam1Context(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 211; Match(T__5);
				State = 212; Match(INT);
				State = 213; Match(T__7);
				}
				break;
			case 3:
				_localctx = new PosVarParam2Context(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 214; Match(T__5);
				State = 215; Match(INT);
				State = 216; Match(COMMA);
				State = 217; Match(T__15);
				State = 218; Match(DOUBLE);
				State = 219; Match(COMMA);
				State = 220; Match(T__16);
				State = 221; Match(DOUBLE);
				State = 222; Match(COMMA);
				State = 223; Match(T__17);
				State = 224; Match(DOUBLE);
				State = 225; Match(T__7);
				}
				break;
			case 4:
				_localctx = new AxisVarParamContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 226; Match(T__5);
				State = 227; Match(T__15);
				State = 228; Match(DOUBLE);
				State = 229; Match(COMMA);
				State = 230; Match(T__16);
				State = 231; Match(DOUBLE);
				State = 232; Match(COMMA);
				State = 233; Match(T__17);
				State = 234; Match(DOUBLE);
				State = 235; Match(T__7);
				}
				break;
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public override bool Sempred(RuleContext _localctx, int ruleIndex, int predIndex) {
		switch (ruleIndex) {
		case 5: return int_list_sempred((Int_listContext)_localctx, predIndex);
		case 6: return param_list_sempred((Param_listContext)_localctx, predIndex);
		case 7: return string_dots_sempred((String_dotsContext)_localctx, predIndex);
		}
		return true;
	}
	private bool int_list_sempred(Int_listContext _localctx, int predIndex) {
		switch (predIndex) {
		case 0: return Precpred(Context, 2);
		case 1: return Precpred(Context, 1);
		}
		return true;
	}
	private bool param_list_sempred(Param_listContext _localctx, int predIndex) {
		switch (predIndex) {
		case 2: return Precpred(Context, 1);
		}
		return true;
	}
	private bool string_dots_sempred(String_dotsContext _localctx, int predIndex) {
		switch (predIndex) {
		case 3: return Precpred(Context, 5);
		case 4: return Precpred(Context, 4);
		case 5: return Precpred(Context, 3);
		}
		return true;
	}

	public static readonly string[] ruleNames = {
		"program", "expression", "abbreviation", "card_type_statement", "param_statement", 
		"int_list", "param_list", "string_dots", "tag", "attribute", "plc_modules", 
		"function", "statement", "stringwithspace", "pattern", "stateparam"
	};

	private static readonly string[] _LiteralNames = {
		null, "'Abbr'", "'#CardType'", "'['", "']'", "'to'", "'('", "'$'", "')'", 
		"'Mode'", "'Visible'", "'GroupName'", "'GroupIndex'", "'{'", "'}'", "'->'", 
		"'min:'", "'max:'", "'default:'", "'='", null, "'.'", "','", "':'", "'Nop'", 
		"'PulseOnOffOn'", "'PulseOffOnOff'", "'PulseOnOff'", "'PulseOffOn'", "'Up'", 
		"'Down'", "'byte'", "'char'", "'short'", "'int'", "'long'", "'ushort'", 
		"'uint'", "'ulong'", "'double'", "'float'", "'bool'", "'negbool'", "'true'", 
		"'false'"
	};
	private static readonly string[] _SymbolicNames = {
		null, null, null, null, null, null, null, null, null, null, null, null, 
		null, null, null, null, null, null, null, "EQU", "TRIGGER", "DOT", "COMMA", 
		"COLON", "NOP", "NPPULSE", "PNPULSE", "PPULSE", "NPULSE", "UP", "DOWN", 
		"BYTE_TYPE", "CHAR_TYPE", "SHORT_TYPE", "INT_TYPE", "LONG_TYPE", "USHORT_TYPE", 
		"UINT_TYPE", "ULONG_TYPE", "DOUBLE_TYPE", "FLOAT_TYPE", "BOOL_TYPE", "NEG_BOOL_TYPE", 
		"TRUE", "FALSE", "STRING", "CODESTRING", "INT", "DOUBLE", "WS", "COMMENT", 
		"LINE_COMMENT"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	[Obsolete("Use Vocabulary instead.")]
	public static readonly string[] tokenNames = GenerateTokenNames(DefaultVocabulary, _SymbolicNames.Length);

	private static string[] GenerateTokenNames(IVocabulary vocabulary, int length) {
		string[] tokenNames = new string[length];
		for (int i = 0; i < tokenNames.Length; i++) {
			tokenNames[i] = vocabulary.GetLiteralName(i);
			if (tokenNames[i] == null) {
				tokenNames[i] = vocabulary.GetSymbolicName(i);
			}

			if (tokenNames[i] == null) {
				tokenNames[i] = "<INVALID>";
			}
		}

		return tokenNames;
	}

	[Obsolete("Use IRecognizer.Vocabulary instead.")]
	public override string[] TokenNames
	{
		get
		{
			return tokenNames;
		}
	}

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}
	public override string GrammarFileName { get { return "CardConfig.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return _serializedATN; } }

	public static readonly string _serializedATN = "\x3\xAF6F\x8320\x479D\xB75C\x4880\x1605\x191C\xAB37\x3\x35\xF1\x4\x2\t"+ "\x2\x4\x3\t\x3\x4\x4\t\x4\x4\x5\t\x5\x4\x6\t\x6\x4\a\t\a\x4\b\t\b\x4\t"+ "\t\t\x4\n\t\n\x4\v\t\v\x4\f\t\f\x4\r\t\r\x4\xE\t\xE\x4\xF\t\xF\x4\x10"+ "\t\x10\x4\x11\t\x11\x3\x2\x3\x2\x6\x2%\n\x2\r\x2\xE\x2&\x3\x2\x3\x2\x3"+ "\x3\x3\x3\x3\x3\x5\x3.\n\x3\x3\x4\x3\x4\x3\x4\x3\x4\x3\x4\x3\x4\x3\x5"+ "\x3\x5\x3\x5\x3\x5\x3\x6\x3\x6\x3\x6\x3\x6\x3\x6\x3\x6\x3\a\x3\a\x3\a"+ "\x3\a\x3\a\x5\a\x45\n\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\x3\a\a\aO\n"+ "\a\f\a\xE\aR\v\a\x3\b\x3\b\x5\bV\n\b\x3\b\x3\b\x3\b\a\b[\n\b\f\b\xE\b"+ "^\v\b\x3\t\x3\t\x3\t\x3\t\x5\t\x64\n\t\x3\t\x3\t\x3\t\x3\t\x3\t\x3\t\x3"+ "\t\a\tm\n\t\f\t\xE\tp\v\t\x3\n\x3\n\x3\n\x3\n\x3\n\x3\v\x3\v\x3\v\x3\v"+ "\x3\v\x3\v\x3\v\x3\v\x3\v\x3\v\x3\v\x3\v\x5\v\x83\n\v\x3\f\x3\f\x3\f\x3"+ "\f\a\f\x89\n\f\f\f\xE\f\x8C\v\f\x3\f\x3\f\x5\f\x90\n\f\x3\f\x3\f\x3\f"+ "\x5\f\x95\n\f\x3\f\x3\f\x3\f\x6\f\x9A\n\f\r\f\xE\f\x9B\x3\f\x3\f\x3\r"+ "\x3\r\x3\r\x3\r\x3\r\x3\r\a\r\xA6\n\r\f\r\xE\r\xA9\v\r\x3\r\x3\r\x3\xE"+ "\x3\xE\x5\xE\xAF\n\xE\x3\xE\x5\xE\xB2\n\xE\x3\xE\x5\xE\xB5\n\xE\x3\xE"+ "\x3\xE\x3\xE\x3\xE\x3\xE\x3\xE\x5\xE\xBD\n\xE\x3\xE\x5\xE\xC0\n\xE\x3"+ "\xF\x3\xF\a\xF\xC4\n\xF\f\xF\xE\xF\xC7\v\xF\x3\xF\x3\xF\x3\x10\x3\x10"+ "\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x5\x11\xD3\n\x11\x3\x11\x3"+ "\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3"+ "\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3\x11\x3"+ "\x11\x3\x11\x3\x11\x3\x11\x3\x11\x5\x11\xEF\n\x11\x3\x11\x2\x2\x5\f\xE"+ "\x10\x12\x2\x2\x4\x2\x6\x2\b\x2\n\x2\f\x2\xE\x2\x10\x2\x12\x2\x14\x2\x16"+ "\x2\x18\x2\x1A\x2\x1C\x2\x1E\x2 \x2\x2\x5\x3\x2-.\x4\x2//\x31\x31\x3\x2"+ "\x1B,\xFF\x2\"\x3\x2\x2\x2\x4-\x3\x2\x2\x2\x6/\x3\x2\x2\x2\b\x35\x3\x2"+ "\x2\x2\n\x39\x3\x2\x2\x2\f\x44\x3\x2\x2\x2\xEU\x3\x2\x2\x2\x10\x63\x3"+ "\x2\x2\x2\x12q\x3\x2\x2\x2\x14\x82\x3\x2\x2\x2\x16\x8F\x3\x2\x2\x2\x18"+ "\x9F\x3\x2\x2\x2\x1A\xBF\x3\x2\x2\x2\x1C\xC1\x3\x2\x2\x2\x1E\xCA\x3\x2"+ "\x2\x2 \xEE\x3\x2\x2\x2\"$\x5\b\x5\x2#%\x5\x4\x3\x2$#\x3\x2\x2\x2%&\x3"+ "\x2\x2\x2&$\x3\x2\x2\x2&\'\x3\x2\x2\x2\'(\x3\x2\x2\x2()\a\x2\x2\x3)\x3"+ "\x3\x2\x2\x2*.\x5\n\x6\x2+.\x5\x6\x4\x2,.\x5\x16\f\x2-*\x3\x2\x2\x2-+"+ "\x3\x2\x2\x2-,\x3\x2\x2\x2.\x5\x3\x2\x2\x2/\x30\a\x3\x2\x2\x30\x31\a\x16"+ "\x2\x2\x31\x32\a/\x2\x2\x32\x33\a\x15\x2\x2\x33\x34\x5\x10\t\x2\x34\a"+ "\x3\x2\x2\x2\x35\x36\a\x4\x2\x2\x36\x37\a\x19\x2\x2\x37\x38\a/\x2\x2\x38"+ "\t\x3\x2\x2\x2\x39:\a/\x2\x2:;\a\x15\x2\x2;<\a\x5\x2\x2<=\x5\f\a\x2=>"+ "\a\x6\x2\x2>\v\x3\x2\x2\x2?@\b\a\x1\x2@\x45\a\x31\x2\x2\x41\x42\a\x31"+ "\x2\x2\x42\x43\a\a\x2\x2\x43\x45\a\x31\x2\x2\x44?\x3\x2\x2\x2\x44\x41"+ "\x3\x2\x2\x2\x45P\x3\x2\x2\x2\x46G\f\x4\x2\x2GH\a\x18\x2\x2HO\a\x31\x2"+ "\x2IJ\f\x3\x2\x2JK\a\x18\x2\x2KL\a\x31\x2\x2LM\a\a\x2\x2MO\a\x31\x2\x2"+ "N\x46\x3\x2\x2\x2NI\x3\x2\x2\x2OR\x3\x2\x2\x2PN\x3\x2\x2\x2PQ\x3\x2\x2"+ "\x2Q\r\x3\x2\x2\x2RP\x3\x2\x2\x2SV\b\b\x1\x2TV\a/\x2\x2US\x3\x2\x2\x2"+ "UT\x3\x2\x2\x2V\\\x3\x2\x2\x2WX\f\x3\x2\x2XY\a\x18\x2\x2Y[\a/\x2\x2ZW"+ "\x3\x2\x2\x2[^\x3\x2\x2\x2\\Z\x3\x2\x2\x2\\]\x3\x2\x2\x2]\xF\x3\x2\x2"+ "\x2^\\\x3\x2\x2\x2_`\b\t\x1\x2`\x61\a/\x2\x2\x61\x64\x5\x12\n\x2\x62\x64"+ "\a/\x2\x2\x63_\x3\x2\x2\x2\x63\x62\x3\x2\x2\x2\x64n\x3\x2\x2\x2\x65\x66"+ "\f\a\x2\x2\x66m\x5\x12\n\x2gh\f\x6\x2\x2hi\a\x17\x2\x2im\a/\x2\x2jk\f"+ "\x5\x2\x2km\a/\x2\x2l\x65\x3\x2\x2\x2lg\x3\x2\x2\x2lj\x3\x2\x2\x2mp\x3"+ "\x2\x2\x2nl\x3\x2\x2\x2no\x3\x2\x2\x2o\x11\x3\x2\x2\x2pn\x3\x2\x2\x2q"+ "r\a\b\x2\x2rs\a\t\x2\x2st\a/\x2\x2tu\a\n\x2\x2u\x13\x3\x2\x2\x2vw\a\v"+ "\x2\x2wx\a\x15\x2\x2x\x83\a/\x2\x2yz\a\f\x2\x2z{\a\x15\x2\x2{\x83\t\x2"+ "\x2\x2|}\a\r\x2\x2}~\a\x15\x2\x2~\x83\a/\x2\x2\x7F\x80\a\xE\x2\x2\x80"+ "\x81\a\x15\x2\x2\x81\x83\a\x31\x2\x2\x82v\x3\x2\x2\x2\x82y\x3\x2\x2\x2"+ "\x82|\x3\x2\x2\x2\x82\x7F\x3\x2\x2\x2\x83\x15\x3\x2\x2\x2\x84\x85\a\x5"+ "\x2\x2\x85\x8A\x5\x14\v\x2\x86\x87\a\x18\x2\x2\x87\x89\x5\x14\v\x2\x88"+ "\x86\x3\x2\x2\x2\x89\x8C\x3\x2\x2\x2\x8A\x88\x3\x2\x2\x2\x8A\x8B\x3\x2"+ "\x2\x2\x8B\x8D\x3\x2\x2\x2\x8C\x8A\x3\x2\x2\x2\x8D\x8E\a\x6\x2\x2\x8E"+ "\x90\x3\x2\x2\x2\x8F\x84\x3\x2\x2\x2\x8F\x90\x3\x2\x2\x2\x90\x91\x3\x2"+ "\x2\x2\x91\x92\x5\x10\t\x2\x92\x94\a\b\x2\x2\x93\x95\t\x3\x2\x2\x94\x93"+ "\x3\x2\x2\x2\x94\x95\x3\x2\x2\x2\x95\x96\x3\x2\x2\x2\x96\x97\a\n\x2\x2"+ "\x97\x99\a\xF\x2\x2\x98\x9A\x5\x18\r\x2\x99\x98\x3\x2\x2\x2\x9A\x9B\x3"+ "\x2\x2\x2\x9B\x99\x3\x2\x2\x2\x9B\x9C\x3\x2\x2\x2\x9C\x9D\x3\x2\x2\x2"+ "\x9D\x9E\a\x10\x2\x2\x9E\x17\x3\x2\x2\x2\x9F\xA0\a/\x2\x2\xA0\xA1\a\b"+ "\x2\x2\xA1\xA2\x5\xE\b\x2\xA2\xA3\a\n\x2\x2\xA3\xA7\a\xF\x2\x2\xA4\xA6"+ "\x5\x1A\xE\x2\xA5\xA4\x3\x2\x2\x2\xA6\xA9\x3\x2\x2\x2\xA7\xA5\x3\x2\x2"+ "\x2\xA7\xA8\x3\x2\x2\x2\xA8\xAA\x3\x2\x2\x2\xA9\xA7\x3\x2\x2\x2\xAA\xAB"+ "\a\x10\x2\x2\xAB\x19\x3\x2\x2\x2\xAC\xAE\x5\x1E\x10\x2\xAD\xAF\x5\x1C"+ "\xF\x2\xAE\xAD\x3\x2\x2\x2\xAE\xAF\x3\x2\x2\x2\xAF\xB1\x3\x2\x2\x2\xB0"+ "\xB2\a/\x2\x2\xB1\xB0\x3\x2\x2\x2\xB1\xB2\x3\x2\x2\x2\xB2\xB4\x3\x2\x2"+ "\x2\xB3\xB5\x5 \x11\x2\xB4\xB3\x3\x2\x2\x2\xB4\xB5\x3\x2\x2\x2\xB5\xB6"+ "\x3\x2\x2\x2\xB6\xB7\a\x19\x2\x2\xB7\xB8\x5\x10\t\x2\xB8\xC0\x3\x2\x2"+ "\x2\xB9\xBA\x5\x1E\x10\x2\xBA\xBC\a/\x2\x2\xBB\xBD\x5 \x11\x2\xBC\xBB"+ "\x3\x2\x2\x2\xBC\xBD\x3\x2\x2\x2\xBD\xC0\x3\x2\x2\x2\xBE\xC0\a\x1A\x2"+ "\x2\xBF\xAC\x3\x2\x2\x2\xBF\xB9\x3\x2\x2\x2\xBF\xBE\x3\x2\x2\x2\xC0\x1B"+ "\x3\x2\x2\x2\xC1\xC5\a\x5\x2\x2\xC2\xC4\a/\x2\x2\xC3\xC2\x3\x2\x2\x2\xC4"+ "\xC7\x3\x2\x2\x2\xC5\xC3\x3\x2\x2\x2\xC5\xC6\x3\x2\x2\x2\xC6\xC8\x3\x2"+ "\x2\x2\xC7\xC5\x3\x2\x2\x2\xC8\xC9\a\x6\x2\x2\xC9\x1D\x3\x2\x2\x2\xCA"+ "\xCB\t\x4\x2\x2\xCB\x1F\x3\x2\x2\x2\xCC\xCD\a\b\x2\x2\xCD\xCE\a\x31\x2"+ "\x2\xCE\xCF\a\x18\x2\x2\xCF\xD2\a\x30\x2\x2\xD0\xD1\a\x11\x2\x2\xD1\xD3"+ "\a/\x2\x2\xD2\xD0\x3\x2\x2\x2\xD2\xD3\x3\x2\x2\x2\xD3\xD4\x3\x2\x2\x2"+ "\xD4\xEF\a\n\x2\x2\xD5\xD6\a\b\x2\x2\xD6\xD7\a\x31\x2\x2\xD7\xEF\a\n\x2"+ "\x2\xD8\xD9\a\b\x2\x2\xD9\xDA\a\x31\x2\x2\xDA\xDB\a\x18\x2\x2\xDB\xDC"+ "\a\x12\x2\x2\xDC\xDD\a\x32\x2\x2\xDD\xDE\a\x18\x2\x2\xDE\xDF\a\x13\x2"+ "\x2\xDF\xE0\a\x32\x2\x2\xE0\xE1\a\x18\x2\x2\xE1\xE2\a\x14\x2\x2\xE2\xE3"+ "\a\x32\x2\x2\xE3\xEF\a\n\x2\x2\xE4\xE5\a\b\x2\x2\xE5\xE6\a\x12\x2\x2\xE6"+ "\xE7\a\x32\x2\x2\xE7\xE8\a\x18\x2\x2\xE8\xE9\a\x13\x2\x2\xE9\xEA\a\x32"+ "\x2\x2\xEA\xEB\a\x18\x2\x2\xEB\xEC\a\x14\x2\x2\xEC\xED\a\x32\x2\x2\xED"+ "\xEF\a\n\x2\x2\xEE\xCC\x3\x2\x2\x2\xEE\xD5\x3\x2\x2\x2\xEE\xD8\x3\x2\x2"+ "\x2\xEE\xE4\x3\x2\x2\x2\xEF!\x3\x2\x2\x2\x1A&-\x44NPU\\\x63ln\x82\x8A"+ "\x8F\x94\x9B\xA7\xAE\xB1\xB4\xBC\xBF\xC5\xD2\xEE";
	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());
}
} // namespace ConfigResolver
