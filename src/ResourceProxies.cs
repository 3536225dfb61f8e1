using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;

namespace App
{
    // Call proxies of ResourceUnpacker: the stream, buffer, lock and decryption calls it makes.
    // Each class stands for one framework call.

    internal static class MemoryStreams
    {
        internal static MemoryStream Invoke(int capacity)
        {
            return new MemoryStream(capacity);
        }
    }

    internal static class SyncObjects
    {
        internal static object Invoke()
        {
            return new object();
        }
    }

    internal static class SharedHolderSorrel
    {
        internal static string Call(Assembly assembly)
        {
            return assembly.FullName;
        }
    }

    internal static class StringSearch
    {
        internal static int Call(string text, char value)
        {
            return text.IndexOf(value);
        }
    }

    internal static class ProtectedSentinel03
    {
        internal static string Call(string text, int startIndex, int length)
        {
            return text.Substring(startIndex, length);
        }
    }

    internal static class SharedHolderPoplar
    {
        internal static int Call(string text, string value)
        {
            return text.IndexOf(value);
        }
    }

    internal static class CharAccessor
    {
        internal static char Call(string text, int index)
        {
            return text[index];
        }
    }

    internal static class HexParser
    {
        internal static long Invoke(string text, NumberStyles style)
        {
            return long.Parse(text, style);
        }
    }

    internal static class DelayHolder
    {
        internal static byte[] Invoke(long value)
        {
            return BitConverter.GetBytes(value);
        }
    }

    internal static class ByteOrderHelper
    {
        internal static void Invoke(byte[] bytes)
        {
            Array.Reverse(bytes);
        }
    }

    internal static class LockAcquirer
    {
        internal static void Invoke(object syncHandle)
        {
            Monitor.Enter(syncHandle);
        }
    }

    internal static class ProtectedHolderDune
    {
        internal static void Invoke(object syncHandle)
        {
            Monitor.Exit(syncHandle);
        }
    }

    internal static class ManagerHolder
    {
        internal static int Call(Stream stream)
        {
            return stream.ReadByte();
        }
    }

    internal static class StreamBlockReader
    {
        internal static int Call(Stream stream, byte[] buffer, int offset, int count)
        {
            return stream.Read(buffer, offset, count);
        }
    }

    internal static class RouterHolder
    {
        internal static void Call(Stream stream, byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }
    }

    internal static class StreamLength
    {
        internal static long Call(Stream stream)
        {
            return stream.Length;
        }
    }

    internal static class ListHolder
    {
        internal static long Call(Stream stream)
        {
            return stream.Position;
        }
    }

    internal static class SharedHolderIndia
    {
        internal static void Call(Stream stream, long position)
        {
            stream.Position = position;
        }
    }

    internal static class CapacitySetter
    {
        internal static void Call(MemoryStream stream, int capacity)
        {
            stream.Capacity = capacity;
        }
    }

    internal static class SharedHolderFern
    {
        internal static byte[] Call(MemoryStream stream)
        {
            return stream.ToArray();
        }
    }

    internal static class ProtectedHolderNutmeg
    {
        internal static DESCryptoServiceProvider Invoke()
        {
            return new DESCryptoServiceProvider();
        }
    }

    internal static class DesKeyInitializer
    {
        internal static void Call(DESCryptoServiceProvider des, byte[] key)
        {
            des.Key = key;
        }
    }

    internal static class DesIvInitializer
    {
        internal static void Call(DESCryptoServiceProvider des, byte[] iv)
        {
            des.IV = iv;
        }
    }

    internal static class SharedHolderBirch
    {
        internal static ICryptoTransform Call(DESCryptoServiceProvider des)
        {
            return des.CreateDecryptor();
        }
    }

    internal static class SharedHolderBasil
    {
        internal static int Call(ICryptoTransform transform)
        {
            return transform.InputBlockSize;
        }
    }

    internal static class ArchiveHolder
    {
        internal static int Call(ICryptoTransform transform)
        {
            return transform.OutputBlockSize;
        }
    }

    internal static class SerializerHolder
    {
        internal static int Call(ICryptoTransform transform, byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset)
        {
            return transform.TransformBlock(input, inputOffset, inputCount, output, outputOffset);
        }
    }

    internal static class FinalBlockTransformer
    {
        internal static byte[] Call(ICryptoTransform transform, byte[] input, int inputOffset, int inputCount)
        {
            return transform.TransformFinalBlock(input, inputOffset, inputCount);
        }
    }

    internal static class CallingAssemblyProvider
    {
        internal static Assembly Invoke()
        {
            return Assembly.GetCallingAssembly();
        }
    }

    internal static class DeflateStreamFactory
    {
        internal static DeflateStream Invoke(Stream stream, CompressionMode mode)
        {
            return new DeflateStream(stream, mode);
        }
    }
}
