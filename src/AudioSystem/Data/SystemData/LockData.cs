/*
 * Holds a lock key string and a bool lock flag as plain settable properties, without any logic.
 */
namespace AudioSystem.Data.SystemData
{
    public class LockData
    {
        private string _lockKeyBuffer;
        public string LockKeyBuffer { get => _lockKeyBuffer; set => _lockKeyBuffer = value; }


        private bool _lockOrNot;
        public bool LockOrNot { get => _lockOrNot; set => _lockOrNot = value; }
    }
}
