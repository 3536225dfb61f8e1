/*
 * Runs the registration dialog: it checks the entered name, email and key, verifies the key
 * arithmetically and, on success, stores a license info object, marks the shared settings as
 * registered and closes. Control fields are filled by Connect while InitializeComponent loads the
 * markup, so the constructor must load components before touching them. Key checking flows from
 * ValidateKey through VerifyKey, EncodeKey and Power. The polynomial and modulus it uses are set
 * once in the static constructor.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Mail;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Navigation;
namespace App
{
    /// <summary>LicenseWindow</summary>
    public sealed class RegisterWindow : Window, IComponentConnector
    {
        internal TextBox NameBox;

        internal TextBox EmailBox;

        internal TextBox LicenseKeyBox;

        internal Button RegisterButton;

        private bool contentLoaded;

        /// <summary>
        /// Static, so every window instance works on the same settings object returned by
        /// GetInstance.
        /// </summary>
        private static LicenseSettings vm;

        /// <summary>
        /// Loaded from the constant pool in the static constructor; VerifyKey reduces polynomial
        /// values by it and sizes its blocks from it.
        /// </summary>
        internal static int MOD;

        internal static Func<int, long> function;

        private static Func<int, long> cachedFunction;

        public RegisterWindow()
        {
            // Loads the markup; Connect runs during this call and assigns NameBox and the other
            // controls, so the enabled-state calls below would find null fields if moved above it.
            InitHolder.Invoke(this);
            // Hands the shared settings object to ContextHolder; the values later validated and
            // stored in OnRegister are read back from that object rather than from the text boxes.
            ContextHolder.Invoke(this, RegisterWindow.vm);
            // When IsRegistered is already set, the enabled state of each control comes from the
            // pool here; otherwise the markup's own state stands.
            if (RegisterWindow.vm.IsRegistered)
            {
                EnabledHolder.Call(this.NameBox, ConstantPool.GetInt(272) != 0);
                EnabledHolder.Call(this.EmailBox, ConstantPool.GetInt(276) != 0);
                EnabledHolder.Call(this.LicenseKeyBox, ConstantPool.GetInt(280) != 0);
                EnabledHolder.Call(this.RegisterButton, ConstantPool.GetInt(284) != 0);
            }
        }

        static RegisterWindow()
        {
            RegisterWindow.vm = LicenseSettings.GetInstance();
            RegisterWindow.MOD = ConstantPool.GetInt(288);
            bool notCreated = RegisterWindow.cachedFunction == null;
            if (notCreated)
            {
                RegisterWindow.cachedFunction = new Func<int, long>(KeyPolynomial);
            }
            RegisterWindow.function = RegisterWindow.cachedFunction;
        }

        private void OnRegister(object sender, RoutedEventArgs e)
        {
            // The conditions short-circuit from left to right. An empty name, an empty email, an
            // address IsValidEmail rejects, an empty key, a key failing IsKeyFormatValid, or a key
            // whose VideoHolder value is below the pooled minimum each stops the chain. Any one of
            // them leads to the message below without touching vm.
            bool invalidInput = EmptyCheckHolder.Invoke(LayoutHolder.Call(ProtectedSentinel06.Call(this.NameBox)))
        || (EmptyCheckHolder.Invoke(LayoutHolder.Call(ProtectedSentinel06.Call(this.EmailBox))) || (!RegisterWindow.IsValidEmail(LayoutHolder.Call(ProtectedSentinel06.Call(this.EmailBox))) || (EmptyCheckHolder.Invoke(LayoutHolder.Call(ProtectedSentinel06.Call(this.LicenseKeyBox))) || (!this.IsKeyFormatValid(LayoutHolder.Call(ProtectedSentinel06.Call(this.LicenseKeyBox))) || VideoHolder.Call(LayoutHolder.Call(ProtectedSentinel06.Call(this.LicenseKeyBox))) < ConstantPool.GetInt(80)))));
            if (invalidInput)
            {
                MessageBoxResult result = InternalSentinel08.Invoke(StringTable.GetString(493), StringTable.GetString(572), (MessageBoxButton)ConstantPool.GetInt(84), (MessageBoxImage)ConstantPool.GetInt(88));
                SharedHolderOlive.Call(e, ConstantPool.GetInt(92) != 0);
            }
            else
            {
                bool keyValid = ConstantPool.GetInt(96) != 0;
                // Any exception from the arithmetic check becomes the same error message plus an
                // early return, so it does not leave the click handler.
                try
                {
                    keyValid = RegisterWindow.ValidateKey(LayoutHolder.Call(KeyHolder.Call(RegisterWindow.vm)));
                }
                catch (Exception)
                {
                    MessageBoxResult result2 = InternalSentinel08.Invoke(StringTable.GetString(493), StringTable.GetString(572), (MessageBoxButton)ConstantPool.GetInt(100), (MessageBoxImage)ConstantPool.GetInt(104));
                    SharedHolderOlive.Call(e, ConstantPool.GetInt(108) != 0);
                    return;
                }
                if (!keyValid)
                {
                    MessageBoxResult result3 = InternalSentinel08.Invoke(StringTable.GetString(493), StringTable.GetString(572), (MessageBoxButton)ConstantPool.GetInt(112), (MessageBoxImage)ConstantPool.GetInt(116));
                    SharedHolderOlive.Call(e, ConstantPool.GetInt(120) != 0);
                }
                else
                {
                    YouViewer.LicenseInfo licenseInfo = LicenseInfoFactory.Invoke();
                    OwnerHolder.Call(licenseInfo, LayoutHolder.Call(LabelHolder.Call(RegisterWindow.vm)));
                    EmailHolder.Call(licenseInfo, LayoutHolder.Call(ProfileHolder.Call(RegisterWindow.vm)));
                    // Only the key goes through StripSeparators before storing; name and email go
                    // through LayoutHolder alone.
                    KeyAssignHolder.Call(licenseInfo, RegisterWindow.StripSeparators(LayoutHolder.Call(KeyHolder.Call(RegisterWindow.vm))));
                    LicenseStoreHolder.Store(licenseInfo);
                    // After storing, the shared flag is set, so windows opened later take the
                    // registered branch in the constructor. The controls are then switched, a
                    // notice is shown and the window closes.
                    RegisterWindow.vm.IsRegistered = (ConstantPool.GetInt(124) != 0);
                    EnabledHolder.Call(this.NameBox, ConstantPool.GetInt(128) != 0);
                    EnabledHolder.Call(this.EmailBox, ConstantPool.GetInt(132) != 0);
                    EnabledHolder.Call(this.LicenseKeyBox, ConstantPool.GetInt(136) != 0);
                    EnabledHolder.Call(this.RegisterButton, ConstantPool.GetInt(140) != 0);
                    MessageBoxResult result4 = NoticeHolder.Invoke(StringTable.GetString(627), StringTable.GetString(247), (MessageBoxButton)ConstantPool.GetInt(144));
                    SharedHolderOlive.Call(e, ConstantPool.GetInt(148) != 0);
                    CloseHolder.Invoke(this);
                }
            }
        }

        /// <summary>
        /// The address counts as valid exactly when MailHolder builds a MailAddress without
        /// throwing; any exception selects the second pooled result.
        /// </summary>
        private static bool IsValidEmail(string address)
        {
            try
            {
                MailAddress mailAddress = MailHolder.Invoke(address);
                return ConstantPool.GetInt(152) != 0;
            }
            catch
            {
            }
            return ConstantPool.GetInt(156) != 0;
        }

        internal static bool ValidateKey(string key)
        {
            bool result = ConstantPool.GetInt(160) != 0;
            string strippedKey = RegisterWindow.StripSeparators(key);
            // The pooled starting value is overwritten here, so the method returns whatever
            // VerifyKey decides.
            result = RegisterWindow.VerifyKey(strippedKey, RegisterWindow.function, RegisterWindow.MOD);
            return result;
        }

        internal static bool VerifyKey(string key, Func<int, long> polynomial, int modulus)
        {
            key = RegisterWindow.StripSeparators(key);
            string value = RegisterWindow.EncodeKey(key);
            // blockLength is derived from the modulus through StyleHolder and VideoHolder, so each
            // block of the encoded digit string is sized by the modulus.
            int blockLength = VideoHolder.Call(StyleHolder.Invoke(ref modulus));
            // Each pass reads the leading block, runs it through the polynomial, reduces the
            // result by the modulus and compares it with the block that follows. On a match, a
            // multiple of blockLength is cut from the front and the next pair is tested. The first
            // mismatch returns the pooled failure value at once, and the final pooled value is
            // reached only when every pass matches.
            for (int i = ConstantPool.GetInt(164); i < ConstantPool.GetInt(188); i += ConstantPool.GetInt(184))
            {
                bool matches = RegisterWindow.Modulo(FunctionHolder.Call(polynomial, ProtectedHolderPapa.Invoke(ProtectedSentinel03.Call(value, ConstantPool.GetInt(168), blockLength))), modulus) == ProtectedHolderPapa.Invoke(ProtectedSentinel03.Call(value, blockLength + ConstantPool.GetInt(172), blockLength));
                if (matches)
                {
                    value = SharedHolderHazel.Call(value, ConstantPool.GetInt(176) * blockLength);
                }
                else
                {
                    bool result = ConstantPool.GetInt(180) != 0;
                    return result;
                }
            }
            return ConstantPool.GetInt(192) != 0;
        }

        private static string EncodeKey(string key)
        {
            // The string at table index 700 serves as the digit alphabet: each slice of the key is
            // looked up in it through SharedHolderPoplar, and the resulting number becomes one
            // positional digit.
            string text = StringTable.GetString(700);
            BigInteger lhs = default(BigInteger);
            // The exponent of the pooled base falls as i rises, so the first characters of the key
            // carry the highest powers, as when writing a number digit by digit. The total is
            // returned as a decimal string for VerifyKey to slice.
            for (int i = ConstantPool.GetInt(196); i <= VideoHolder.Call(key) - ConstantPool.GetInt(216); i += ConstantPool.GetInt(212))
            {
                BigInteger rhs = RegisterWindow.Power(ConstantPool.GetInt(200), VideoHolder.Call(key) - i - ConstantPool.GetInt(204));
                lhs = AddHolder.Invoke(lhs, MultiplyHolder.Invoke(BigIntegerHolder.Invoke(SharedHolderPoplar.Call(text, ProtectedSentinel03.Call(key, i, ConstantPool.GetInt(208)))), rhs));
            }
            return lhs.ToString();
        }

        /// <summary>
        /// Builds the power by repeated multiplication, so the cost grows linearly with the
        /// exponent; exponent zero and the pooled special exponent return early without the loop.
        /// </summary>
        private static BigInteger Power(int baseValue, int exponent)
        {
            BigInteger bigInteger = BigIntegerHolder.Invoke(ConstantPool.GetInt(220));
            BigInteger result;
            if (exponent == 0)
            {
                result = BigIntegerHolder.Invoke(ConstantPool.GetInt(224));
            }
            else if (exponent == ConstantPool.GetInt(228))
            {
                result = BigIntegerHolder.Invoke(baseValue);
            }
            else
            {
                for (int i = ConstantPool.GetInt(232); i <= exponent - ConstantPool.GetInt(240); i += ConstantPool.GetInt(236))
                {
                    bigInteger = MultiplyHolder.Invoke(bigInteger, BigIntegerHolder.Invoke(baseValue));
                }
                result = bigInteger;
            }
            return result;
        }

        private static int Modulo(long dividend, long divisor)
        {
            // The quotient passes through FloorHolder before being multiplied back, so the result
            // is dividend minus a whole multiple of divisor, narrowed to int.
            return (int)(dividend - divisor * ProtectedHolderFoxtrot.Invoke(FloorHolder.Invoke(InternalSentinel06.Invoke(DoubleHolder.Invoke(dividend), DoubleHolder.Invoke(divisor)))));
        }

        internal static string StripSeparators(string key)
        {
            // The separator string at table index 753 is replaced with an empty string through
            // SharedHolderKilo.
            return SharedHolderKilo.Call(key, StringTable.GetString(753), "");
        }

        private void WebLink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the hyperlink's target through ProcessHolder; the returned Process is not
            // kept.
            Process process = ProcessHolder.Invoke(ScheduleHolder.Invoke(UriHolder.Call(ReverbHolder.Call(e))));
            SharedHolderOlive.Call(e, ConstantPool.GetInt(244) != 0);
        }

        private bool IsKeyFormatValid(string key)
        {
            // The pattern comes from the string table and a new Regex is built on every call.
            Regex test = RegexHolder.Invoke(StringTable.GetString(756));
            return BufferHolder.Call(test, key);
        }

        private static long KeyPolynomial(int x)
        {
            // The product is zero when x equals zero or either pooled offset; it is computed in
            // int and then widened to long.
            return x * (x - ConstantPool.GetInt(264)) * (x - ConstantPool.GetInt(268));
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this.contentLoaded)
            {
                this.contentLoaded = (ConstantPool.GetInt(248) != 0);
                Uri uri = RegistryHolder.Invoke(StringTable.GetString(783), (UriKind)ConstantPool.GetInt(252));
                ProtectedHolderSpruce.Invoke(this, uri);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Connection ids are shifted by a pooled offset before matching cases 0 to 5. Both
            // hyperlink cases share one navigation handler, and case 4 also wires the register
            // button's click to OnRegister. Any other id sets contentLoaded from the pool.
            switch (connectionId - ConstantPool.GetInt(256))
            {
                case 0:
                    WindHolder.Call((Hyperlink)target, new RequestNavigateEventHandler(this.WebLink_RequestNavigate));
                    break;
                case 1:
                    this.NameBox = (TextBox)target;
                    break;
                case 2:
                    this.EmailBox = (TextBox)target;
                    break;
                case 3:
                    this.LicenseKeyBox = (TextBox)target;
                    break;
                case 4:
                    this.RegisterButton = (Button)target;
                    ExecutorHolder.Call(this.RegisterButton, new RoutedEventHandler(this.OnRegister));
                    break;
                case 5:
                    WindHolder.Call((Hyperlink)target, new RequestNavigateEventHandler(this.WebLink_RequestNavigate));
                    break;
                default:
                    this.contentLoaded = (ConstantPool.GetInt(260) != 0);
                    break;
            }
        }
    }
}
