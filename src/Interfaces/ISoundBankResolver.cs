/*
 * Finds a runtime sound bank by name, optionally within a given asset bundle.
 */
using UnityEngine;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface ISoundBankResolver
    {
        IRuntimeSoundBank GetSoundBank(AssetBundle assetBundle, string bankName);
        IRuntimeSoundBank GetSoundBank(string bankName);
    }
}
