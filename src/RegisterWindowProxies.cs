using System;
using System.Diagnostics;
using System.Net.Mail;
using System.Numerics;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Navigation;

namespace App
{
    // Call proxies of RegisterWindow: its controls, messages, links and the key arithmetic.
    // Each class stands for one framework call.

    internal static class LayoutHolder
    {
        internal static string Call(string value)
        {
            return value.Trim();
        }
    }

    internal static class ProtectedSentinel06
    {
        internal static string Call(TextBox box)
        {
            return box.Text;
        }
    }

    internal static class VideoHolder
    {
        internal static int Call(string value)
        {
            return value.Length;
        }
    }

    internal static class EnabledHolder
    {
        internal static void Call(UIElement element, bool value)
        {
            element.IsEnabled = value;
        }
    }

    internal static class InitHolder
    {
        internal static void Invoke(RegisterWindow window)
        {
            window.InitializeComponent();
        }
    }

    internal static class ContextHolder
    {
        internal static void Invoke(FrameworkElement element, object value)
        {
            element.DataContext = value;
        }
    }

    internal static class InternalSentinel08
    {
        internal static MessageBoxResult Invoke(string text, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(text, caption, button, icon);
        }
    }

    internal static class NoticeHolder
    {
        internal static MessageBoxResult Invoke(string text, string caption, MessageBoxButton button)
        {
            return MessageBox.Show(text, caption, button);
        }
    }

    internal static class SharedHolderOlive
    {
        internal static void Call(RoutedEventArgs e, bool value)
        {
            e.Handled = value;
        }
    }

    internal static class CloseHolder
    {
        internal static void Invoke(Window window)
        {
            window.Close();
        }
    }

    internal static class MailHolder
    {
        internal static MailAddress Invoke(string address)
        {
            return new MailAddress(address);
        }
    }

    internal static class FunctionHolder
    {
        internal static long Call(Func<int, long> function, int value)
        {
            return function(value);
        }
    }

    internal static class ProtectedHolderPapa
    {
        internal static int Invoke(string text)
        {
            return int.Parse(text);
        }
    }

    internal static class SharedHolderHazel
    {
        internal static string Call(string text, int startIndex)
        {
            return text.Substring(startIndex);
        }
    }

    internal static class SharedHolderKilo
    {
        internal static string Call(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }
    }

    internal static class AddHolder
    {
        internal static BigInteger Invoke(BigInteger left, BigInteger right)
        {
            return left + right;
        }
    }

    internal static class MultiplyHolder
    {
        internal static BigInteger Invoke(BigInteger left, BigInteger right)
        {
            return left * right;
        }
    }

    internal static class BigIntegerHolder
    {
        internal static BigInteger Invoke(int value)
        {
            return new BigInteger(value);
        }
    }

    internal static class DoubleHolder
    {
        internal static double Invoke(long value)
        {
            return (double)value;
        }
    }

    internal static class ProtectedHolderFoxtrot
    {
        internal static long Invoke(double value)
        {
            return (long)value;
        }
    }

    internal static class FloorHolder
    {
        internal static double Invoke(double value)
        {
            return Math.Floor(value);
        }
    }

    internal static class InternalSentinel06
    {
        internal static double Invoke(double left, double right)
        {
            return left / right;
        }
    }

    internal static class ReverbHolder
    {
        internal static Uri Call(RequestNavigateEventArgs e)
        {
            return e.Uri;
        }
    }

    internal static class UriHolder
    {
        internal static string Call(Uri uri)
        {
            return uri.AbsoluteUri;
        }
    }

    internal static class ScheduleHolder
    {
        internal static ProcessStartInfo Invoke(string target)
        {
            return new ProcessStartInfo(target);
        }
    }

    internal static class ProcessHolder
    {
        internal static Process Invoke(ProcessStartInfo startInfo)
        {
            return Process.Start(startInfo);
        }
    }

    internal static class RegexHolder
    {
        internal static Regex Invoke(string pattern)
        {
            return new Regex(pattern);
        }
    }

    internal static class BufferHolder
    {
        internal static bool Call(Regex regex, string input)
        {
            return regex.IsMatch(input);
        }
    }

    internal static class RegistryHolder
    {
        internal static Uri Invoke(string uriString, UriKind kind)
        {
            return new Uri(uriString, kind);
        }
    }

    internal static class ProtectedHolderSpruce
    {
        internal static void Invoke(object component, Uri resourceLocator)
        {
            Application.LoadComponent(component, resourceLocator);
        }
    }

    internal static class WindHolder
    {
        internal static void Call(Hyperlink link, RequestNavigateEventHandler handler)
        {
            link.RequestNavigate += handler;
        }
    }

    internal static class ExecutorHolder
    {
        internal static void Call(ButtonBase button, RoutedEventHandler handler)
        {
            button.Click += handler;
        }
    }
}
