using UnityEngine;

namespace personaje
{
    /// <summary>
    /// The player's avatar. Each frame its Controller hands over the input, then it moves through
    /// the CharacterController and the CharacterAnimator shows the new state. Needs a
    /// CharacterController, a Controller and a CharacterAnimator on the same object.
    /// </summary>
    public class Character : MonoBehaviour
    {
        public MovementSettings MovementSettings = new MovementSettings();
        public GravitySettings GravitySettings = new GravitySettings();

        public Vector3 HorizontalVelocity { get; private set; }
        public Vector3 VerticalVelocity { get; private set; }
        public bool IsGrounded { get; private set; }

        /// <summary>
        /// Set by the Controller before the character moves: the wished direction on the ground
        /// (x and z, each -1 to 1) and whether the jump button is held.
        /// </summary>
        public Vector3 MovementInput { get; set; }
        public bool JumpInput { get; set; }

        private CharacterController _characterController;
        private CharacterAnimator _characterAnimator;
        private Controller _controller;

        private void Awake()
        {
            _characterController = GetComponent<CharacterController>();
            _characterAnimator = GetComponent<CharacterAnimator>();
            _controller = GetComponent<Controller>();
        }

        private void Update()
        {
            _controller.OnInputUpdate();
            _controller.OnBeforeCharacterMoved();

            UpdateHorizontalVelocity();
            UpdateVerticalVelocity();
            _characterController.Move((HorizontalVelocity + VerticalVelocity) * Time.deltaTime);
            IsGrounded = _characterController.isGrounded;

            _controller.OnAfterCharacterMoved();
            _characterAnimator.UpdateState();
        }

        /// <summary>
        /// Speeds up toward input * MaxHorizontalSpeed at Acceleration, and slows down to a stop at
        /// Decceleration when there is no input. The input's length is capped at 1, so two axes held
        /// at once still give MaxHorizontalSpeed at most.
        /// </summary>
        private void UpdateHorizontalVelocity()
        {
            Vector3 input = Vector3.ClampMagnitude(MovementInput.SetY(0.0f), 1.0f);
            float rate = input.magnitude > 0.0f ? MovementSettings.Acceleration : MovementSettings.Decceleration;
            HorizontalVelocity = Vector3.MoveTowards(HorizontalVelocity, input * MovementSettings.MaxHorizontalSpeed, rate * Time.deltaTime);
        }

        /// <summary>
        /// On the ground it presses down with GroundedGravity, or jumps. In the air it falls by
        /// Gravity each second down to -MaxFallSpeed, and letting go of jump while still rising
        /// takes JumpAbortSpeed more off the rise.
        /// </summary>
        private void UpdateVerticalVelocity()
        {
            float speed;
            if (IsGrounded)
            {
                speed = JumpInput ? MovementSettings.JumpSpeed : -GravitySettings.GroundedGravity;
            }
            else
            {
                speed = VerticalVelocity.y - GravitySettings.Gravity * Time.deltaTime;
                if (!JumpInput && speed > 0.0f)
                {
                    speed -= MovementSettings.JumpAbortSpeed * Time.deltaTime;
                }
                speed = Mathf.Max(speed, -GravitySettings.MaxFallSpeed);
            }
            VerticalVelocity = Vector3.zero.SetY(speed);
        }
    }
}
