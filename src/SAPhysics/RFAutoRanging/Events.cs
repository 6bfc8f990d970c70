/*
 * Declares the completion callback signature and an interface that adds or removes such callbacks
 * by Guid.
 */
using System;

namespace Agilent.SAPhysics.RFAutoRanging
{
	public delegate void CompleteEventHandler(object sender, object outputs);
	public interface IRFAutoRangingEventsAlgorithm
	{
		void AddCompleteEventHandler(CompleteEventHandler d, System.Guid guid);
		void RemoveCompleteEventHandler(CompleteEventHandler d, System.Guid guid);
	}
}
