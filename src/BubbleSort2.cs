/*
 * Fills an integer array with random values, sorts it ascending in place by swapping out-of-order
 * neighbours, and prints the whole array after every pass. Sort calls PrintPass at the end of each
 * outer pass, so the output traces the sort's progress, with one element starred.
 */
using System;

namespace BubbleSort
{
    class BubbleSort2
    {
        public static void LoadArray(int[] toLoad)
        {
            Random rand = new Random();
            for (var j = 0; j < toLoad.Length; j++)
            {
                // The upper bound of Next is exclusive, so values fall in 1 to 100.
                toLoad[j] = rand.Next(1, 101);
            }
        }
        public static void Sort(int[] toSort)
        {
            int temp;
            // Length - 1 passes suffice because each pass carries the largest unplaced value to
            // its final slot; three elements need two passes.
            for (var i = 0; i < toSort.Length - 1; i++)
            {
                var topNum = toSort.Length - 1;
                for (var j = 0; j < topNum; j++)
                {
                    // Strict greater-than leaves equal neighbours unswapped, so equal values keep
                    // their relative order.
                    if (toSort[j] > toSort[j + 1])
                    {
                        temp = toSort[j + 1];
                        toSort[j + 1] = toSort[j];
                        toSort[j] = temp;
                    }
                }
                PrintPass(toSort, i, 0);
            }
        }
        public static void PrintPass(int[] toPrint, int pass, int index)
        {
            Console.Write(string.Format(" after pass {0}:\n", pass));
            for (var j = 0; j < index; j++)
            {
                // Writes a newline before indexes 0, 25, 50 and 75, giving rows of 25 numbers.
                if (j % 25 == 0)
                    Console.Write("\n");
                Console.Write(toPrint[j] + " ");
            }
            // Marks the element at index with a trailing asterisk.
            Console.Write(toPrint[index] + "* ");
            for (var j = index + 1; j < toPrint.Length; j++)
            {
                if (j % 25 == 0)
                    Console.Write("\n");
                Console.Write(toPrint[j] + " ");
            }
            Console.Write("\n");
        }
    }
}
