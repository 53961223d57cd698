// V2 控制卡配置脚本语法 (CardConfigV2)，脚本以 Version:2 开头
// 生成: java -jar antlr4-csharp-4.6.6-complete.jar -Dlanguage=CSharp_v4_5 -package ConfigResolver -visitor -listener CardConfigV2.g4
grammar CardConfigV2;

program
    : version_statement expression* EOF
    ;

expression
    : datamanager_statement
    | param_statement
    | attribute
    | pos_modules
    | alarm_modules
    | io_modules
    ;

version_statement
    : 'Version' ':' INT
    ;

datamanager_statement
    : 'CardIndex' '=' INT                       # CardIndexStatement
    | 'AxisCommand' '=' string_dots             # AxisCommandStatement
    | 'AxisState' '=' string_dots               # AxisStateStatement
    | 'AxisPosition' '=' string_dots            # AxisMotionPosStatement
    | 'AxisVelocity' '=' string_dots            # AxisMotionVelStatement
    | 'AxisAcceleration' '=' string_dots        # AxisMotionAccStatement
    | 'AxisDeceleration' '=' string_dots        # AxisMotionDecStatement
    | 'IOCommand' '=' string_dots               # IOCommandStatement
    | 'IOState' '=' string_dots                 # IOStateStatement
    | 'IOInteger' '=' string_dots               # IOIntegerStatement
    | 'IOFloat' '=' string_dots                 # IOFloatStatement
    | 'IOByte' '=' string_dots                  # IOByteStatement
    | 'IOString' '=' string_dots                # IOStringStatement
    | Alarm '=' string_dots                     # AlarmStatement
    | Warning '=' string_dots                   # WarningStatement
    | 'Command' '=' string_dots                 # CmdStatement
    ;

param_statement
    : STRING '=' '[' int_list ']'               # ParamStatement
    ;

string_dots
    : string_dots tag                           # StringDotsWithTag
    | string_dots '.' tag                       # StringDotTag
    | string_dots '.' STRING                    # StringDotString
    | STRING tag                                # StringWithTag
    | STRING                                    # SingleString
    ;

tag
    : '(' '$' STRING ')'                        # SomeTag
    ;

int_list
    : INT                                       # SomeInt
    | INT 'to' INT                              # IntToInt
    | int_list ',' INT                          # IntList
    | int_list ',' INT 'to' INT                 # IntToIntList
    ;

attribute
    : 'Mode' '=' STRING                         # Mode
    | 'Visible' '=' (True|False)                # Visible
    ;

pos_modules
    : 'Position' '{' pos_cmd* '}'
    ;

pos_cmd
    : '[' INT ',' INT ']' CODESTRING boolResult=(True|False)? ('(' DOUBLE ',' DOUBLE ',' DOUBLE ',' DOUBLE ',' DOUBLE ',' DOUBLE ')')?   # PosCmd
    ;

alarm_modules
    : alarmMode=(Alarm|Warning)? 'Mapping' '{' alarm_cmd* '}'
    ;

alarm_cmd
    : INT 'to' INT '->' INT 'to' INT            # AlarmMapping
    | INT '->' INT                              # AlarmSingleMapping
    ;

io_modules
    : 'IO' '{' io_cmdtree* '}'
    ;

io_cmdtree
    : io_cmd                                    # IOCMD
    | STRING? '{' io_cmdtree* '}'               # IOTree
    ;

io_cmd
    : pattern CODESTRING CODESTRING? '(' INT ')'                 # IOMapping
    | pattern CODESTRING CODESTRING? '(' INT ',' INT ')'         # IOWithStateMapping
    | pattern CODESTRING CODESTRING? '(' STRING ',' STRING ')'   # IONewWithStateMapping
    | pattern CODESTRING CODESTRING? '(' STRING ')'              # IONewWithStateMapping2
    | pattern CODESTRING CODESTRING? '(' STRING ',' INT ')'      # IONew2WithStateMapping
    | pattern CODESTRING CODESTRING? '(' INT ',' STRING ')'      # IONew3WithStateMapping
    ;

pattern
    : op=(BYTE_TYPE|CHAR_TYPE|SHORT_TYPE|INT_TYPE|LONG_TYPE|USHORT_TYPE|UINT_TYPE|ULONG_TYPE|DOUBLE_TYPE|FLOAT_TYPE|BOOL_TYPE|NEG_BOOL_TYPE)
    ;

Alarm : 'Alarm' ;
Warning : 'Warning' ;
CODESTRING : '"' ~["\r\n]* '"' ;
INT : [0-9]+ ;
DOUBLE : '-'? [0-9]+ '.' [0-9]+ ;
WS : [ \t\r\n]+ -> skip ;
COMMENT : '/*' .*? '*/' -> skip ;
LINE_COMMENT : '//' ~[\r\n]* -> skip ;
// 类型关键字 byte..bool 为 42..52、negbool 为 55（BuildCMDV2Visitor 的 Pattern* 常量）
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
True : 'true' ;
False : 'false' ;
NEG_BOOL_TYPE : 'negbool' ;
// 标识符放在所有关键字之后
STRING : [a-zA-Z_\u4E00-\u9FA5] [a-zA-Z0-9_\u4E00-\u9FA5]* ;
