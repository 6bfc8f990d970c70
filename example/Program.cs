using System;
using System.Collections.Generic;
using Agilent.SAPhysics.FECSelfTest;

/// <summary>
/// Stands in for the instrument's real FEC self test algorithm: it keeps the handlers it is given and raises complete to them.
/// </summary>
class FECSelfTestAlgorithm : IFECSelfTestEventsAlgorithm
{
	readonly List<CompleteEventHandler> m_Handlers = new List<CompleteEventHandler>();

	public void AddCompleteEventHandler(CompleteEventHandler d, Guid guid) => m_Handlers.Add(d);

	public void RemoveCompleteEventHandler(CompleteEventHandler d, Guid guid) => m_Handlers.Remove(d);

	public void RaiseComplete(object outputs)
	{
		foreach (CompleteEventHandler d in m_Handlers.ToArray())
			d(this, outputs);
	}
}

static class Program
{
	static void Main(string[] args)
	{
		var algorithm = new FECSelfTestAlgorithm();
		var guid = Guid.NewGuid();
		CompleteEventHandler handler = EventShim1.Create((sender, outputs) => Console.WriteLine($"complete: {outputs}"));
		algorithm.AddCompleteEventHandler(handler, guid);
		foreach (string arg in args)
			algorithm.RaiseComplete(arg);
		algorithm.RemoveCompleteEventHandler(handler, guid);
		algorithm.RaiseComplete("after removal");
	}
}
