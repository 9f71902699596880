/*
 * Handler signature for ISound.Completed, taking sender and SoundCompletedEventArgs.
 */
namespace CYDAVIK.AudioServices.V1.Events
{
    public delegate void SoundCompletedHandler(object sender, SoundCompletedEventArgs e);
}
