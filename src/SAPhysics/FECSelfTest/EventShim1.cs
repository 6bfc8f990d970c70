/*
 * Wraps a completion callback in a shim object that passes sender and outputs unchanged to the
 * stored target.
 */
using Agilent.Physics;

namespace Agilent.SAPhysics.FECSelfTest
{
  public class EventShim1:PhysicsResultShim1
  {
    private CompleteEventHandler  m_CompleteEvent = null;         
    private EventShim1(CompleteEventHandler completeEvent)
    {
     m_CompleteEvent +=  completeEvent;
    }

    public void CompleteEventShim(object sender, object outputs)
    {
     m_CompleteEvent( sender,outputs);
    }
   
    /// <summary>
    /// Create is the only way to build a shim, because the constructor is private.
    /// </summary>
    public static CompleteEventHandler Create(CompleteEventHandler target)
    {
      return new CompleteEventHandler(new EventShim1(target).CompleteEventShim);
    }
  }
}
