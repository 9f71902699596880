/*
 * Handler signature taking a sender and SoundPositionChangedEventArgs arguments.
 */
namespace CYDAVIK.AudioServices.V1.Events
{
    public delegate void SoundPositionChangedHandler(object sender, SoundPositionChangedEventArgs e);
}
