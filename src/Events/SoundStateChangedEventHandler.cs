/*
 * Handler signature for ISound.StateChanged, taking sender and SoundStateChangedEventArgs.
 */
using CYDAVIK.AudioServices.V1.Interfaces;

namespace CYDAVIK.AudioServices.V1.Events {
	public delegate void SoundStateChangedEventHandler(object sender, SoundStateChangedEventArgs e);
}
