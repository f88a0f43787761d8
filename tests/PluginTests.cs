/*
 * Checks that the left and right mouse buttons become throw and pick-up, and that both are ignored
 * when a player cannot act.
 */
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Runs the stub program's entry point once, with no keys held, before any test runs.
    /// </summary>
    static PluginTests() => typeof(RainWorld).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

    /// <summary>
    /// Sets the held keys, runs one input check, and returns that frame's input package.
    /// </summary>
    static Player.InputPackage Frame(Player player, params string[] held)
    {
        UnityEngine.Input.Held = held;
        player.checkInput();
        return player.input[0];
    }

    [Fact]
    public void LeftThrowsRightPicksUp()
    {
        Assert.Equal(new() { thrw = true }, Frame(new Player(), "Mouse0"));
        Assert.Equal(new() { pckp = true }, Frame(new Player(), "Mouse1"));
    }

    [Fact]
    public void MouseIgnoredWhenPlayerCannotAct()
    {
        foreach (var player in new[] { new Player { stun = 1 }, new Player { dead = true }, new Player { controller = 0 }, new Player { AI = 0 } })
            Assert.Equal(default, Frame(player, "Mouse0", "Mouse1"));
    }
}
