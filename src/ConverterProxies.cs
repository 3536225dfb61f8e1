using System;
using System.Windows;

namespace App
{
    // Call proxies of the value converters and ToggleSwitchControl.
    // Each class stands for one framework call.

    internal static class InternalSentinel10
    {
        internal static string Invoke(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }
    }

    internal static class ProxyHolder
    {
        internal static bool Invoke(Type left, Type right)
        {
            return left != right;
        }
    }

    internal static class ResolverHolder
    {
        internal static Type Invoke(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
    }

    internal static class ArgumentErrors
    {
        internal static ArgumentException Invoke(string message)
        {
            return new ArgumentException(message);
        }
    }

    internal static class ChartHolder
    {
        internal static NotSupportedException Invoke()
        {
            return new NotSupportedException();
        }
    }

    internal static class MultiNotSupportedErrors
    {
        internal static NotSupportedException Invoke()
        {
            return new NotSupportedException();
        }
    }

    internal static class IntegerFormatter
    {
        internal static string Invoke(object value, string format)
        {
            return string.Format(format, value);
        }
    }

    internal static class ProtectedHolderUmber
    {
        internal static Rect Invoke(double x, double y, double width, double height)
        {
            return new Rect(x, y, width, height);
        }
    }

    internal static class ProtectedHolderIris
    {
        internal static void Invoke(ToggleSwitchControl control)
        {
            control.InitializeComponent();
        }
    }

    internal static class StringEquality
    {
        internal static bool Call(string left, string right)
        {
            return string.Equals(left, right);
        }
    }
}
