/*
 * Checks a dash-separated 34-character key and reads single digits from fixed positions in it.
 * isValid joins the checks: it needs a nonzero SeedCode. Digits read by appmode, maj and min must
 * match their copies at other positions. expiration must give one of a fixed set of values. The
 * seven four-character groups must form one number.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Madison {
    class core {
        private int _SeedCode;

        public int SeedCode {
            get { return _SeedCode; }
            set { _SeedCode = value; }
        }

        internal static bool IsNumeric(object value) {
            double retNum;

            return Double.TryParse(value.ToString(),
                                   System.Globalization.NumberStyles.Any,
                                   System.Globalization.NumberFormatInfo.CurrentInfo,
                                   out retNum);
        }

        /// <summary>
        /// Returns the digit at index 31 when the digit at index 3 equals it, otherwise -1;
        /// Convert.ToInt32 throws on a non-digit character.
        /// </summary>
        internal int appmode(string key) {
            int digit = System.Convert.ToInt32(key.Substring(31, 1));
            if (System.Convert.ToInt32(key.Substring(3, 1)) == digit) {
                return (digit);
            } else {
                return -1;
            }
        }

        protected internal int app(string key) {
            int digit = System.Convert.ToInt32(key.Substring(30, 1));
            return (digit);
        }

        protected internal int maj(string key) {
            int digit = System.Convert.ToInt32(key.Substring(32, 1));
            return (digit);
        }

        protected internal int min(string key) {
            int digit = System.Convert.ToInt32(key.Substring(33, 1));
            return (digit);
        }

        protected internal bool isValid(string key) {
            if (SeedCode == 0) {
                return false;
            } else {
                int expir = expiration(key);
                // When indexes 3 and 31 differ, appmode returns -1, whose text never equals a
                // one-character substring, so the key fails.
                if (key.Substring(3, 1) != appmode(key).ToString()) {
                    return (false);
                }

                if (key.Substring(8, 1) != maj(key).ToString()) {
                    return (false);
                }

                if (key.Substring(28, 1) != min(key).ToString()) {
                    return (false);
                }

                // Only these results pass; the -1 that expiration returns for a zero divisor falls
                // to default.
                switch (expir) {
                    case 0:
                        break;
                    case 15:
                        break;
                    case 30:
                        break;
                    case 45:
                        break;
                    case 90:
                        break;
                    case 180:
                        break;
                    case 360:
                        break;
                    default:
                        return (false);
                }

                if (key.Length == 34) {
                    // Groups start every five characters, so indexes 4, 9, 14, 19, 24 and 29 are
                    // left out as separators.
                    string aArr = key.Substring(0, 4);
                    string bArr = key.Substring(5, 4);
                    string cArr = key.Substring(10, 4);
                    string dArr = key.Substring(15, 4);
                    string eArr = key.Substring(20, 4);
                    string fArr = key.Substring(25, 4);
                    string gArr = key.Substring(30, 4);

                    object aPartes = aArr + bArr + cArr + dArr + eArr + fArr + gArr;

                    // Each group has four characters, so the length is always 28 at this point;
                    // NumberStyles.Any also accepts signs and separators.
                    if (aPartes.ToString().Length == 28) {
                        return (IsNumeric(aPartes));
                    } else {
                        return (false);
                    }


                } else {
                    return (false);
                }
            }

        }

        protected internal int licenceCount(string key) {
            return 1;
        }

        protected internal int expiration(string key) {
            try {
                char[] delimiter = new char[] { '-' };
                string[] parts = key.Split(delimiter);
                int intMult;

                // The divisor is the first three characters of the sixth group. The sum is divided
                // as integers before rounding, so parts[3] = 0010, parts[4] = 0020 and parts[5] =
                // 0020 give (20 + 10) / 2 = 15.
                int divisor = System.Convert.ToInt32(parts[5].Substring(0, 3));
                double ratio = (System.Convert.ToInt32(parts[4]) + System.Convert.ToInt32(parts[3])) / divisor;
                intMult = (int)Math.Abs(Math.Round(ratio, 1));
                return intMult;
            } catch (DivideByZeroException) {
                return -1;
            }
        }
    }
}
