using System;
using System.Diagnostics;

namespace App
{
    // Call proxies of AppConfig: the day count, the start-up log lines and the menu item setters.
    // Each class stands for one framework call.

    internal static class TremoloHolder
    {
        internal static int Invoke()
        {
            return (DateTime.Now - AppConfig.installDate).Days;
        }
    }

    internal static class Logger
    {
        internal static void Invoke(string message)
        {
            Trace.WriteLine(message);
        }
    }

    internal static class LoggerHolder
    {
        internal static void Invoke(string message)
        {
            Trace.WriteLine(message);
        }
    }

    internal static class ItemNameSetter
    {
        internal static void Apply(MenuItem item, string value)
        {
            item.Name = value;
        }
    }

    internal static class ItemPathSetter
    {
        internal static void Apply(MenuItem item, string value)
        {
            item.Path = value;
        }
    }

    internal static class FrameHolder
    {
        internal static void Apply(MenuItem item, int value)
        {
            item.Frame = value;
        }
    }

    internal static class ItemIconSetter
    {
        internal static void Apply(MenuItem item, string value)
        {
            item.Icon = value;
        }
    }

    internal static class VaultHolder
    {
        internal static void Apply(MenuItem item, string value)
        {
            item.Vault = value;
        }
    }
}
