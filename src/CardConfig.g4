// V1 控制卡配置脚本语法 (CardConfig)
// 生成: java -jar antlr4-csharp-4.6.6-complete.jar -Dlanguage=CSharp_v4_5 -package ConfigResolver -visitor -listener CardConfig.g4
grammar CardConfig;

program
    : card_type_statement expression+ EOF
    ;

expression
    : param_statement
    | abbreviation
    | plc_modules
    ;

abbreviation
    : 'Abbr' TRIGGER STRING EQU string_dots                 # AbbreviationStatement
    ;

card_type_statement
    : '#CardType' COLON STRING                              # CardTypeStatement
    ;

param_statement
    : STRING EQU '[' int_list ']'                           # ParamStatement
    ;

int_list
    : INT                                                   # SomeInt
    | INT 'to' INT                                          # IntToInt
    | int_list COMMA INT                                    # IntList
    | int_list COMMA INT 'to' INT                           # IntToIntList
    ;

param_list
    :                                                       # NoString
    | STRING                                                # SingleParam
    | param_list COMMA STRING                               # ParamList
    ;

string_dots
    : string_dots tag                                       # StringDotsWithTag
    | string_dots DOT STRING                                # StringDotString
    | string_dots STRING                                    # StringWithString
    | STRING tag                                            # StringWithTag
    | STRING                                                # SingleString
    ;

tag
    : '(' '$' STRING ')'                                    # SomeTag
    ;

attribute
    : 'Mode' EQU STRING                                     # Mode
    | 'Visible' EQU boolResult=('true'|'false')             # Visible
    | 'GroupName' EQU STRING                                # GroupName
    | 'GroupIndex' EQU INT                                  # GroupIndex
    ;

plc_modules
    : ('[' attribute (',' attribute)* ']')? string_dots '(' (STRING|INT)? ')' '{' function+ '}'   # PlcModules
    ;

function
    : STRING '(' param_list ')' '{' statement* '}'         # Func
    ;

statement
    : pattern stringwithspace? STRING? stateparam? COLON string_dots   # State
    | pattern STRING stateparam?                                       # ExistState
    | NOP                                                              # NullState
    ;

stringwithspace
    : '[' STRING* ']'
    ;

pattern
    : op=(PNPULSE|NPPULSE|PPULSE|NPULSE|UP|DOWN|BOOL_TYPE|NEG_BOOL_TYPE|BYTE_TYPE|CHAR_TYPE|USHORT_TYPE|UINT_TYPE|ULONG_TYPE|SHORT_TYPE|INT_TYPE|LONG_TYPE|DOUBLE_TYPE|FLOAT_TYPE)
    ;

stateparam
    : '(' INT COMMA CODESTRING ('->' STRING)? ')'                                      # IOVarParam
    | '(' INT ')'                                                                      # PosVarParam1
    | '(' INT COMMA 'min:' DOUBLE COMMA 'max:' DOUBLE COMMA 'default:' DOUBLE ')'      # PosVarParam2
    | '(' 'min:' DOUBLE COMMA 'max:' DOUBLE COMMA 'default:' DOUBLE ')'                # AxisVarParam
    ;

EQU : '=' ;
TRIGGER : [@>] ;
DOT : '.' ;
COMMA : ',' ;
COLON : ':' ;
NOP : 'Nop' ;
NPPULSE : 'PulseOnOffOn' ;
PNPULSE : 'PulseOffOnOff' ;
PPULSE : 'PulseOnOff' ;
NPULSE : 'PulseOffOn' ;
UP : 'Up' ;
DOWN : 'Down' ;
BYTE_TYPE : 'byte' ;
CHAR_TYPE : 'char' ;
SHORT_TYPE : 'short' ;
INT_TYPE : 'int' ;
LONG_TYPE : 'long' ;
USHORT_TYPE : 'ushort' ;
UINT_TYPE : 'uint' ;
ULONG_TYPE : 'ulong' ;
DOUBLE_TYPE : 'double' ;
FLOAT_TYPE : 'float' ;
BOOL_TYPE : 'bool' ;
NEG_BOOL_TYPE : 'negbool' ;
TRUE : 'true' ;
FALSE : 'false' ;
STRING : [a-zA-Z_\u4E00-\u9FA5] [a-zA-Z0-9_\u4E00-\u9FA5]* ;
CODESTRING : '"' ~["\r\n]* '"' ;
INT : [0-9]+ ;
DOUBLE : '-'? [0-9]+ '.' [0-9]+ ;
WS : [ \t\r\n]+ -> skip ;
COMMENT : '/*' .*? '*/' -> skip ;
LINE_COMMENT : '//' ~[\r\n]* -> skip ;
