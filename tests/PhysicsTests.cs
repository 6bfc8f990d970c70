/*
 * Tests that the EventShim1.Create of each of three namespaces returns a delegate that forwards
 * sender and outputs to the wrapped handler, and that two Create calls never give equal delegates.
 * Also checks that four enums give their listed names the values 0, 1, 2 and so on.
 */
using System;
using Agilent.Physics;
using Agilent.SAPhysics.FrequencyMaskTrigger;
using Xunit;
using FEC = Agilent.SAPhysics.FECSelfTest;
using RFAutoRanging = Agilent.SAPhysics.RFAutoRanging;
using RFIO = Agilent.SAPhysics.RFIOSelfTest;

public class PhysicsTests
{
	// create wraps the given target in the job's CompleteEventHandler and passes it to EventShim1.Create.
	static void AssertShim(Func<Action<object, object>, Delegate> create)
	{
		object sender = new object(), outputs = "outputs", seenSender = null, seenOutputs = null;
		Action<object, object> target = (s, o) => { seenSender = s; seenOutputs = o; };
		Delegate first = create(target);
		// The delegate type differs per namespace, so it is called through DynamicInvoke on the
		// base Delegate.
		first.DynamicInvoke(sender, outputs);
		Assert.Same(sender, seenSender);
		Assert.Same(outputs, seenOutputs);
		// Each call wraps the same target in a fresh handler, so the shims themselves must make
		// the two results compare unequal.
		Assert.NotEqual(first, create(target));
	}

	[Fact]
	public void FECSelfTestShimForwardsAndEachCreateIsDistinct() =>
		AssertShim(t => FEC.EventShim1.Create(new FEC.CompleteEventHandler(t)));

	[Fact]
	public void RFAutoRangingShimForwardsAndEachCreateIsDistinct() =>
		AssertShim(t => RFAutoRanging.EventShim1.Create(new RFAutoRanging.CompleteEventHandler(t)));

	[Fact]
	public void RFIOSelfTestShimForwardsAndEachCreateIsDistinct() =>
		AssertShim(t => RFIO.EventShim1.Create(new RFIO.CompleteEventHandler(t)));

	static void AssertCountedFromZero<T>(params string[] names) where T : struct, Enum
	{
		// For example, "PowerSupply" at index 2 must parse to 2; an unknown name makes Enum.Parse
		// throw, which fails the test.
		for (int i = 0; i < names.Length; i++)
			Assert.Equal(i, Convert.ToInt32(Enum.Parse<T>(names[i])));
	}

	[Fact]
	public void EnumsCountFromZeroInListedOrder()
	{
		AssertCountedFromZero<FECSelfTestType>("TestAll", "Communication", "PowerSupply");
		AssertCountedFromZero<RFIOSelfTestType>("TestAll", "Communication", "PowerLevel", "Loopback", "ListSequence");
		AssertCountedFromZero<TriggerCriteriaEnum>("Enter", "Leave", "Inside", "Outside", "EnterThenLeave", "LeaveThenEnter");
		AssertCountedFromZero<TriggerMaskEnum>("Upper", "Lower", "Both");
	}
}
