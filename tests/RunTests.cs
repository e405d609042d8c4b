/*
 * Plays scene 0 through the host's commands and checks the run's panels, score, spawning, camera,
 * pause controls, banking of coins and the way to the shop. Each test gets a fresh session from
 * Session: saved values wiped, ad service reset and scene 0 rebuilt. Timings are in seconds that
 * the host turns into frames at 60 a second.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests : Session
{
    [Fact]
    public void StartShowsTheOpeningThenTheReadyPanelAfterOneSecond()
    {
        // 30 frames now and 36 more after, so the one-second mark falls between the two checks.
        Play("wait 0.5");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Shown("OpeningPanel"));
        Assert.DoesNotContain(new[] { "ShopPanel", "CloseButton", "StartButton", "MaterialChooserA", "MaterialChooserB", "ReadyPanel", "JumpButton" }, Shown);
        Play("wait 0.6");
        Assert.True(Shown("ReadyPanel") && Shown("JumpButton") && Shown("MenuButton"));
        Assert.Null(Find("Starter"));
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void FallingScoresAPointAndSpawnsARowEveryFiveUnits()
    {
        Cursor.visible = true;
        Play("move Hero -14");
        Assert.Equal("0", Text("ScoreText"));
        Play("wait 0.05");
        Assert.Equal("2", Text("ScoreText"));
        Assert.Equal(2, PlayerPrefs.GetInt("Best"));
        Assert.False(Cursor.visible);
        var rows = Engine.Objects.Where(o => o.name.EndsWith("(Clone)")).ToList();
        Assert.NotEmpty(rows);
        Assert.All(rows, o => Assert.Contains(o.transform.position.y, new[] { -19.5f, -34f }));
        // touch hands the hero's components a collider whose object is tagged Dead, as an obstacle
        // copy is.
        Play("touch Hero Dead", "wait 0.05");
        Assert.Equal("2", Text("BestText"));
    }

    [Fact]
    public void TheCameraKeepsTheHerosHeight()
    {
        Play("move Hero -7");
        Assert.Equal(-7f, Height("Camera"));
    }

    [Fact]
    public void AnObstacleThatTouchesDelIsRemoved()
    {
        Play("move Hero -12", "wait 0.05");
        var obstacle = Engine.Objects.First(o => o.name.EndsWith("(Clone)"));
        Play("touch " + obstacle.name + " Del");
        Assert.DoesNotContain(obstacle, Engine.Objects);
    }

    [Fact]
    public void DeathBanksTheScoreAndEveryFifthShowsTheVideoAd()
    {
        Play("move Hero -12", "wait 0.05");
        // An empty capture means the ad service printed nothing during the death.
        Assert.Equal("", Printed("touch Hero Dead", "wait 0.05"));
        Assert.Equal(5002, PlayerPrefs.GetInt("coins"));
        Assert.Equal("5002", Text("Coins"));
        Assert.Equal(0.5f, Height("Hero"));
        Assert.Equal("", Printed("move Hero -1", "touch Hero Dead", "move Hero -1", "touch Hero Dead", "move Hero -1", "touch Hero Dead"));
        Assert.Equal(4, PlayerPrefs.GetInt("Money"));
        Assert.Equal("ad shown: video", Printed("touch Hero Dead").Trim());
        Assert.Equal(0, PlayerPrefs.GetInt("Money"));
    }

    [Fact]
    public void LeftOrRightPausesAndPressingAgainGoesOn()
    {
        Play("off ReadyPanel", "on Controls", "press LeftButton");
        Assert.True(Shown("PauseMenu"));
        Assert.False(Shown("Hud"));
        Assert.Equal(0f, Time.timeScale);
        Play("press RightButton");
        Assert.False(Shown("PauseMenu"));
        Assert.Equal(1f, Time.timeScale);
        // Held for 6 frames, then released for a seventh.
        Play("press LeftButton 0.1");
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void RestartBanksTheScoreAndStartsAgain()
    {
        Play("move Hero -12", "wait 0.05", "on Restart");
        Assert.Equal(5002, PlayerPrefs.GetInt("coins"));
        Assert.Equal(0.5f, Height("Hero"));
    }

    [Fact]
    public void TheWelcomeBonusIsPaidOnceAlsoAfterTheProgramStartsAgain()
    {
        // Two separate runs of the example in one temporary working folder share its
        // PlayerPrefs.txt; the second run's show must list coins=5000, so the bonus was not added
        // twice.
        var folder = Directory.CreateTempSubdirectory().FullName;
        string Run(string input)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
                { WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true };
            using var program = Process.Start(start);
            program.StandardInput.Write(input);
            // Closing input ends the host's read loop, so ReadToEnd returns.
            program.StandardInput.Close();
            return program.StandardOutput.ReadToEnd();
        }
        Run("wait 0.05\n");
        Assert.Contains("  coins=5000\n", Run("wait 0.05\nshow\n"));
    }

    [Fact]
    public void ActivatingShopLoadsTheShop()
    {
        // A requested load happens at the end of the frame that asked for it, so the one frame
        // after the command is enough.
        Play("on Shop");
        Assert.Equal(1, Engine.SceneIndex);
    }
}
