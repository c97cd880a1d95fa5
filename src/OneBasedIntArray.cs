/*
 * Wraps a fixed five-element int array so callers index it from 1 to 5, and adds cloning,
 * enumeration in stored order and element-by-element comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BubbleSort 
{
  public sealed partial class OneBasedIntArray: IEnumerable, IEnumerable<int>
  {
    private int[] NullBasedArray;
    public OneBasedIntArray() => NullBasedArray = new int[5];
    public OneBasedIntArray Clone()
    {
      OneBasedIntArray a = new OneBasedIntArray();
      // Copies all five slots into the new instance's own array, so later writes to either object
      // stay separate.
      Array.Copy(NullBasedArray, a.NullBasedArray, 5);
      return a;
    }
    [System.Runtime.CompilerServices.IndexerName("index")]
    internal int this[int param]
        {
      get {
        // Index 1 maps to slot 0 and index 5 to slot 4, while 0 or 6 falls outside the array and
        // throws IndexOutOfRangeException.
        return NullBasedArray[param - 1];
      }
      set {
        NullBasedArray[param - 1] = value;
      }
        }
    public IEnumerator GetEnumerator() 
    {
      return NullBasedArray.GetEnumerator();
    }
    IEnumerator<int> IEnumerable<int>.GetEnumerator() 
    {
      return ((IEnumerable<int>)NullBasedArray).GetEnumerator();
    }
    public static bool op_Equality(OneBasedIntArray a, OneBasedIntArray b)
    {
      int e = 0;
      while (e < 5) {
      // Returns at the first slot that differs, so a true result means all five slots match.
      if (a.NullBasedArray[e] != b.NullBasedArray[e]) return false;
        e++;
      }
      return true;
    }
    public static bool op_Inequality(OneBasedIntArray a, OneBasedIntArray b)
    {
      int e = 0;
      while (e < 5) {
      if (a.NullBasedArray[e] != b.NullBasedArray[e]) return true;
        e++;
      }
      return false;
    }
  }
}
