using System;
using System.IO;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

// One class, since the tests share the console and the engine's static state.
public class GameTests
{
    private readonly StringWriter console = new StringWriter();

    public GameTests()
    {
        // xUnit builds a new instance for each test, so each test starts with an empty writer.
        Console.SetOut(console);
    }

    private string[] ConsoleLines()
    {
        // Dropping empty entries removes the piece after the final newline, so three printed lines
        // give three elements.
        return console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    private static string Screen(Manager manager)
    {
        // Both sprites must have been set by an earlier round, or reading their names throws.
        return manager.Result.text + " " + manager.PlayerChoice.sprite.name + " " + manager.AIChoice.sprite.name;
    }

    // A Manager as the GamePlay scene sets it, with one AI choice so that its pick is known.
    private static Manager GamePlay(string aiChoice)
    {
        return new Manager
        {
            Result = new Text(),
            AIChoice = new Image(),
            PlayerChoice = new Image(),
            Choices = new[] { aiChoice },
            Rock = new Sprite { name = "Rock" },
            Paper = new Sprite { name = "Paper" },
            Scissor = new Sprite { name = "Scissor" }
        };
    }

    [Theory]
    [InlineData("Rock", "Rock", "Seri")]
    [InlineData("Paper", "Rock", "Menang")]
    [InlineData("Scissor", "Rock", "Kalah")]
    [InlineData("Rock", "Paper", "Kalah")]
    [InlineData("Paper", "Paper", "Seri")]
    [InlineData("Scissor", "Paper", "Menang")]
    [InlineData("Rock", "Scissor", "Menang")]
    [InlineData("Paper", "Scissor", "Kalah")]
    [InlineData("Scissor", "Scissor", "Seri")]
    public void ARoundShowsTheResultAndBothChoices(string player, string ai, string result)
    {
        Manager manager = GamePlay(ai);
        manager.Play(player);
        Assert.Equal(result + " " + player + " " + ai, Screen(manager));
    }

    [Fact]
    public void UnknownChoicesLeaveTheEarlierRound()
    {
        Manager manager = GamePlay("Paper");
        manager.Play("Rock");
        manager.Choices = new[] { "Scissor" };
        // An unknown player choice keeps the earlier result and player image, yet the AI image
        // already shows the new pick, Scissor.
        manager.Play("Lizard");
        Assert.Equal("Kalah Rock Scissor", Screen(manager));

        manager.Choices = new[] { "Lizard" };
        // An unknown AI choice leaves all three parts of the screen as they were.
        manager.Play("Paper");
        Assert.Equal("Kalah Rock Scissor", Screen(manager));
    }

    [Fact]
    public void SceneButtonsLoadTheirScenesAndQuitEndsThePlayer()
    {
        new MainMenu().Play();
        new MainMenu().Option();
        GamePlay("Rock").BackScene();
        GamePlay("Rock").RestartGame();
        new PlayGame().LoadGame();
        // The lines are compared in call order; LoadGame loads by build index, printed as "1".
        Assert.Equal(new[] { "Loading scene GamePlay", "Loading scene OptionMenu", "Loading scene MainMenu", "Loading scene GamePlay", "Loading scene 1" }, ConsoleLines());

        // Quit runs last, as it leaves Application.isPlaying false for the rest of the process.
        new MainMenu().Quit();
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void MuteSilencesSoundsAndTheSliderSetsTheMixer()
    {
        MuteAudio mute = new MuteAudio();
        SFXPlay sfx = new SFXPlay { Press = new AudioSource { name = "Press" }, MenuSound = new AudioSource { name = "MenuSound" } };
        // The mute state shows as the volume in the next Play line: 0 while muted, 1 after
        // unmuting.
        mute.MuteToggle(true);
        sfx.PlayPress();
        mute.MuteToggle(false);
        sfx.PlayMenuSound();
        new SettingMenu { audioMixer = new AudioMixer() }.SetVolume(-20);
        Assert.Equal(new[] { "Playing Press at volume 0", "Playing MenuSound at volume 1", "Mixer volume = -20" }, ConsoleLines());
    }
}
