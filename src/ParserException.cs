/*
 * Carries a list of message lines for a parse failure, and uses the first line as the exception
 * Message.
 */
using System;
using System.Collections.Generic;

namespace ConfigResolver
{
    public class ParserException : Exception
    {
        /// <summary>
        /// Holds every message line; the string constructors wrap their single message in a
        /// one-item list.
        /// </summary>
        public List<string> ExceptionInfo;

        /// <summary>
        /// An empty list throws before the exception is built, because strList[0] is read for the
        /// base message.
        /// </summary>
        public ParserException(List<string> strList, Exception e) : base(strList[0], e)
        {
            ExceptionInfo = strList;
        }

        public ParserException(List<string> strList) : base(strList[0])
        {
            ExceptionInfo = strList;
        }

        public ParserException(string str) : base(str)
        {
            ExceptionInfo = new List<string>() { str };
        }

        public ParserException(string str, Exception e) : base(str, e)
        {
            ExceptionInfo = new List<string>() { str };
        }
    }
}
