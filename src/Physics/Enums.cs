/*
 * Self-test choice enums for two subsystems; TestAll is zero in both.
 */
namespace Agilent.Physics
{
	public enum FECSelfTestType
	{
   TestAll,
   Communication, 
   PowerSupply,
	} ;
  
	public enum RFIOSelfTestType
	{
   TestAll,
   Communication,
   PowerLevel,
   Loopback, 
   ListSequence
  };

}
