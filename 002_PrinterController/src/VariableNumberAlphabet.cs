/*
 * Builds runs of serial values, either as mixed-radix strings or as plain numbers. Each character
 * position counts within its own class (digits 0-9, capitals A-Z or lowercase a-z) and carries
 * into the position on its left when it wraps. SumString turns such a string into an integer
 * weight. GetStepString, CompareString and CheckDecreaseString use that weight to infer the step
 * and direction from sample values and to test whether a falling run stays non-negative. The array
 * builders then apply the step again and again, the numeric ones can repeat each value, and
 * AddChar pads the results to a fixed width.
 */
using System;

namespace Printer.Controller
{
    internal class VariableNumberAlphabet
    {
        /// <summary>
        /// Index ranges define the classes: 0-9 digits, 10-35 capitals, 36-61 lowercase.
        /// </summary>
        const string ConstString = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// Takes the smaller absolute weight gap between neighbouring samples, and on a tie returns
        /// the first. Example: "A1", "A2", "A4" weigh 12, 13, 15, giving gaps 1 and 2, so the
        /// result is 1.
        /// </summary>
        public static int GetStepString(string str1, string str2, string str3)
        {
            int resultOne = Math.Abs(SumString(str1) - SumString(str2));
            int resultTwo = Math.Abs(SumString(str2) - SumString(str3));
            if (resultOne == resultTwo || resultOne < resultTwo)
                return resultOne;
            else
                return resultTwo;
        }

        /// <summary>
        /// Weighs a string from its rightmost character. A digit adds (index+1) times the current
        /// place value, which then grows tenfold; a letter adds its 1-26 rank, and the place value
        /// grows 26-fold. Example: "A1" is 2*1 + 1*10 = 12, and "A2" is 13. A character outside the
        /// alphabet has index -1, so it adds nothing, yet it still multiplies the place value by
        /// 10.
        /// </summary>
        static int SumString(string decreaseString)
        {
            int lever = 1;
            int sumNumber = 0;
            for (int i = decreaseString.Length - 1; i >= 0; i--)
            {
                if (ConstString.IndexOf(decreaseString[i]) <= 9)
                {
                    sumNumber += ((ConstString.IndexOf(decreaseString[i]) + 1) * lever);
                    lever *= 10;
                }
                else if (ConstString.IndexOf(decreaseString[i]) <= 35)
                {
                    sumNumber += ((ConstString.IndexOf(decreaseString[i]) - 9) * lever);
                    lever *= 26;
                }
                else if (ConstString.IndexOf(decreaseString[i]) <= 61)
                {
                    sumNumber += ((ConstString.IndexOf(decreaseString[i]) - 35) * lever);
                    lever *= 26;
                }
            }
            return sumNumber;
        }

