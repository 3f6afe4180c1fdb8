/*
 * Extends the MoreMountains rotation feedback so that its RemapCurveOne is mirrored whenever the
 * parent CharacterOrientation2D faces left. The value present at the first initialization is
 * cached once. Each initialization and each play then sets the sign from that cached value, so
 * repeated flips do not compound.
 */
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;
using UnityEngine;

namespace RenraTro.SurvivalEndlessGame.MMFeedbacks
{
    public class MMFeedbackRotationFlippable : MMFeedbackRotation
    {
        [SerializeField]
        bool flipRotationOnCharacterFlip = true;

        CharacterOrientation2D orientationComponent;

        float initialRemapCurveOne;
        bool isRemapCurveOneCached;

        protected override void CustomInitialization(GameObject owner)
        {
            base.CustomInitialization(owner);
            orientationComponent = GetComponentInParent<CharacterOrientation2D>();
            
            // Without this guard, a second initialization could cache an already negated value as
            // the original.
            if (!isRemapCurveOneCached)
            {
                initialRemapCurveOne = RemapCurveOne;
                isRemapCurveOneCached = true;
            }

            UpdateRemapCurveOne();
        }

        protected override void CustomPlayFeedback(Vector3 position, float feedbacksIntensity = 1.0f)
        {
            UpdateRemapCurveOne();
            base.CustomPlayFeedback(position, feedbacksIntensity);
        }
        
        protected virtual void UpdateRemapCurveOne()
        {
            if(!flipRotationOnCharacterFlip) return;
            
            // For example, a cached 30 becomes -30 while facing left and returns to 30 when facing
            // right.
            RemapCurveOne = orientationComponent.IsFacingRight ? initialRemapCurveOne : -initialRemapCurveOne;
        }
    }
}
