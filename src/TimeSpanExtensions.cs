/*
 * Turns a TimeSpan into text in two ways, building the result by repeatedly combining the
 * accumulated string with a looked-up table string and a converted component value.
 * FormatShortDuration takes only the first branch whose component exceeds its pooled threshold,
 * while FormatDetailedDuration checks each component on its own. Both return an empty string when
 * no test passes.
 */
using System;

namespace App
{
    internal static class TimeSpanExtensions
    {
        /// <summary>
        /// Only the first matching branch runs. The hours branch also appends minutes and seconds,
        /// and the minutes branch also appends seconds, each passing a second table string as an
        /// extra argument.
        /// </summary>
        public static string FormatShortDuration(this TimeSpan duration)
        {
            string result = "";
            // Passing duration by ref touches only this method's copy, because TimeSpan is a
            // struct taken by value, so the caller's value is unchanged.
            if (HoursPart.Invoke(ref duration) > ConstantPool.GetValue(720))
            {
                int hours = HoursPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(1992), StyleHolder.Invoke(ref hours)));
                int minutes = ProtectedHolderYarrow.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(1992), ProtectedHolderKestrel.Invoke(ref minutes, StringTable.GetString(2001))));
                int seconds = SecondsPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2006), ProtectedHolderKestrel.Invoke(ref seconds, StringTable.GetString(2001))));
            }
            else if (ProtectedHolderYarrow.Invoke(ref duration) > ConstantPool.GetValue(724))
            {
                int minutes = ProtectedHolderYarrow.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(1992), StyleHolder.Invoke(ref minutes)));
                int seconds = SecondsPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2006), ProtectedHolderKestrel.Invoke(ref seconds, StringTable.GetString(2001))));
            }
            else if (SecondsPart.Invoke(ref duration) > ConstantPool.GetValue(728))
            {
                int seconds = SecondsPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2006), StyleHolder.Invoke(ref seconds)));
            }
            return result;
        }

        /// <summary>
        /// Each test is independent, so any subset of the three components can be appended, always
        /// in hours, minutes, seconds order, each with its own table string.
        /// </summary>
        public static string FormatDetailedDuration(this TimeSpan duration)
        {
            string result = "";
            if (HoursPart.Invoke(ref duration) > ConstantPool.GetValue(732))
            {
                int hours = HoursPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2013), StyleHolder.Invoke(ref hours)));
            }
            if (ProtectedHolderYarrow.Invoke(ref duration) > ConstantPool.GetValue(736))
            {
                int minutes = ProtectedHolderYarrow.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2022), StyleHolder.Invoke(ref minutes)));
            }
            if (SecondsPart.Invoke(ref duration) > ConstantPool.GetValue(740))
            {
                int seconds = SecondsPart.Invoke(ref duration);
                result = ProtectedHolderZinnia.Invoke(result, ProtectedHolderTulip.Invoke(StringTable.GetString(2031), StyleHolder.Invoke(ref seconds)));
            }
            // Stays empty when none of the three thresholds is exceeded.
            return result;
        }
    }
}
