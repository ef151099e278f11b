/*
 * Feeds the sibling Character's motion into this object's Animator: Awake caches both components,
 * and each UpdateState call writes the normalized horizontal speed, the remapped vertical speed
 * and the grounded flag.
 */
using UnityEngine;

namespace personaje
{
    /// <summary>
    /// Parameter names are hashed once, when the class loads, so each SetFloat or SetBool call
    /// passes an int instead of a string.
    /// </summary>
    public static class CharacterAnimatorParamId
    {
        public static readonly int HorizontalSpeed = Animator.StringToHash("Speed");
        public static readonly int VerticalSpeed = Animator.StringToHash("SpeedCaida");
        public static readonly int IsGrounded = Animator.StringToHash("TocaSuelo");
    }

    public class CharacterAnimator : MonoBehaviour
    {
        private Animator _animator;
        private Character _character;

        private void Awake()
        {
            _animator = GetComponent<Animator>();
            _character = GetComponent<Character>();
        }

        public void UpdateState()
        {
            // Move speed
            float moveSpeed = _character.HorizontalVelocity.magnitude / _character.MovementSettings.MaxHorizontalSpeed;
            _animator.SetFloat(CharacterAnimatorParamId.HorizontalSpeed, moveSpeed);

            // Vertical Speed.
            float jumpSpeed = _character.MovementSettings.JumpSpeed;
            // Maps the range -JumpSpeed..JumpSpeed onto -1..1 without clamping. With JumpSpeed 10,
            // a y of 5 gives 0.5 and a y of -20 gives -2.
            float verticalSpeed = Util.Remap(_character.VerticalVelocity.y, -jumpSpeed, jumpSpeed, -1.0f, 1.0f);
            _animator.SetFloat(CharacterAnimatorParamId.VerticalSpeed, verticalSpeed);

            // Is Grounded
            _animator.SetBool(CharacterAnimatorParamId.IsGrounded, _character.IsGrounded);
        }
    }
}
