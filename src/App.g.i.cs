#pragma warning disable 1591

namespace App {
    
    
    [System.Windows.Data.ValueConversionAttribute(typeof(long), typeof(string))]
    public sealed class ByteSizeConverter : System.Windows.Data.IValueConverter {
        public ByteSizeConverter() {
        }
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return FormatSize(((long)(value)));
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
		return ConstantPool.GetInt32(292);
        }
        private static string FormatSize(long size) {
		int index;
            string[] names = new string[ConstantPool.GetInt32(296)];
            names[ConstantPool.GetInt32(300)] = StringTable.GetString(928);
            names[ConstantPool.GetInt32(304)] = StringTable.GetString(931);
            names[ConstantPool.GetInt32(308)] = StringTable.GetString(936);
            names[ConstantPool.GetInt32(312)] = StringTable.GetString(941);
            names[ConstantPool.GetInt32(316)] = StringTable.GetString(946);
            names[ConstantPool.GetInt32(320)] = StringTable.GetString(951);
            names[ConstantPool.GetInt32(324)] = StringTable.GetString(956);
            names[ConstantPool.GetInt32(328)] = StringTable.GetString(961);
            names[ConstantPool.GetInt32(332)] = StringTable.GetString(966);
		index=ConstantPool.GetInt32(336);
            while ((size >= ConstantPool.GetInt32(348))) {
		index+=ConstantPool.GetInt32(340);
		size=size/ConstantPool.GetInt32(344);
            }
		return InternalSentinel10.Invoke(StringTable.GetString(971),size,names[index]);
        }
    }
    
    
    [System.Windows.Data.ValueConversionAttribute(typeof(bool), typeof(bool))]
    public sealed class OneWayBoolConverter : System.Windows.Data.IValueConverter {
        public OneWayBoolConverter() {
        }
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if ((ProxyHolder.Invoke(targetType, ResolverHolder.Invoke(typeof(bool).TypeHandle)) == true)) {
                throw ArgumentErrors.Invoke(StringTable.GetString(986));
            }
            return ((bool)(value));
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw ChartHolder.Invoke();
        }
    }

    internal sealed class ResourceUnpacker {
        private static readonly System.Object syncRoot;
        private static readonly int decryptCapacity = int.MaxValue;
        private static readonly int inflateCapacity = int.MinValue;
        private static readonly System.IO.MemoryStream decryptBuffer = null;
        private static readonly System.IO.MemoryStream inflateBuffer = null;
        private static readonly System.Byte reserved;

        static ResourceUnpacker() {
            decryptBuffer = MemoryStreams.Invoke(0);
            inflateBuffer = MemoryStreams.Invoke(0);
            syncRoot = SyncObjects.Invoke();
        }
        
        public ResourceUnpacker() {
        }

        private static string GetAssemblyShortName(System.Reflection.Assembly assembly) {
            string name = SharedHolderSorrel.Call(assembly);
            int comma = StringSearch.Call(name, ',');
            if (comma >= 0) {
                name = ProtectedSentinel03.Call(name, 0, comma);
            }
            return name;
        }
        
        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly) {
            try {
                string name = SharedHolderSorrel.Call(assembly);
                int start = SharedHolderPoplar.Call(name, "PublicKeyToken=");
                if (start < 0) {
                    start = SharedHolderPoplar.Call(name, "publickeytoken=");
                }
                if (start < 0) {
                    return null;
                }
                start += 15;
                if ((CharAccessor.Call(name, start) == 'n') || (CharAccessor.Call(name, start) == 'N')) {
                    return null;
                }
                string hex = ProtectedSentinel03.Call(name, start, 16);
                long token = HexParser.Invoke(hex, System.Globalization.NumberStyles.HexNumber);
                byte[] bytes = DelayHolder.Invoke(token);
                ByteOrderHelper.Invoke(bytes);
                return bytes;
            } catch {
            }
            return null;
        }
        
        internal static byte[] ReadResource(System.IO.Stream input) {
            byte[] result;
            {
                LockAcquirer.Invoke(syncRoot);
                try {
                    result = UnpackResource(97L, input);
                }
                finally {
                    ProtectedHolderDune.Invoke(syncRoot);
                }
                return result;
            }
        }
        
        internal static byte[] ReadResourceSafe(long seed, System.IO.Stream input) {
            try {
                return ReadResource(input);
            }
            catch (System.Security.HostProtectionException) {
                return UnpackResource(97L, input);
            }
        }
        
        internal static byte[] UnpackResource(long seed, System.IO.Stream input) {
            System.IO.Stream source = input;
            System.IO.MemoryStream result = null;
            ushort flags = ((ushort)(ManagerHolder.Call(input)));
            flags = ((ushort)(~(flags)));
            for (int index = 1; (index < 4); index++) {
                ManagerHolder.Call(input);
            }
            if (((flags & 2) != 0)) {
                System.Security.Cryptography.DESCryptoServiceProvider des = ProtectedHolderNutmeg.Invoke();
                byte[] key = new byte[8];
                StreamBlockReader.Call(input, key, 0, 8);
                DesKeyInitializer.Call(des, key);
                byte[] iv = new byte[8];
                StreamBlockReader.Call(input, iv, 0, 8);
                bool ivEmpty = true;
                foreach (byte value in iv) {
                    if ((value != 0)) {
                        ivEmpty = false;
                        break;
                    }
                }
                if ((ivEmpty == true)) {
                    iv = GetPublicKeyToken(CallingAssemblyProvider.Invoke());
                }
                DesIvInitializer.Call(des, iv);
                if ((decryptBuffer == null)) {
                    if ((decryptCapacity == int.MaxValue)) {
                        CapacitySetter.Call(decryptBuffer, ((int)(StreamLength.Call(input))));
                    }
                    else {
                        CapacitySetter.Call(decryptBuffer, decryptCapacity);
                    }
                }
                SharedHolderIndia.Call(decryptBuffer, 0L);
                int outputBlockSize;
                System.Security.Cryptography.ICryptoTransform transform=SharedHolderBirch.Call(des);
                int inputBlockSize = SharedHolderBasil.Call(transform);
                outputBlockSize = ArchiveHolder.Call(transform);
                byte[] outputBlock = new byte[ArchiveHolder.Call(transform)];
                byte[] inputBlock = new byte[SharedHolderBasil.Call(transform)];
                {
                    int position;
                    position = ((int)(ListHolder.Call(input)));
                    {
                        int written;
                        while (((position + inputBlockSize) < StreamLength.Call(input))) {
                            StreamBlockReader.Call(input, inputBlock, 0, inputBlockSize);
                            written = SerializerHolder.Call(transform, inputBlock, 0, inputBlockSize, outputBlock, 0);
                            RouterHolder.Call(decryptBuffer, outputBlock, 0, written);
                            position = (position + inputBlockSize);
                        }
                        StreamBlockReader.Call(input, inputBlock, 0, ((int)((StreamLength.Call(input) - position))));
                        {
                            byte[] finalBlock = FinalBlockTransformer.Call(transform, inputBlock, 0, ((int)((StreamLength.Call(input) - position))));
                            RouterHolder.Call(decryptBuffer, finalBlock, 0, finalBlock.Length);
                            source = decryptBuffer;
                        }
                        SharedHolderIndia.Call(source, 0L);
                        result = decryptBuffer;
                    }
                }
            }
            if (((flags & 8) != 0)) {
                if ((inflateBuffer == null)) {
                    if ((inflateCapacity == int.MinValue)) {
                        CapacitySetter.Call(inflateBuffer, (((int)(StreamLength.Call(source))) * 2));
                    }
                    else {
                        CapacitySetter.Call(inflateBuffer, inflateCapacity);
                    }
                }
                SharedHolderIndia.Call(inflateBuffer, 0L);
                System.IO.Compression.DeflateStream inflater= DeflateStreamFactory.Invoke(source, System.IO.Compression.CompressionMode.Decompress);
                {
                    int chunkSize, read;
                    chunkSize=1000;
                    byte[] chunk = new byte[chunkSize];
                    do {
                        read = StreamBlockReader.Call(inflater, chunk, 0, chunkSize);
                        if ((read > 0)) {
                            RouterHolder.Call(inflateBuffer, chunk, 0, read);
                        }
                    }
                    while ((read >= chunkSize));
                    result = inflateBuffer;
                }
            }
            if ((result != null)) {
                return SharedHolderFern.Call(result);
            }
            {
                {
                    byte[] plain = new byte[(StreamLength.Call(input) - ListHolder.Call(input))];
                    StreamBlockReader.Call(input, plain, 0, plain.Length);
                    return plain;
                }
            }
        }
    }
    
    
    [System.Windows.Data.ValueConversionAttribute(typeof(int), typeof(string))]
    public sealed class Int32TextConverter : System.Windows.Data.IValueConverter {
        public Int32TextConverter() {
        }
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return IntegerFormatter.Invoke((int)value, StringTable.GetString(1043));
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
		return ConstantPool.GetInt32(352);
        }

        private static string FormatSize(long size) {
		int index;
            string[] names = new string[ConstantPool.GetInt32(356)];
            names[ConstantPool.GetInt32(360)] = StringTable.GetString(928);
            names[ConstantPool.GetInt32(364)] = StringTable.GetString(931);
            names[ConstantPool.GetInt32(368)] = StringTable.GetString(936);
            names[ConstantPool.GetInt32(372)] = StringTable.GetString(941);
            names[ConstantPool.GetInt32(376)] = StringTable.GetString(946);
            names[ConstantPool.GetInt32(380)] = StringTable.GetString(951);
            names[ConstantPool.GetInt32(384)] = StringTable.GetString(956);
            names[ConstantPool.GetInt32(388)] = StringTable.GetString(961);
            names[ConstantPool.GetInt32(392)] = StringTable.GetString(966);
		index=ConstantPool.GetInt32(396);
            while ((size >= ConstantPool.GetInt32(408))) {
		index+=ConstantPool.GetInt32(400);
		size=size/ConstantPool.GetInt32(404);
            }
		return InternalSentinel10.Invoke(StringTable.GetString(971),size,names[index]);
        }
    }
    
    
    public sealed class PairTextConverter : System.Windows.Data.IMultiValueConverter {
        public PairTextConverter() {
        }
        public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            double first = ((double)(values[ConstantPool.GetInt32(412)]));
            double second = ((double)(values[ConstantPool.GetInt32(416)]));
            return ProtectedHolderUmber.Invoke(ConstantPool.GetValue(420), ConstantPool.GetValue(428), first, second);

        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw MultiNotSupportedErrors.Invoke();
        }
    }
    
    
    public sealed partial class ToggleSwitchControl : System.Windows.Controls.UserControl {

        public ToggleSwitchControl() {
            ProtectedHolderIris.Invoke(this);
        }
    }
    
    [System.Windows.Data.ValueConversionAttribute(typeof(bool), typeof(string))]
    public sealed class BoolToTextConverter : System.Windows.Data.IValueConverter {
        public BoolToTextConverter() {
        }
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if ((bool)value) {
                return StringTable.GetString(1167);
            }
            return StringTable.GetString(1200);
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string text = value as string;
            if ((StringEquality.Call(text, StringTable.GetString(1200)) == true)) {
                return ConstantPool.GetInt32(452) != 0;
            }
            return ConstantPool.GetInt32(456) != 0;
        }
    }
}

#pragma warning restore 1591
