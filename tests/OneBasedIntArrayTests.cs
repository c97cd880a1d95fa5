/*
 * Tests a one-based, five-slot integer container: values written at positions 1 to 5 read back and
 * enumerate in position order, positions 0 and 6 throw IndexOutOfRangeException, and a clone
 * compares equal through the operator methods until one copy changes.
 */
using System;
using System.Collections.Generic;
using BubbleSort;
using Xunit;

public class OneBasedIntArrayTests
{
    static OneBasedIntArray Filled()
    {
        var a = new OneBasedIntArray();
        // Fills every valid position with ten times its index, so position 3 holds 30 and the
        // expected enumeration is 10 through 50.
        for (var position = 1; position <= 5; position++)
            a[position] = position * 10;
        return a;
    }

    [Fact]
    public void PositionsOneToFiveReadBackAndEnumerateInOrder()
    {
        var a = Filled();
        Assert.Equal(10, a[1]);
        Assert.Equal(50, a[5]);
        Assert.Equal(new[] { 10, 20, 30, 40, 50 }, a);
        var seen = new List<int>();
        foreach (int value in a)
            seen.Add(value);
        Assert.Equal(new[] { 10, 20, 30, 40, 50 }, seen);
    }

    [Fact]
    public void PositionsOutsideOneToFiveThrow()
    {
        var a = new OneBasedIntArray();
        Assert.Throws<IndexOutOfRangeException>(() => a[0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[6] = 1);
    }

    [Fact]
    public void CloneIsEqualAndIndependent()
    {
        var source = Filled();
        var clone = source.Clone();
        Assert.True(OneBasedIntArray.op_Equality(source, clone));
        Assert.False(OneBasedIntArray.op_Inequality(source, clone));
        // The source still holding 30 afterwards shows the clone does not share the source's
        // storage.
        clone[3] = 0;
        Assert.Equal(30, source[3]);
        Assert.False(OneBasedIntArray.op_Equality(source, clone));
        Assert.True(OneBasedIntArray.op_Inequality(source, clone));
    }
}
