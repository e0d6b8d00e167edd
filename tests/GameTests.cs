/*
 * Runs the example program once, captures all it writes to the console, checks that transcript for
 * key lines, then tests WinCheck and MouseClick on fresh objects. Static input such as Input.key
 * stays as the run left it, so the last test sets the key it needs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Collects every line written to the console from the static constructor onward, and is shared
    /// by all tests.
    /// </summary>
    static readonly StringWriter output = new();

    // One game is played first; the other tests run in the state it leaves.
    static GameTests()
    {
        Console.SetOut(output);
        // Runs the example's top-level statements as its assembly's entry point, with empty
        // arguments.
        typeof(StartGame).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
    }

    [Theory]
    [InlineData("18\nbook at Vector3 { x = 17, y = 8, z = 0 } turned 1.5, Vector2 { x = 0, y = 0 }, cursor clicked in Level")]
    [InlineData("turned 1.5, Vector2 { x = 0, y = 0.75 }, cursor regular in Win")]
    [InlineData("quit True")]
    public void GamePlaysThrough(string line) => Assert.Contains(line, output.ToString());

    [Fact]
    public void ShelfUncountsBooksThatLeaveAndCountsNothingElse()
    {
        var zone = new GameObject();
        var win = zone.AddComponent<WinCheck>();
        var book = new GameObject { tag = "Book" }.AddComponent<Collider2D>();
        zone.SendMessage("OnTriggerStay2D", book);
        zone.SendMessage("OnTriggerStay2D", new GameObject().AddComponent<Collider2D>());
        zone.SendMessage("OnTriggerExit2D", book);
        // A book that stays and then leaves, plus an untagged collider, must leave the count at
        // zero.
        Assert.Equal(0, win.counter);
    }

    [Fact]
    public void PressStopsTheBookAndETurnsItOnlyWhileHeld()
    {
        var rb = new GameObject().AddComponent<Rigidbody2D>();
        rb.velocity = new Vector2(1, 1);
        rb.gameObject.AddComponent<MouseClick>();
        Input.key = KeyCode.E;
        foreach (var m in new[] { "Start", "Update", "OnMouseDown", "Update" }) rb.gameObject.SendMessage(m);
        Assert.Equal((-1.5f, Vector2.zero), (rb.transform.eulerAngles.z, rb.velocity));
    }
}
