/*
 * Numbers each new wave one above the last, starting from 1, and stores it before triggering the
 * wave-prepared game event, so any listener already sees the new wave.
 */
using MoreMountains.Tools;

namespace RenraTro.SurvivalEndlessGame
{
    public class WaveManager
    {
        public Wave CurrentWave { get; private set; }

        public void PrepareNextWave()
        {
            CurrentWave = new Wave { Number = (CurrentWave?.Number ?? 0) + 1 };
            MMGameEvent.Trigger(GameEvents.WavePreparedEventName);
        }
    }
}
