/*
 * Declares the contracts for card helpers that turn a property path into a DataStruct.CardCMD,
 * plus two internal interfaces for command items that carry a response and read-task items that
 * check a response.
 */
using System.Collections.Generic;
using MwFramework.Device;

namespace ConfigResolver
{
    public interface ICardHelper
    {
        string CardType { get; }
        bool BuildComplete();
        /// <summary>
        /// The generic form takes a value type T; the NegBool form on the next line covers booleans
        /// separately, with no type argument.
        /// </summary>
        DataStruct.CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName) where T : struct;
        DataStruct.CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName);
        /// <summary>
        /// The array forms take the same inputs plus an index into an array property.
        /// </summary>
        DataStruct.CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName) where T : struct;
        DataStruct.CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName);

        /// <summary>
        /// These overloads take an int pattern and doubles min, max and df in place of a type
        /// argument.
        /// </summary>
        DataStruct.CardCMD ResolveState(int pattern, List<string> prev_str, List<string> propertyName, string showName,
                                        double min, double max, double df);

        DataStruct.CardCMD ResolveArrState(int pattern, List<string> prev_str, int arrIndex, List<string> propertyName,
                                           string showName, double min, double max, double df);
    }

    interface IUmacCardCMD
    {
        string ShowName { get; set; }
        string Response { get; set; }
        int MastCode { get; set; }
        void OnUpdateEvent(object sender);
    }

    /// <summary>
    /// Pairs a command string with a check against a response string.
    /// </summary>
    interface IReadTaskItem
    {
        string Command { get; set; }
        void CheckIfChanged(string response);
    }
}
