/*
 * When a WavePrepared game event arrives, sets the label to "Wave N" using the current wave of the
 * EndlessGameMode singleton. Listening happens only while the object is enabled.
 */
using MoreMountains.Tools;
using TMPro;
using UnityEngine;

namespace RenraTro.SurvivalEndlessGame.UI
{
    public class WaveUI : MonoBehaviour, MMEventListener<MMGameEvent>
    {
        [SerializeField]
        private TMP_Text waveLabel;

        private void OnEnable()
        {
            this.MMEventStartListening();
        }

        private void OnDisable()
        {
            this.MMEventStopListening();
        }

        public void OnMMEvent(MMGameEvent eventType)
        {
            if(eventType.EventName != GameEvents.WavePreparedEventName) return;
            
            int waveNumber = EndlessGameMode.Instance.WaveManager.CurrentWave.Number;
            waveLabel.text = $"Wave {waveNumber}";
        }
    }
}
