/*
 * Converts between an int and an array of its low bits, with the least significant bit at index 0:
 * true/false for bool arrays, 1/0 for int arrays.
 */
using System;

namespace BLib
{
    class CFun
    {
        /// <summary>
        /// 16bit value -> sbit Array
        /// </summary>
        /// <param name="value"></param>
        /// <param name="BinArr"></param>
        public static void IntToBinArr(int value, bool[] BinArr)
        {
            // The loop covers the whole array, e.g. value 6 into bool[4] gives {false, true, true,
            // false}.
            for (int i = 0; i < BinArr.Length; i++)
            {
                BinArr[i] = ((value >> i) & 1) == 1;
            }
        }

        public static void IntToBinArr(int value, int[] BinArr)
        {
            // Writes exactly 8 entries, so the array must hold at least 8 elements.
            for (int i = 0; i < 8; i++)
            {
                BinArr[i] = (value >> i) & 1;
            }
        }

        /// <summary>
        /// 16bit value <- sbit Array
        /// </summary>
        /// <param name="BinArr"></param>
        /// <returns></returns>
        public static int BinArrToInt(bool[] BinArr)
        {
            int value=0;
            // Reads only entries 0 to 7, so the result is 0 to 255.
            for (int i = 0; i < 8; i++)
            {
                if (BinArr[i])  value |= (1 << i);
            }
            return value;
        }

        public static int BinArrToInt(int[] BinArr)
        {
            int value = 0;
            for (int i = 0; i < 8; i++)
            {
                // Any positive entry counts as a 1 bit; zero or negative entries add nothing.
                if (BinArr[i] > 0)    value |= (1 << i);
            }
            return value;
        }
    }
}
