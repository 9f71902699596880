/*
 * Contract for a named, versioned set of sound configs looked up by sound name, listing the
 * platforms it supports; GetSoundRegistry remains only for the deprecated ISoundBankSound type.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface ISoundBank
    {
        int Version { get; }
        List<RuntimePlatform> SupportedPlatforms { get; set; }
        string Name { get; }

        bool HasSound(string soundName);
        
        [System.Obsolete("Use GetSoundConfig")]
        ISoundBankSound GetSoundRegistry(string soundName);
        
        ISoundConfig GetSoundConfig(string soundName);
        ISoundConfig[] GetAllConfigs();
    }
}
