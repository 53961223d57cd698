/*
 * Reads a card's range finder distance and triggers its reset through CommandsManager, using the
 * card index fixed at construction.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace ConfigResolver
{
    public class ConfigRangeFinder
    {
        int cardIndex;
        public ConfigRangeFinder(int index)
        {
            cardIndex = index;
        }

        /// <summary>
        /// Returns false, with distance 0, if the card, the command or the conversion fails.
        /// </summary>
        public bool DistanceGet(out double distance)
        {
            string varName = "RangeFinderDistance";
            return CommandsManager.GetValue(cardIndex, varName, out distance);
        }

        public bool ReSet(bool v)
        {
            string varName = "RangeFinderReset";
            return CommandsManager.InvokeFunc(cardIndex, varName);
        }

    }

}
