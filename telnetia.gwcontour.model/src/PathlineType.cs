/*
 * Pathline direction backed by int: Backward 0, Forward 1.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the type of database contained on a given Pathline.
	/// </summary>
	public enum PathlineType:int
	{
		Backward, 
		Forward
	}
}
