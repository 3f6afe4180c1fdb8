/*
 * Counts down each frame from the seconds given to InitiateCountdown, shows the rounded-up
 * remaining time in the label, and stops at zero.
 */
using System.Globalization;
using TMPro;
using UnityEngine;

namespace RenraTro.SurvivalEndlessGame.UI
{
    public class WaveCountdownUI : MonoBehaviour
    {
        [SerializeField]
        string format = "Starts in {0}";
        [SerializeField]
        private TMP_Text textLabel;

        private float time;
        private bool isCountdownActive;

        private void Update()
        {
            if(!isCountdownActive) return;

            time -= Time.deltaTime;
            // Rounding up shows 2.3 seconds as 3, so the label reads 1 throughout the final
            // second.
            textLabel.text = string.Format(format, Mathf.Ceil(time).ToString(CultureInfo.InvariantCulture));

            if(time <= 0)
                isCountdownActive = false;
        }

        public void InitiateCountdown(float timeInSeconds)
        {
            time = timeInSeconds;
            isCountdownActive = true;
        }
    }
}
