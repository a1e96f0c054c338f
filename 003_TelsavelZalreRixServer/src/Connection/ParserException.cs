/*
 * Exception that carries a message and, optionally, the inner exception that caused it.
 */
#region Using Directives

using System;

#endregion

namespace Telsavel.ZalreRixServer.Connection
{
    class ParserException : Exception
    {
        public ParserException(string message)
            : base(message)
        { }

        public ParserException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
