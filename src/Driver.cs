/*
 * Fills 100 random numbers, prints them unsorted, sorts them, then waits for a key.
 */
using System;

namespace BubbleSort
{
    class Driver
    {
        static void Main(string[] args)
        {
            int[] arr = new int[100];
            BubbleSort2.LoadArray(arr);
            BubbleSort2.PrintPass(arr, 0, 0);
            BubbleSort2.Sort(arr);
            Console.ReadKey();
        }
    }
}
