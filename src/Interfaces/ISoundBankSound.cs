/*
 * Deprecated per-sound entry with a name, asset path, GUID and RuntimeSoundType, superseded by
 * ISoundConfig.
 */
using System;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    [Obsolete("Use CYDAVIK.AudioServices.V1.Interfaces.ISoundConfig")]
    public interface ISoundBankSound
    {
        string Name { get; set; }
        string AssetPath { get; set; }
        string AssetGuid { get; set; }
        RuntimeSoundType SoundType { get; set; }

        string GetResourcesPath();
    }
}
