/*
 * Collects parser syntax errors into SyntaxErrorInfo, one "line L:C message" entry per error
 * ending in CRLF. Callers treat an empty string as a clean parse.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;

namespace ConfigResolver
{
    public class ConfigErrorListener : BaseErrorListener
    {
        public string SyntaxErrorInfo { get; set; } = "";

        public override void SyntaxError([NotNullAttribute] IRecognizer recognizer, [NullableAttribute] IToken offendingSymbol, int line, int charPositionInLine, [NotNullAttribute] string msg, [NullableAttribute] RecognitionException e)
        {
            SyntaxErrorInfo += "line " + line.ToString() + ":" + charPositionInLine.ToString() + " " + msg + "\r\n";
            base.SyntaxError(recognizer, offendingSymbol, line, charPositionInLine, msg, e);
        }
    }
}
