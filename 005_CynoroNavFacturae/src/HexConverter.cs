/*
 * Converts between hexadecimal digit strings and BigInteger values one digit at a time.
 */
using System.Numerics;
using System.Globalization;

namespace Cynoro.Nav.Facturae
{
    internal static class HexConverter
    {
        /// <summary>
        /// Convierte un número (string) de hexadecimal a decimal BigInteger.
        /// </summary>
        public static BigInteger HexToDec(string hexNumber)
        {
            BigInteger result = 0;
            for (int i = 0; i < hexNumber.Length; i++)
            {
                // The leading 0 keeps a digit from 8 to F positive.
                BigInteger dec = BigInteger.Parse("0" + hexNumber[i], NumberStyles.HexNumber);
                // Each digit is weighted by 16 raised to its distance from the right end. "1A"
                // gives 1×16 + 10×1 = 26, and an empty string returns 0.
                result += dec * BigInteger.Pow(16, hexNumber.Length - i - 1);
            }

            return result;
        }

        /// <summary>
        /// Convierte de decimal a hexadecimal.
        /// </summary>
        public static string DecToHex(BigInteger number)
        {
            // Without this early return, zero would still give "0" through the do-while loop, so
            // this is only a shortcut.
            if (number == 0) return "0";

            string result = "";
            BigInteger divRes = number;

            do
            {
                BigInteger rem;
                // Repeated division by 16 yields the digits from lowest to highest, so each new
                // one is put in front. 26 gives remainder 10 ("A") and then 1, which makes "1A".
                divRes = BigInteger.DivRem(divRes, 16, out rem);

                // For non-negative input, remainders are 0–15. Values 10–15 become letters, and
                // the rest are written as decimal digits.
                switch ((int)rem)
                {
                    case (10): result = "A" + result; break;
                    case (11): result = "B" + result; break;
                    case (12): result = "C" + result; break;
                    case (13): result = "D" + result; break;
                    case (14): result = "E" + result; break;
                    case (15): result = "F" + result; break;
                    default:
                        result = rem.ToString() + result;
                        break;
                }
            } while (divRes != 0);
            return result;
        }
    }
}
