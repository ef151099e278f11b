/*
 * Abstract base for controllers that expose three hooks; Awake calls the overridable Init, which
 * caches the sibling Character.
 */
using UnityEngine;

namespace personaje
{
    public abstract class Controller : MonoBehaviour
    {
        protected Character _character;

        public abstract void OnInputUpdate();
        public abstract void OnBeforeCharacterMoved();
        public abstract void OnAfterCharacterMoved();

        private void Awake()
        {
            Init();
        }

        /// <summary>
        /// Overrides should call base.Init, or _character stays null.
        /// </summary>
        public virtual void Init()
        {
            _character = GetComponent<Character>();
        }
    }
}
