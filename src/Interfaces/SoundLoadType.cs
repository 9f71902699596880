/*
 * Says whether sounds are loaded from an asset bundle or from Resources.
 */
namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public enum SoundLoadType
    {
        AssetBundle,
        Resources,
    }
}
