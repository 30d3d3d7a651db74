/*
 * Checks whole play sessions: each test types command lines into a fresh Player writing to a
 * StringWriter and compares the printed lines. Scene, prefs, clock and labels live in static
 * fields that the Player constructor resets, so only one run may be in progress at a time. Arcade
 * and Ball build the two fixed setups, and Stage turns one stage's time and target into baskets
 * and frames.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The stand-in's state is static, as Unity's is: one run at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each job of shared/JOBS.md, typed into the player as a person would.</summary>
public class JobTests
{
    /// <summary>
    /// A new Player starts with an empty scene, no removals and no prefs. The output is split on
    /// newlines with blank entries dropped, which leaves one entry per printed line.
    /// </summary>
    static string[] Play(params string[] lines)
    {
        var output = new StringWriter();
        var player = new Player(output);
        foreach (var line in lines)
            player.Run(line);
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Builds the arcade: a main camera, the objects set into arcadescript's fields, a clip named
    /// basket, and a ball tagged "ball chack" for the hoop's trigger. The closing frame runs every
    /// Start before any command that follows.
    /// </summary>
    static readonly string[] Arcade =
    {
        "new cam Camera", "tag cam MainCamera", "new plate", "new block", "new effect",
        "new hoop arcadescript AudioSource", "set hoop arcadescript.cam cam", "set hoop arcadescript.levelcoplate plate",
        "set hoop arcadescript.block block", "set hoop arcadescript.bullet_Prefab effect", "set hoop arcadescript.basketses basket",
        "new ball Collider", "tag ball ball chack", "frames 1",
    };

    /// <summary>Scores the stage's target, then lets its countdown, begun a frame before, pass zero.</summary>
    static string[] Stage(float seconds, int baskets) =>
        Enumerable.Repeat("trigger hoop ball", baskets).Concat(new[] { "frames 1 " + (seconds - 0.03f), "frames 1 0.02" }).ToArray();

    /// <summary>
    /// Stage(60, 30) gives 30 triggers, then a 59.97-second frame and a 0.02-second frame. Counting
    /// the 0.02-second frame before them (the setup's closing frame or the previous stage's last),
    /// the clock reaches 59.99 after the long frame and 60.01 only after the last one.
    /// </summary>
    static readonly string[][] AllStages =
    {
        Stage(60, 30), Stage(60, 20), Stage(60, 30), Stage(70, 25), Stage(72, 25), Stage(50, 30), Stage(52, 30), Stage(55, 30),
    };

    [Fact]
    public void LoadingScreenScalesItsLabelAndOpensTheMenuAfterThreeSeconds()
    {
        // 800x1600 doubles the 400x800 default on both axes. The second run uses the default
        // screen and expects the menu level after 2.5 + 0.5 = 3 seconds.
        var lines = Play("screen 800 1600", "new loader loading", "frames 1 2.5");
        Assert.Equal(new[] { "label 240,800: -- LOADING --" }, lines);
        Assert.Contains("level scane Game Mod", Play("new loader loading", "frames 1 2.5", "frames 1 0.5"));
    }

    [Theory]
    [InlineData("Mode_arcade", "Scane Game Arcade")]
    [InlineData("Play", "Scane Game Arcade")]
    [InlineData("Mod_carier", "Scane Game Carier")]
    [InlineData("Mod_menu", "Scane Hud")]
    public void MenuButtonOpensItsLevel(string button, string level)
    {
        // The level line is the only output expected: OnMouseDown asks for the level, the frame
        // loads it at its end, and the button draws no label.
        Assert.Equal(new[] { "level " + level }, Play("new button " + button, "down button", "frames 1"));
    }

    [Fact]
    public void BasketPlaysCountsAndShowsAnEffectForOneSecond()
    {
        // The wall also has a Collider but is tagged wall, so its trigger is expected to change
        // nothing. Only the ball's trigger plays the clip and spawns the effect. The one-second
        // frame then brings the clock up to the effect's removal time, and the score label at
        // 30,30 reads 0, 0, then 1 across the three frames.
        var lines = Play(Arcade.Concat(new[] { "new wall Collider", "tag wall wall", "trigger hoop wall", "frames 1", "trigger hoop ball", "frames 1 1" }).ToArray());
        Assert.Equal(new[] { "sound basket", "spawn effect(Clone) at 0,4,0", "destroy effect(Clone)" }, lines.Where(l => !l.StartsWith("label")));
        Assert.Equal(new[] { "0", "0", "1" }, lines.Where(l => l.StartsWith("label 30,30: ")).Select(l => l.Substring(13)));
    }

    [Fact]
    public void BestRunIsSavedOnlyWhenBeaten()
    {
        // ScoreSaver stores 2 as the best before the arcade is built. One basket does not beat it,
        // so the label stays 2; three baskets do, so it reads 3.
        var lines = Play(new[] { "new saver ScoreSaver", "set saver ScoreSaver.basket2 2", "down saver" }.Concat(Arcade)
            .Concat(new[] { "new best HighScoreLabel", "trigger hoop ball", "frames 1", "trigger hoop ball", "trigger hoop ball", "frames 1" }).ToArray());
        Assert.Equal(new[] { "2", "3" }, lines.Where(l => l.StartsWith("label 180,240: ")).Select(l => l.Substring(15)));
    }

    [Fact]
    public void ClearedStageStartsTheNextAndMovesTheField()
    {
        // Positions are read right after the first stage clears, again after 2 more seconds, and
        // again after 10 more. In the 2 seconds, plate x grows by 2 and block x by 1.
        var lines = Play(Arcade.Concat(new[] { "set hoop arcadescript.blockspeed 1" }).Concat(Stage(60, 30))
            .Concat(new[] { "show plate", "show hoop", "show block", "frames 1 2", "show plate", "show block", "frames 1 10", "show plate" }).ToArray());
        Assert.Contains("label 310,30: 0:60", lines);
        Assert.Contains("label 165,115: Basket : 30", lines);
        Assert.Contains("label 165,115: Basket : 20", lines);
        Assert.Contains("label 200,30: 2", lines);
        Assert.Equal(new[] { "plate position 0,5.15,4 rotation 0,0,0 velocity 0,0,0", "hoop position 0,2.589,-6.554 rotation 0,0,0 velocity 0,0,0",
            "block position 0,0.481,-3.853 rotation 0,0,0 velocity 0,0,0", "plate position 2,5.15,4 rotation 0,0,0 velocity 0,0,0",
            "block position 1,0.481,-3.853 rotation 0,0,0 velocity 0,0,0", "plate position -7.321,0.541,1 rotation 0,0,0 velocity 0,0,0" },
            lines.Where(l => l.Contains(" position ")));
    }

    [Fact]
    public void MissedTargetEndsTheGameAndOpensTheMenuFiveSecondsLater()
    {
        // 29 baskets are one short of the first target. Within a frame the player prints the level
        // line before that frame's labels, so after the 4.9 and 0.1 second frames (5 seconds in
        // all) the level line sits between two GAME OVER labels.
        var lines = Play(Arcade.Concat(Stage(60, 29)).Concat(new[] { "frames 1 4.9", "frames 1 0.1" }).ToArray());
        Assert.Equal(new[] { "label 60,100: GAME OVER", "level scane Game Mod", "label 60,100: GAME OVER" },
            lines.SkipWhile(l => l != "label 60,100: GAME OVER").Skip(1));
    }

    [Fact]
    public void ClearingAllEightStagesPaysCoinsAndWins()
    {
        // After all eight stages and the five seconds to the menu, the arcade is built again in
        // the same run. Prefs survive the cleared scene, so the coin label at 30,100 is expected
        // to show 0, 5, 10, 20, 30 and 40, in that first-seen order, and no other value.
        var lines = Play(Arcade.Concat(AllStages.SelectMany(stage => stage)).Concat(new[] { "frames 1 4.9", "frames 1 0.1" }).Concat(Arcade).ToArray());
        Assert.DoesNotContain(lines, l => l.Contains("GAME OVER"));
        Assert.Equal(new[] { "label 100,100: YOU WİN", "level scane Game Mod", "label 100,100: YOU WİN" },
            lines.SkipWhile(l => l != "label 100,100: YOU WİN").Skip(1).Take(3));
        Assert.Equal(new[] { "0", "5", "10", "20", "30", "40" }, lines.Where(l => l.StartsWith("label 30,100: ")).Select(l => l.Substring(14)).Distinct());
    }

    [Fact]
    public void EscapeLeavesTheArcade()
    {
        // The key stays pending until the next frame, which puts it in Input.keysDown for that
        // frame only.
        Assert.Contains("level scane Game Mod", Play(Arcade.Concat(new[] { "key Escape", "frames 1" }).ToArray()));
    }

    /// <summary>
    /// A ball with DraggableBall, Rigidbody, AudioSource and elmas, whose bounce clip is named
    /// bounce, plus one object for each tag its contacts are tested with. None of these needs a
    /// Collider, since collide passes the other object itself.
    /// </summary>
    static readonly string[] Ball =
    {
        "new cam Camera", "tag cam MainCamera", "new ball DraggableBall Rigidbody AudioSource elmas", "set ball DraggableBall.ballsekmesound bounce",
        "new floor", "tag floor control", "new wall", "tag wall wall", "new net", "tag net ball chack", "new pit", "tag pit ErrorBall", "new rim", "tag rim ball_sekme",
    };

    [Fact]
    public void BallIsThrownAndDraggedUnderThePointer()
    {
        // The one-second frame turns elmas by 30 degrees. After the floor contact, down hides the
        // cursor and gives velocity 0,10,-12. Moving the pointer from 10,20 to 15,30 moves the
        // ball by the same 5,10, because the stub camera maps one world unit to one pixel.
        var lines = Play(Ball.Concat(new[] { "frames 1 1", "collide ball floor", "mouse 10 20", "down ball", "show ball", "mouse 15 30", "drag ball", "show ball", "up ball" }).ToArray());
        Assert.Equal(new[] { "cursor hidden", "ball position 0,0,0 rotation 0,30,0 velocity 0,10,-12",
            "ball position 5,10,0 rotation 0,0,0 velocity 0,10,-12", "cursor shown" }, lines);
    }

    [Fact]
    public void BallContactsDecideWhetherItCanBeGrabbed()
    {
        // Three runs are checked. After floor then wall, down gives no cursor line; after wall
        // then net, down hides the cursor; the pit puts the ball at 0,1,-1, and the rim plays
        // bounce, after which down does nothing.
        Assert.Equal(new[] { "ball position 0,0,0 rotation 0,0,0 velocity 0,0,0" }, Play(Ball.Concat(new[] { "collide ball floor", "collide ball wall", "down ball", "show ball" }).ToArray()));
        Assert.Equal(new[] { "cursor hidden" }, Play(Ball.Concat(new[] { "collide ball wall", "collide ball net", "down ball" }).ToArray()));
        Assert.Equal(new[] { "ball position 0,1,-1 rotation 0,0,0 velocity 0,0,0", "sound bounce" },
            Play(Ball.Concat(new[] { "collide ball pit", "show ball", "collide ball rim", "down ball" }).ToArray()));
    }

    [Fact]
    public void HighScoreIsShownByBothLabels()
    {
        // The first frame shows 0 on both the GUI label and the GUIText. After ScoreSaver stores
        // 7, the next frame shows 7 on both. GUIText lines follow the frame's labels because
        // frames prints them in that order.
        var lines = Play("new best HighScoreLabel", "new text GUIText highscore", "set text highscore.scoreText text", "frames 1",
            "new saver ScoreSaver", "set saver ScoreSaver.basket2 7", "down saver", "frames 1");
        Assert.Equal(new[] { "label 180,180: HiGH SCORE", "label 180,240: 0", "text text: 0", "label 180,180: HiGH SCORE", "label 180,240: 7", "text text: 7" }, lines);
    }

    [Fact]
    public void ScoreSaverReplacesAHigherScore()
    {
        // Saving 9 and then 3 leaves 3, unlike the arcade's best, which only rises.
        var lines = Play("new saver ScoreSaver", "set saver ScoreSaver.basket2 9", "down saver", "set saver ScoreSaver.basket2 3", "down saver", "new best HighScoreLabel", "frames 1");
        Assert.Contains("label 180,240: 3", lines);
    }

    [Fact]
    public void FrameCounterShowsTheRateAndLogsGameOverEachFrameAfterItsTimer()
    {
        // Sixty default frames of 0.02 seconds give a rate of 1 / 0.02 = 50.00. The clock first
        // passes the 0.05-second timer in the third frame, at 0.06, so frames 3 to 60 log both
        // lines, 58 times each.
        var lines = Play("new counter Fps", "set counter Fps.myTimer 0.05", "set counter Fps.ShowTurkishGameOver true", "frames 60");
        Assert.Equal("label: FPS 50.00", lines.Last());
        Assert.Equal(58, lines.Count(l => l == "log Oyun bitti"));
        Assert.Equal(58, lines.Count(l => l == "log GAME OVER"));
    }

    [Fact]
    public void DiamondTurnsThirtyDegreesASecond()
    {
        // Two half-second frames make one second, which gives 30 degrees about y.
        Assert.Equal(new[] { "gem position 0,0,0 rotation 0,30,0 velocity 0,0,0" }, Play("new gem elmas", "frames 2 0.5", "show gem"));
    }

    [Theory]
    [InlineData("jump ball")]
    [InlineData("show nobody")]
    [InlineData("new ball Nothing")]
    [InlineData("set ball elmas.speed 3")]
    public void LineThePlayerCannotCarryOutIsMarked(string line)
    {
        // Each line fails inside Carry and is echoed after "? ", and the ball is left unturned
        // because no frame runs. For the unknown type, the types are looked up before the object
        // is made, so no second object named ball is added.
        Assert.Equal(new[] { "? " + line, "ball position 0,0,0 rotation 0,0,0 velocity 0,0,0" }, Play("new ball elmas", line, "show ball"));
    }
}
