/*
 * Two time marker modes, regularEvery and custom; the default project uses regularEvery.
 */
namespace telnetia.gwcontour.model
{
	///<summary>
	///
	/// TimeMarkersType class.
	///
	/// WORKSPACE: Used in the Usecase Particle Tracking
	///</summary>
	public enum TimeMarkersType
	{
		regularEvery,
		custom
	}
}
