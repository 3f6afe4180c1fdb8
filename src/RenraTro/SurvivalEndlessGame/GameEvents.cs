/*
 * Holds the shared event-name strings; WaveUI, for example, matches an incoming MMGameEvent's name
 * against WavePrepared.
 */
namespace RenraTro.SurvivalEndlessGame
{
    public static class GameEvents
    {
        public const string WavePreparedEventName = "WavePrepared";
        public const string WaveStartedEventName = "WaveStarted";
        public const string WaveSurvivedEventName = "WaveSurvived";
        public const string EnemyDiedEventName = "EnemyDied";
        public const string MoneyChangedEventName = "MoneyChanged";
    }
}
