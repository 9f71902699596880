/*
 * Overlap behaviour options held by ISound.OverlapType and ISoundConfig.OverlapType.
 */
namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public enum AudioOverlapType
    {
        Continue,
        Restart,
        Stack,
        CreateNew, 
    }
}
