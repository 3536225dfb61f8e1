/*
 * Sealed exception that pairs a message with the exception it wraps.
 */
using System;

namespace App
{
    internal sealed class WrappedException : Exception
    {
        internal WrappedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
