using UnityEngine;

namespace personaje
{
    /// <summary>
    /// The player's Controller: reads the movement axes and the jump button, hands them to the
    /// Character, and turns the avatar to face where it moves.
    /// </summary>
    public class PlayerController : Controller
    {
        private Vector3 _movementInput;
        private bool _jumpInput;

        public override void OnInputUpdate()
        {
            _movementInput = new Vector3(Input.GetAxis("Horizontal"), 0.0f, Input.GetAxis("Vertical"));
            _jumpInput = Input.GetButton("Jump");
        }

        public override void OnBeforeCharacterMoved()
        {
            _character.MovementInput = _movementInput;
            _character.JumpInput = _jumpInput;
        }

        public override void OnAfterCharacterMoved()
        {
            // Standing still keeps the last facing.
            if (_character.HorizontalVelocity.magnitude > 0.0f)
            {
                transform.forward = _character.HorizontalVelocity;
            }
        }
    }
}
