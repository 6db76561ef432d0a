/*
 * Wraps an MmResult and the name of the function that returned it. Try throws MmException for any
 * result other than NoError, with a message of the form "{result} calling {function}"; the Result
 * property exposes the code.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    public class MmException : Exception
    {
        MmResult result;
        string function;

        public MmException(MmResult result, string function) :
            base( MmException.ErrorMessage(result,function) )
        {
            this.result = result;
            this.function = function;
        }

        static string ErrorMessage(MmResult result, string function)
        {
            return String.Format("{0} calling {1}",result,function);
        }

        public static void Try(MmResult result, string function)
        {
            if (result != MmResult.NoError)
            {
                throw new MmException(result,function);
            }
        }

        public MmResult Result
        {
            get { return result; }
        }
    }
}
