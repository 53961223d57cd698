/*
 * Exercises the grammars directly. Version 1 text is parsed with CardConfigParser, and the tree is
 * inspected through its generated context types. Version 2 text goes through
 * RunResolver.EasyTestScriptV2, which returns the syntax messages, the generated command list and
 * the errors as strings. Syntax messages take the form line L:C with the column counted from zero.
 */
using System.Linq;
using Antlr4.Runtime;
using Xunit;

namespace ConfigResolver.Tests
{
    public class GrammarTests
    {
        static CardConfigParser.ProgramContext ParseV1(string script, out string errors)
        {
            var parser = new CardConfigParser(new CommonTokenStream(new CardConfigLexer(new AntlrInputStream(script))));
            // Removing the default listeners leaves ConfigErrorListener as the only collector, so
            // SyntaxErrorInfo holds every syntax message. It is read only after program() has
            // consumed the whole input.
            parser.RemoveErrorListeners();
            var listener = new ConfigErrorListener();
            parser.AddErrorListener(listener);
            var tree = parser.program();
            errors = listener.SyntaxErrorInfo;
            return tree;
        }

        [Fact]
        public void V1SampleParsesWithoutSyntaxError()
        {
            var tree = ParseV1(Scripts.Read("sample_v1.cfg"), out var errors);

            Assert.Equal("", errors);
            Assert.Equal("Omron", ((CardConfigParser.CardTypeStatementContext)tree.card_type_statement()).STRING().GetText());
            Assert.Single(tree.expression(), e => e.param_statement() != null);
            Assert.Single(tree.expression(), e => e.abbreviation() != null);
            // plc_modules() is null for other kinds of expression, and OfType skips nulls, so only
            // module expressions remain.
            var modules = tree.expression().Select(e => e.plc_modules()).OfType<CardConfigParser.PlcModulesContext>().ToList();
            Assert.Equal(11, modules.Count);
            var axis = modules[0];
            Assert.Equal("AxisID", axis.STRING().GetText());
            Assert.Equal(6, axis.function().Length);
            // Home 的两条 State、JogPositiveStop 的 NullState 与 ExistState
            var statements = axis.function().SelectMany(f => ((CardConfigParser.FuncContext)f).statement()).ToList();
            Assert.Contains(statements, s => s is CardConfigParser.NullStateContext);
            Assert.Contains(statements, s => s is CardConfigParser.ExistStateContext);
            Assert.Equal("0", modules[6].INT().GetText());
        }

        [Fact]
        public void V1SyntaxErrorReportsLineAndColumn()
        {
            ParseV1("#CardType:Omron\nAxisID = [0 to ]\n", out var errors);
            Assert.StartsWith("line 2:15 ", errors);
        }

        [Fact]
        public void V2SampleChecksAndNamesItsCommands()
        {
            Scripts.ClearAlarms();
            Assert.True(RunResolver.EasyTestScriptV2(20, Scripts.V2(20), out var syntax, out var parse, out var error));

            Assert.Equal("", syntax);
            Assert.Equal("", error);
            // A command on the root object is listed as name, comma, path, property. One on an
            // array element has no comma after the name and shows the index in the path.
            Assert.Contains("<cmdName:CMD_Reset>, Client.Machine, Reset", parse);
            Assert.Contains("<cmdName:GoHome_1> Client.Machine.Axes[1], Home_sw", parse);
            Assert.Contains("<cmdName:Lamp>, Client.Machine, Out0", parse);
            // IO 树注册到该卡
            Assert.Equal(8, ConfigIOHelper.IOs[20].Count());
        }

        [Fact]
        public void V2SyntaxErrorFailsTheCheck()
        {
            var script = "Version:2\nCardIndex = 21\nAlarm = Client.Machine.Alm\nAlarm Mapping {\n    0 ->\n}\n";
            Assert.False(RunResolver.EasyTestScriptV2(21, script, out var syntax, out _, out _));
            Assert.Equal("line 6:0 missing INT at '}'\r\n", syntax);
            // 多余的记号：其余部分照样生成，检查仍不通过
            Assert.False(RunResolver.EasyTestScriptV2(22, "Version:2\nCardIndex = 22\nIOState = Client.Machine.In\nIO {\n Panel {\n  bool \"Lamp\" (0))\n }\n}\n", out syntax, out _, out _));
            Assert.StartsWith("line 6:17 extraneous input ')'", syntax);
        }
    }
}
