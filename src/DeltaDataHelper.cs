/*
 * Reports the Delta card type and build completion. Each of its four resolve methods throws
 * NotImplementedException, so any pattern the base dispatch maps to a type reaches that exception.
 */
using System;
using System.Collections.Generic;

namespace ConfigResolver
{
    class DeltaDataHelper : AbstractCardHelper
    {

        public override string CardType => "Delta";

        /// <summary>
        /// Reports completion unconditionally; the class keeps no state.
        /// </summary>
        public override bool BuildComplete() => true;

        public override DataStruct.CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override DataStruct.CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override DataStruct.CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override DataStruct.CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }
    }
}
