using System;

namespace CYDAVIK.AudioServices.V1.Events
{
    /// <summary>
    /// Data for the Looped event, raised each time a looping sound wraps.
    /// </summary>
    public class SoundLoopedEventArgs : EventArgs
    {
    }
}
