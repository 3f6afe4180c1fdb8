/*
 * Checks the wave label, the countdown text and the flippable rotation against the engine stubs.
 * Private label and flip fields are filled by reflection, lifecycle methods are run by sent
 * messages, and each test builds its own objects and asserts on label text or on the target's z
 * angle.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using RenraTro.SurvivalEndlessGame;
using RenraTro.SurvivalEndlessGame.MMFeedbacks;
using RenraTro.SurvivalEndlessGame.UI;
using TMPro;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void WaveLabelShowsEachPreparedWaveUntilDisabled()
    {
        var hud = new GameObject();
        var label = new TMP_Text();
        hud.AddComponent<WaveUI>().SetSerializedField("waveLabel", label);
        var waves = new GameObject().AddComponent<EndlessGameMode>().WaveManager;
        // A started event is not a prepared one, so the label must still be unset.
        MMGameEvent.Trigger(GameEvents.WaveStartedEventName);
        Assert.Null(label.text);
        waves.PrepareNextWave();
        waves.PrepareNextWave();
        Assert.Equal("Wave 2", label.text);
        // Disabling sends OnDisable, after which the third wave must leave the label at "Wave 2".
        hud.SetActive(false);
        waves.PrepareNextWave();
        Assert.Equal("Wave 2", label.text);
    }

    [Fact]
    public void CountdownShowsSecondsRoundedUpUntilZeroAndRestarts()
    {
        var hud = new GameObject();
        var label = new TMP_Text();
        var countdown = hud.AddComponent<WaveCountdownUI>();
        countdown.SetSerializedField("textLabel", label);
        hud.SendMessage("Update");
        Assert.Null(label.text);
        Time.deltaTime = 0.5f;
        countdown.InitiateCountdown(1.5f);
        // Each character is the expected digit after one 0.5 s step from 1.5 s: 1 s and 0.5 s left
        // both round up to 1, then 0 shows twice, so the text must not go below zero.
        foreach (var seconds in "1100")
        {
            hud.SendMessage("Update");
            Assert.Equal("Starts in " + seconds, label.text);
        }
        // Restarting after reaching zero: 3 less one step leaves 2.5, which rounds up to 3.
        countdown.InitiateCountdown(3);
        hud.SendMessage("Update");
        Assert.Equal("Starts in 3", label.text);
    }

    /// <summary>
    /// Columns are start facing, flip setting, Initialization calls, then the angle before and
    /// after turning. With flipping on, facing left gives -90 whichever way the character started.
    /// Without it, 90 stays. A second Initialization must not change the result.
    /// </summary>
    [Theory]
    [InlineData(true, true, 1, 90, -90)]
    [InlineData(false, false, 1, 90, 90)]
    [InlineData(false, true, 2, -90, 90)]
    public void RotationFlipsWithTheCharacter(bool facingRight, bool flip, int inits, float first, float turned)
    {
        var character = new GameObject().AddComponent<CharacterOrientation2D>();
        character.IsFacingRight = facingRight;
        var rotation = character.gameObject.AddComponent<MMFeedbackRotationFlippable>();
        rotation.SetSerializedField("flipRotationOnCharacterFlip", flip);
        rotation.RemapCurveOne = 90;
        rotation.AnimateRotationTarget = rotation.transform;
        for (int i = 0; i < inits; i++)
            rotation.Initialization(rotation.gameObject);
        rotation.Play(default);
        Assert.Equal(first, rotation.transform.localEulerAngles.z);
        character.IsFacingRight = !facingRight;
        rotation.Play(default);
        Assert.Equal(turned, rotation.transform.localEulerAngles.z);
    }
}
