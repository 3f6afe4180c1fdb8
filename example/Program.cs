/*
 * Runs the wave HUD, the countdown and the flippable rotation feedback outside a game and prints
 * what they show: the wave label after each of two prepared waves, the countdown text at
 * half-second steps, and the rotation angle with the character facing right and then left. The
 * labels are put into private serialized fields by reflection.
 */
using System;
using MoreMountains.TopDownEngine;
using RenraTro.SurvivalEndlessGame;
using RenraTro.SurvivalEndlessGame.MMFeedbacks;
using RenraTro.SurvivalEndlessGame.UI;
using TMPro;
using UnityEngine;

var hud = new GameObject();
var waveLabel = new TMP_Text();
hud.AddComponent<WaveUI>().SetSerializedField("waveLabel", waveLabel);
var countdownLabel = new TMP_Text();
var countdown = hud.AddComponent<WaveCountdownUI>();
countdown.SetSerializedField("textLabel", countdownLabel);
var waves = new GameObject().AddComponent<EndlessGameMode>().WaveManager;
for (int i = 0; i < 2; i++)
{
    waves.PrepareNextWave();
    Console.WriteLine(waveLabel.text);
}

float left = args.Length > 0 ? float.Parse(args[0]) : 3;
countdown.InitiateCountdown(left);
// The local left only counts steps and is never read back from the countdown: from the default 3
// it sends six Update messages of 0.5 s each.
for (Time.deltaTime = 0.5f; left > 0; left -= Time.deltaTime)
{
    hud.SendMessage("Update");
    Console.WriteLine(countdownLabel.text);
}

var character = new GameObject().AddComponent<CharacterOrientation2D>();
var rotation = new GameObject().AddComponent<MMFeedbackRotationFlippable>();
rotation.transform.parent = character.transform;
rotation.RemapCurveOne = 90;
rotation.AnimateRotationTarget = rotation.transform;
rotation.Initialization(rotation.gameObject);
foreach (bool right in new[] { true, false })
{
    character.IsFacingRight = right;
    rotation.Play(default);
    Console.WriteLine($"Facing right: {right}, angle {rotation.transform.localEulerAngles.z}");
}
