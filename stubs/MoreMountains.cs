// Stand-in for the More Mountains libraries.
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    public interface MMEventListener<T>
    {
        void OnMMEvent(T eventType);
    }

    public struct MMGameEvent
    {
        internal static readonly List<MMEventListener<MMGameEvent>> Listeners = new();
        public string EventName;

        public static void Trigger(string name) => Listeners.ForEach(l => l.OnMMEvent(new MMGameEvent { EventName = name }));
    }

    public static class MMEventRegister
    {
        public static void MMEventStartListening(this MMEventListener<MMGameEvent> caller) => MMGameEvent.Listeners.Add(caller);

        public static void MMEventStopListening(this MMEventListener<MMGameEvent> caller) => MMGameEvent.Listeners.Remove(caller);
    }

    public class MMSingleton<T> : MonoBehaviour where T : MMSingleton<T>
    {
        public static T Instance;

        protected virtual void Awake() => Instance = (T)this;
    }
}

namespace MoreMountains.Feedbacks
{
    public class MMFeedbackRotation : MonoBehaviour
    {
        public float RemapCurveOne;
        public Transform AnimateRotationTarget;

        public void Initialization(GameObject owner) => CustomInitialization(owner);

        public void Play(Vector3 position) => CustomPlayFeedback(position);

        protected virtual void CustomInitialization(GameObject owner)
        {
        }

        /// <summary>
        /// Sets the target's local z angle at once to RemapCurveOne times the intensity, whereas
        /// the library's rotation feedback animates the rotation over time along curves.
        /// </summary>
        protected virtual void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f) =>
            AnimateRotationTarget.localEulerAngles.z = RemapCurveOne * feedbacksIntensity;
    }
}

namespace MoreMountains.TopDownEngine
{
    public class CharacterOrientation2D : MonoBehaviour
    {
        public bool IsFacingRight = true;
    }
}