        /// <summary>
        /// False when subtracting step timesAdd times from the string's weight drops below zero.
        /// Example: "A1" (12) with step 3 and timesAdd 5 gives 12 - 15 &lt; 0, so false.
        /// </summary>
        public static bool CheckDecreaseString(string decreaseString, int step, int timesAdd)
        {
            int number = SumString(decreaseString);
            if (number - (step * timesAdd) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Returns true when the first two weight differences are equal and not negative, meaning
        /// the samples do not rise evenly. When those two differences differ, it returns true only
        /// if the first or second is negative and the third is positive, and false in every other
        /// case, including a zero third difference. Example: weights 15, 13, 11, 9 give differences
        /// 2 and 2, so true.
        /// </summary>
        public static bool CompareString(string str1, string str2, string str3, string str4)
        {
            int resultOne = SumString(str1) - SumString(str2);
            int resultTwo = SumString(str2) - SumString(str3);
            int resultThree = SumString(str3) - SumString(str4);
            if (resultOne == resultTwo)
            {
                if (resultOne < 0)
                    return false;
                else
                    return true;
            }
            else
            {
                if (resultOne < 0 && resultThree < 0)
                    return false;
                else if (resultOne < 0 && resultThree > 0)
                    return true;
                else if (resultTwo < 0 && resultThree < 0)
                    return false;
                else if (resultTwo < 0 && resultThree > 0)
                    return true;
                else
                {
                    return false;
                }
            }
        }

        public static string[] IncreaseAlphabetArray(string startString, int step, int timesAdd)
        {
            // timesAdd must be at least 1, since element 0 is always assigned; each later element
            // is the previous one moved up step times.
            string[] stringArray = new string[timesAdd];
            stringArray[0] = startString;
            for (int i = 1; i < timesAdd; i++)
            {
                stringArray[i] = InscreaseAlphabet(stringArray[i - 1], step);
            }
            return stringArray;
        }

        public static string[] DecreaseAlphabetArray(string startString, int step, int timesAdd)
        {
            string[] stringArray = new string[timesAdd];
            stringArray[0] = startString;
            for (int i = 1; i < timesAdd; i++)
            {
                stringArray[i] = DescreaseAlphabet(stringArray[i - 1], step);
            }
            return stringArray;
        }

        /// <summary>
        /// Adds one, step times over. A last character below the top of its class moves up by one.
        /// At the top ("9", "Z" or "z") it becomes the lowest of its class, and one is added to the
        /// prefix recursively. Example: "A9" becomes "B0", and "Z9" becomes "A0", because a lone
        /// top character wraps without adding a position.
        /// </summary>
        static string InscreaseAlphabet(string startString, int step)
        {
            string outString = startString;
            int i = 0;
            while (i < step)
            {
                char lastChar = outString[outString.Length - 1];
                string subStr = outString.Substring(0, outString.Length - 1);
                if (ConstString.IndexOf(lastChar) <= 9)
                {
                    if (ConstString.IndexOf(lastChar) == 9)
                    {
                        if (subStr == "")
                        {
                            outString = ConstString[0] + "";
                        }
                        else
                            outString = InscreaseAlphabet(subStr, 1) + '0';
                    }
                    else
                    {
                        // A character outside the alphabet has index -1 and lands here, becoming
                        // '0'.
                        lastChar = ConstString[ConstString.IndexOf(lastChar) + 1];
                        outString = subStr + lastChar;
                    }
                }
                else if (ConstString.IndexOf(lastChar) <= 35 && ConstString.IndexOf(lastChar) > 9)
                {
                    if (ConstString.IndexOf(lastChar) == 35)
                    {
                        if (subStr == "")
                        {
                            outString = ConstString[10] + "";
                        }
                        else
                            outString = InscreaseAlphabet(subStr, 1) + 'A';
                    }
                    else
                    {
                        lastChar = ConstString[ConstString.IndexOf(lastChar) + 1];
                        outString = subStr + lastChar;
                    }
                }
                else if (ConstString.IndexOf(lastChar) <= 61 && ConstString.IndexOf(lastChar) > 35)
                {
                    if (ConstString.IndexOf(lastChar) == 61)
                    {
                        if (subStr == "")
                        {
                            outString = ConstString[36] + "";
                        }
                        else
                            outString = InscreaseAlphabet(subStr, 1) + 'a';
                    }
                    else
                    {
                        lastChar = ConstString[ConstString.IndexOf(lastChar) + 1];
                        outString = subStr + lastChar;
                    }
                }
                i++;
            }
            return outString;
        }

        /// <summary>
        /// Mirror of InscreaseAlphabet: the lowest of a class ("0", "A" or "a") becomes the
        /// highest, and one is taken from the prefix. Example: "B0" becomes "A9", and "A0" becomes
        /// "Z9"; a lone "0" wraps to "9" with no borrow.
        /// </summary>
        static string DescreaseAlphabet(string startString, int step)
        {
            string outString = startString;
            int i = 0;
            while (i < step)
            {
                // An empty string stays empty whatever the step.
                if (outString != "")
                {
                    char lastChar = outString[outString.Length - 1];
                    string subStr = outString.Substring(0, outString.Length - 1);
                    if (ConstString.IndexOf(lastChar) <= 9)
                    {
                        if (ConstString.IndexOf(lastChar) == 0)
                        {
                            if (subStr == "")
                            {
                                outString = ConstString[9] + "";
                            }
                            else
                                outString = DescreaseAlphabet(subStr, 1) + ConstString[9];
                        }
                        else
                        {
                            lastChar = ConstString[ConstString.IndexOf(lastChar) - 1];
                            outString = subStr + lastChar;
                        }
                    }
                    else if (ConstString.IndexOf(lastChar) <= 35 && ConstString.IndexOf(lastChar) > 9)
                    {
                        if (ConstString.IndexOf(lastChar) == 10)
                        {
                            if (subStr == "")
                            {
                                outString = ConstString[35] + "";
                            }
                            else
                                outString = DescreaseAlphabet(subStr, 1) + ConstString[35];
                        }
                        else
                        {
                            lastChar = ConstString[ConstString.IndexOf(lastChar) - 1];
                            outString = subStr + lastChar;
                        }
                    }
                    else if (ConstString.IndexOf(lastChar) <= 61 && ConstString.IndexOf(lastChar) > 35)
                    {
                        if (ConstString.IndexOf(lastChar) == 36)
                        {
                            if (subStr == "")
                            {
                                outString = ConstString[61] + "";
                            }
                            else
                                outString = DescreaseAlphabet(subStr, 1) + ConstString[61];
                        }
                        else
                        {
                            lastChar = ConstString[ConstString.IndexOf(lastChar) - 1];
                            outString = subStr + lastChar;
                        }
                    }
                }
                i++;
            }
            return outString;
        }

        public static string[] InscreaseNumber(long startNumber, int step, int timesAdd, int timesRepeat)
        {
            long startString = startNumber;
            // Each value is written timesRepeat times in a row before step is added. Example:
            // start 5, step 2, timesAdd 3, timesRepeat 2 gives 5, 5, 7, 7, 9, 9.
            string[] stringArray = new string[timesAdd * timesRepeat];
            for (int j = 0; j < timesAdd * timesRepeat; j += timesRepeat)
            {
                for (int i = 0; i < timesRepeat; i++)
                {
                    stringArray[j + i] = startString.ToString();
                }
                startString += step;
            }
            return stringArray;
        }

        public static string[] DecreaseNumber(long startNumber, int step, int timesAdd, int timesRepeat)
        {
            long startString = startNumber;
            string[] stringArray = new string[timesAdd * timesRepeat];
            for (int j = 0; j < timesAdd * timesRepeat; j += timesRepeat)
            {
                for (int i = 0; i < timesRepeat; i++)
                {
                    stringArray[j + i] = startString.ToString();
                }
                startString -= step;
            }
            return stringArray;
        }

        /// <summary>
        /// Pads each element in place with c until it reaches minimum, in front when lead is true
        /// and behind otherwise; longer elements stay as they are. Example: '0', "7", lead, minimum
        /// 3 gives "007". The same array is returned.
        /// </summary>
        public static string[] AddChar(char c, string[] array, bool lead, int minimum)
        {
            for (int i = 0; i < array.Length; i++)
            {
                while (array[i].Length < minimum)
                {
                    if (lead)
                        array[i] = c + array[i];
                    else
                        array[i] = array[i] + c;
                }
            }
            return array;
        }

        /// <summary>
        /// True when startNumber minus step taken timesAdd times is at least zero. Example: 10,
        /// step 5, timesAdd 2 gives 0, so true.
        /// </summary>
        public static bool CheckDescrease(long startNumber, int step, int timesAdd)
        {
            if (startNumber - (step * timesAdd) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Difference of second minus first, so a rising pair gives a positive step. Example: "7"
        /// and "12" give 5.
        /// </summary>
        public static long CheckStepNumber(string number1, string number2)
        {
            return (Convert.ToInt64(number2) - Convert.ToInt64(number1));
        }
    }
}
