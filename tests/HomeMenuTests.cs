/*
 * Each test lays out and starts its own menu, sends UIHomePage handlers by name through
 * HomeMenu.Send, then checks the resulting springs, active flags, cursor settings, version text or
 * console output. The helpers read state in a fixed order, so each expected array lines up with
 * it.
 */
using System;
using System.IO;
using System.Linq;
using AnimationOrTween;
using UnityEngine;
using Xunit;

// One class, so the tests that touch Screen or standard output never run in parallel.
public class HomeMenuTests
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so every test gets a freshly started
    /// menu; only the static Screen fields carry over.
    /// </summary>
    readonly HomeMenu menu = new HomeMenu();

    bool[] Springs(string part)
    {
        // Flags come back in the order HomeMenu added them: index 0 slides in, index 1 slides out,
        // so { true, false } means sliding in.
        return menu.parts[part].GetComponents<SpringPosition>().Select(spring => spring.enabled).ToArray();
    }

    bool[] Buttons()
    {
        return new[] { menu.parts["btn_home"].activeSelf, menu.parts["btn_mode"].activeSelf };
    }

    [Fact]
    public void StartShowsAndUnlocksTheCursor()
    {
        // Both are set to the opposite of what is asserted, so the asserts prove Start changed
        // them and are not left over from another test.
        Screen.showCursor = false;
        Screen.lockCursor = true;
        new HomeMenu();
        Assert.True(Screen.showCursor);
        Assert.False(Screen.lockCursor);
    }

    [Theory]
    [InlineData("showDevLog", "devlog")]
    [InlineData("showWarehouse", "list")]
    public void PanelSlidesInThenOut(string handler, string panel)
    {
        menu.Send(handler);
        Assert.Equal(new[] { true, false }, Springs(panel));
        Assert.Equal(new[] { false, false }, Buttons());
        // The same handler sent a second time closes the panel: the slide-out spring is switched
        // on and both buttons come back.
        menu.Send(handler);
        Assert.Equal(new[] { false, true }, Springs(panel));
        Assert.Equal(new[] { true, true }, Buttons());
    }

    [Theory]
    [InlineData("showDevLog", "devlog", "showWarehouse", "list")]
    [InlineData("showWarehouse", "list", "showDevLog", "devlog")]
    public void OpeningOnePanelClosesTheOther(string first, string firstPanel, string second, string secondPanel)
    {
        menu.Send(first);
        menu.Send(second);
        Assert.Equal(new[] { false, true }, Springs(firstPanel));
        Assert.Equal(new[] { true, false }, Springs(secondPanel));
        Assert.Equal(new[] { false, false }, Buttons());
        menu.Send(second);
        Assert.Equal(new[] { true, true }, Buttons());
    }

    [Fact]
    public void SelectModeSwitchesOnItsTwoSprings()
    {
        menu.Send("selectMode");
        Assert.Equal(new[] { false, true }, Springs("btn_home"));
        Assert.Equal(new[] { true, false }, Springs("btn_mode"));
    }

    [Fact]
    public void StartGameShowsTheGameAndHidesTheMenu()
    {
        menu.Send("startGame");
        Assert.True(menu.parts["game"].activeSelf);
        Assert.All(new[] { "home", "devlog", "list", "music" }, part => Assert.False(menu.parts[part].activeSelf));
        Assert.False(string.IsNullOrEmpty(menu.page.version.guiText.text));
    }

    [Fact]
    public void OpenUrlHandsOnAnHttpAddress()
    {
        var output = new StringWriter();
        // Output is restored in finally, so a throwing handler cannot leave later output captured.
        var standard = Console.Out;
        Console.SetOut(output);
        try { menu.Send("openUrl"); }
        finally { Console.SetOut(standard); }
        Assert.StartsWith("http://", output.ToString());
    }

    [Fact]
    public void DirectionSharesSignWithDisableCondition()
    {
        // The int casts compare the underlying values of two distinct enum types.
        Assert.Equal((int)Direction.Forward, (int)DisableCondition.DisableAfterForward);
        Assert.Equal((int)Direction.Reverse, (int)DisableCondition.DisableAfterReverse);
    }
}
