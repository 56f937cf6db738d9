using FENVOVAN.AudioSystem;
using UnityEngine.Audio;

public partial class AudioPool {
}
