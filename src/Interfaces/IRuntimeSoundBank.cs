/*
 * Pairs an ISoundBank with an asset bundle, a SoundLoadType and an ISoundFactory, and exposes its
 * sounds and configs by name.
 */
using UnityEngine;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface IRuntimeSoundBank
    {
        AssetBundle AssetBundle { get; set; }
        ISoundBank SoundBank { get; set; }
        SoundLoadType SoundLoadType { get; set; }
        ISoundFactory SoundFactory { get; set; }
        ISound GetSound(string soundName);
        bool HasSound(string soundName);
        ISoundConfig[] GetAllConfigs();
    }
}
