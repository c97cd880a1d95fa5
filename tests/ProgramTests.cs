/*
 * Runs the load, print and sort steps with Console.Out redirected to a StringWriter, then checks
 * the sorted array and the printed passes. LoadArray must fill all 100 values in 1..100, and
 * PrintPass prints the starting state before Sort prints its own passes. The class is in the
 * Console collection because it swaps the process-wide Console.Out, which it restores in finally.
 */
using System;
using System.IO;
using System.Linq;
using BubbleSort;
using Xunit;

[Collection("Console")]
public class ProgramTests
{
    [Fact]
    public void LoadsPrintsAndSortsWithEveryPassPrinted()
    {
        var arr = new int[100];
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            BubbleSort2.LoadArray(arr);
            Assert.All(arr, value => Assert.InRange(value, 1, 100));
            BubbleSort2.PrintPass(arr, 0, 0);
            BubbleSort2.Sort(arr);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(arr.OrderBy(value => value), arr);
        var blocks = output.ToString().Split(" after pass ", StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(100, blocks.Length);
        for (var b = 0; b < blocks.Length; b++)
        {
            var lines = blocks[b].Split('\n', StringSplitOptions.RemoveEmptyEntries);
            // Block b expects header max(b-1,0), so the starting print and the first sort pass
            // both read 0, and block 5 reads 4.
            Assert.Equal(Math.Max(b - 1, 0) + ":", lines[0]);
            // Each block is a header plus four rows of 25 numbers, covering all 100 values, and
            // its first number carries a trailing star.
            Assert.Equal(5, lines.Length);
            Assert.All(lines.Skip(1), row => Assert.Equal(25, row.Trim().Split(' ').Length));
            Assert.EndsWith("*", lines[1].Split(' ')[0]);
        }
        // Stripping the stars and skipping the header leaves the last block's numbers, which must
        // match the sorted array in order.
        var last = blocks[^1].Replace("*", "").Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(arr.Select(value => value.ToString()), last.Skip(1));
    }
}
