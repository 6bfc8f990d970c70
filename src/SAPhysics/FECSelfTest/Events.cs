/*
 * Declares the completion callback signature and an interface that adds or removes such callbacks,
 * each paired with a Guid.
 */
using System;

namespace Agilent.SAPhysics.FECSelfTest
{
	
  public delegate void CompleteEventHandler(object sender, object outputs);

	public interface IFECSelfTestEventsAlgorithm
	{
    void AddCompleteEventHandler(CompleteEventHandler d,System.Guid guid);
    void RemoveCompleteEventHandler(CompleteEventHandler d, System.Guid guid);
	}

}
