using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    static readonly string output = Play();

    static string Play()
    {
        var text = new StringWriter();
        Console.SetOut(text);
        typeof(StartGame).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        return text.ToString();
    }

    [Theory]
    [InlineData("scene Level")]
    [InlineData("quit True")]
    [InlineData("cursor clicked")]
    [InlineData("at Vector3 { x = 17, y = 8,")]
    [InlineData("turned 1.5, Vector2 { x = 0, y = 0.75 }")]
    [InlineData("18\nscene Win")]
    public void GamePlaysThrough(string line) => Assert.Contains(line, output);

    [Fact]
    public void ShelfCountsEachBookOnceAndWaitsForTheButton()
    {
        var zone = new GameObject();
        var win = zone.AddComponent<WinCheck>();
        win.sceneName = "Shelf";
        var book = new GameObject { tag = "Book" }.AddComponent<Collider2D>();
        zone.SendMessage("OnTriggerStay2D", book);
        zone.SendMessage("OnTriggerStay2D", book);
        zone.SendMessage("OnTriggerStay2D", new GameObject().AddComponent<Collider2D>());
        zone.SendMessage("OnTriggerExit2D", book);
        Assert.Equal(0, win.counter);
        win.counter = 18;
        Input.buttons[0] = true;
        zone.SendMessage("Update");
        Input.buttons[0] = false;
        Assert.NotEqual("Shelf", SceneManager.loaded);
    }
}
