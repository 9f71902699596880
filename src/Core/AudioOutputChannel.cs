/*
 * Named output channels that sounds, sources and mixers can be routed to through
 * IAudioOutputService.
 */
namespace CYDAVIK.AudioServices.V1.Core
{
    public enum AudioOutputChannel
    {
        Background,
        SoundEffects,
        VoiceOver,
        VoiceChat,
        UserInterface,
        Ambient,
        Custom1,
        Custom2,
        Custom3,
    }
}
