namespace Agilent.Physics
{
	/// <summary>
	/// Base class of the algorithms' event shims.
	/// </summary>
	public class PhysicsResultShim1
	{
	}
}
