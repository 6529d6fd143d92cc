/*
 * Runs the example host once, with console output redirected into a string, and checks that text
 * with substrings and regular expressions: the screen unpausing and turning, the music surviving a
 * scene load while later copies are destroyed, ads loading at the start, and the final ad being
 * shown, hidden and destroyed.
 */
using System;
using System.IO;
using Xunit;

public class MainScreenTests
{
    // What example/Host.cs prints.
    static string story = Play();

    static string Play()
    {
        var log = new StringWriter();
        Console.SetOut(log);
        Host.Main();
        return log.ToString();
    }

    [Fact]
    public void ScreenUnpausesAndTurns() => Assert.Contains("time scale 1, angle after 1.95 s: 195\n", story);

    [Fact]
    public void MusicStays() => Assert.Contains("destroyed\nmusic kept True, copies destroyed True True", story);

    [Fact]
    public void AdsAtStart() =>
        Assert.Matches(@"^.*\n.* loaded, test devices Simulator YOUR_TEST_DEVICE_ID\n(.*\n){4}banner \w+ SmartBanner at Bottom loaded.*\ni", story);

    [Fact]
    public void ButtonsShowAndDestroy()
    {
        new AdScript().destroybannerad();
        Assert.Matches(@"shown and closed\n.* hidden\n.* destroyed\n$", story);
    }
}
