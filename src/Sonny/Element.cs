
/*
 * Ability elements; sets without their own defaultElement get Physical.
 */
namespace Sonny
{
	public enum Element
	{
		Physical,
		Fire,
		Frost,
		Nature,
		Lighting,
		Shadow
	}
}
