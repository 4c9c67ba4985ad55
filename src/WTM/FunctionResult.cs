/*
 * Carries a method's outcome: a Result status, a message and a list of detail lines. All three are
 * set only through the constructors, though callers can still change the list's contents.
 */
using System.Collections.Generic;

namespace WTM
{
    public class FunctionResult
    {

        private Result function_result;

        public Result Function_result
        {
            get { return function_result; }
            private set { function_result = value; }
        }

        private string message;

        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

        private List<string> information_list;

        public List<string> Information_list
        {
            get { return information_list; }
            private set { information_list = value; }
        }

        /// <summary>
        /// The parameterless form gives UNKNOWN with an empty message and a new empty list.
        /// </summary>
        public FunctionResult()
            : this(Result.UNKNOWN, "", new List<string>())
        {
        }

        public FunctionResult(Result functionResult)
            : this(functionResult, "", new List<string>())
        {
        }

        /// <summary>
        /// Keeps the given list instance as it is, so a null list stays null.
        /// </summary>
        public FunctionResult(Result functionResult, string resultMessage, List<string> informationList)
        {
            this.function_result = functionResult;
            this.message = resultMessage;
            this.information_list = informationList;
        }

    }

}
