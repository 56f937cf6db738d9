/*
 * Carries a byte buffer, a separate int length and an int mode value, both ints starting at 0;
 * nothing here ties the length to the buffer.
 */
namespace AudioSystem.Data.SystemData
{
    public class UpdateInfo
    {
        private byte[] _updateBuffer;
        public byte[] UpdateBuffer { get => _updateBuffer; set => _updateBuffer = value; }


        private int _bufferLen = 0;
        public int BufferLen { get => _bufferLen; set => _bufferLen = value; }


        private int _MCUAndDSPMode = 0;
        public int MCUAndDSPMode { get => _MCUAndDSPMode; set => _MCUAndDSPMode = value; }
    }
}
