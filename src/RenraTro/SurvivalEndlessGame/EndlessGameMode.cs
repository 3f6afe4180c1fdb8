/*
 * A singleton game mode that creates and owns one WaveManager.
 */
using MoreMountains.Tools;

namespace RenraTro.SurvivalEndlessGame
{
    public class EndlessGameMode : MMSingleton<EndlessGameMode>
    {
        public WaveManager WaveManager { get; } = new();
    }
}
