/*
 * Handler signature for ISound.Looped, taking sender and SoundLoopedEventArgs.
 */
namespace CYDAVIK.AudioServices.V1.Events
{
    public delegate void SoundLoopedHandler(object sender, SoundLoopedEventArgs e);
}
