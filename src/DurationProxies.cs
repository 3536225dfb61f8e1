using System;

namespace App
{
    // Call proxies of TimeSpanExtensions, and of the number formatting that RegisterWindow shares.
    // Each class stands for one framework call.

    internal static class HoursPart
    {
        internal static int Invoke(ref TimeSpan duration)
        {
            return duration.Hours;
        }
    }

    internal static class ProtectedHolderYarrow
    {
        internal static int Invoke(ref TimeSpan duration)
        {
            return duration.Minutes;
        }
    }

    internal static class SecondsPart
    {
        internal static int Invoke(ref TimeSpan duration)
        {
            return duration.Seconds;
        }
    }

    internal static class StyleHolder
    {
        internal static string Invoke(ref int value)
        {
            return value.ToString();
        }
    }

    internal static class ProtectedHolderKestrel
    {
        internal static string Invoke(ref int value, string format)
        {
            return value.ToString(format);
        }
    }

    internal static class ProtectedHolderZinnia
    {
        internal static string Invoke(string left, string right)
        {
            return string.Concat(left, right);
        }
    }

    internal static class ProtectedHolderTulip
    {
        internal static string Invoke(string format, string arg)
        {
            return string.Format(format, arg);
        }
    }
}
