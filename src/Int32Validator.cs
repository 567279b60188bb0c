/*
 * Checks, without parsing, whether a string of an optional minus sign and decimal digits lies
 * within the Int32 range. After leading zeros are dropped, shorter numbers pass, and numbers as
 * long as the limit's text go digit by digit through isFirstNumberBigger.
 */
using System;
using System.Text.RegularExpressions;

namespace UsefulClasses
{
    public class Int32Validator
    {
        public Int32Validator() { }

        public bool validate(string input) {
            string pattern = "^\\-?[0-9]+$";
            string int32Max = Int32.MaxValue.ToString();
            string int32Min = Int32.MinValue.ToString();
            Regex re = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m = re.Match(input);
            if (m.Success) {
                // Leading zeros are dropped first, keeping the sign and one digit, so that the
                // length checks count only the digits that matter: "00000000001" is checked as "1".
                input = Regex.Replace(input, "^(-?)0+(?=[0-9])", "$1");
                // The maximum has ten characters, so any shorter number fits.
                if(input.Length < int32Max.Length) {
                    return true;
                } else if(input.Length == int32Max.Length && input[0] != '-') {
                    return isFirstNumberBigger(int32Max, input);
                } else if(input.Length <  int32Min.Length && input[0] == '-') {
                    return true;
                } else if (input.Length == int32Min.Length && input[0] == '-') {
                    // Removing both signs leaves ten digits each: "-2147483649" compares
                    // 2147483648 with 2147483649 and fails.
                    return isFirstNumberBigger(int32Min.Replace("-", ""), input.Replace("-", ""));
                }
            }
            return false;
        }
        /// <summary>
        /// Assumes equal lengths. The first differing digit decides, and equal strings return true,
        /// so both limits pass.
        /// </summary>
        private bool isFirstNumberBigger(string firstNumber, string secondNumber) {
            bool firstNumberIsBigger = true;
            for (int i = 0; i < firstNumber.Length; i++) {
                int firstDigit = int.Parse(firstNumber[i].ToString());
                int secondDigit = int.Parse(secondNumber[i].ToString());
                if (firstDigit > secondDigit) {
                    firstNumberIsBigger = true;
                    break;
                } else if (firstDigit < secondDigit) {
                    firstNumberIsBigger = false;
                    break;
                }
            }
            return firstNumberIsBigger;
        }
    }
}
