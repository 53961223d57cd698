/*
 * Stands in for a card helper by writing each resolve request out as text instead of binding it to
 * device data. Every method appends one line to ParseInfo and returns a new CardCMD with no bound
 * accessors. The array variants also store a copy of their arguments in ArgList so they can be
 * inspected later.
 */
using ConfigResolver.DataStruct;
using System.Collections.Generic;
using System.Linq;

namespace ConfigResolver
{
    public class ArgumentTuple
    {
        public List<string> PrevString;
        public int ArrIndex;
        public List<string> PropertyName;
        public string ShowName;
    }

    public class TestCardHelper : AbstractCardHelper
    {
        public override string CardType => "TEST";

        public string ParseInfo { get; set; } = "";
        public string ErrorInfo { get; set; } = "";

        /// <summary>
        /// Holds copies of the argument lists, so later changes by the caller do not change
        /// recorded entries; only the array methods add to it.
        /// </summary>
        public List<ArgumentTuple> ArgList = new List<ArgumentTuple>();

        public override bool BuildComplete()
        {
            return true;
        }

        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            ArgList.Add(new ArgumentTuple() { PrevString = new List<string>(prev_str), ArrIndex = arrIndex, PropertyName = new List<string>(propertyName), ShowName = showName });
            // Example: showName "X", prev_str {"A","B"}, arrIndex 2 and propertyName {"P"} append
            // "<cmdName:X> A.B[2], P" plus CRLF; Aggregate throws on an empty list.
            ParseInfo = ParseInfo + $"<cmdName:{showName}> {prev_str.Aggregate((x, y) => x + "." + y)}[{arrIndex}], {propertyName.Aggregate((x, y) => x + "." + y)}\r\n";
            return new CardCMD<T>();
        }

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            ArgList.Add(new ArgumentTuple() { PrevString = new List<string>(prev_str), ArrIndex = arrIndex, PropertyName = new List<string>(propertyName), ShowName = showName });
            // Same record as ResolveArrState, except for a comma after the tag.
            ParseInfo = ParseInfo + $"<cmdName:{showName}>, {prev_str.Aggregate((x, y) => x + "." + y)}[{arrIndex}], {propertyName.Aggregate((x, y) => x + "." + y)}\r\n";
            return new CardCMD<bool>();
        }

        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            // Lines without an array carry no index, e.g. "<cmdName:X>, A.B, P".
            ParseInfo = ParseInfo + "<cmdName:" + showName + ">, " + prev_str.Aggregate((x, y) => x + "." + y) + ", " + propertyName.Aggregate((x, y) => x + "." + y) + "\r\n";
            return new CardCMD<T>();
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            ParseInfo = ParseInfo + "<cmdName:" + showName + ">, " + prev_str.Aggregate((x, y) => x + "." + y) + ", " + propertyName.Aggregate((x, y) => x + "." + y) + "\r\n";
            return new CardCMD<bool>();
        }
    }
}
