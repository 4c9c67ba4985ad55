using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace WTM
{
    public static class Corelog
    {
        /// <summary>
        /// Skriver felet till spårloggen och ger ett ERROR-resultat med meddelandenyckeln och
        /// felets text; undantagets fullständiga text ligger i informationslistan.
        /// </summary>
        public static FunctionResult ProducePanicMessage(Exception e, string messageKey)
        {
            Trace.WriteLine(messageKey + ": " + e);
            List<string> information_list = new List<string>();
            information_list.Add(e.ToString());
            return new FunctionResult(Result.ERROR, messageKey + ": " + e.Message, information_list);
        }
    }
}
