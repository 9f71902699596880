/*
 * Audio event with a position, a settable Fired callback and FireEvent.
 */
using System;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface IAudioEvent
	{
		float Position { get; set; }
		Action Fired { get; set; }

		void FireEvent();
	}
}
