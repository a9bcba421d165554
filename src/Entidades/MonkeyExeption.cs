/*
 * An application-specific exception type with the usual three constructors, each passing its
 * arguments straight to Exception.
 */
using System;

namespace Entidades
{
    public class MonkeyExeption : Exception
    {
        public MonkeyExeption() { }
        public MonkeyExeption(string message) : base(message) { }
        public MonkeyExeption(string message, Exception innerException) : base(message, innerException) { }
    }
}
