using UnityEngine.Audio;

public partial class AudioPool {
}
