/*
 * Tells which of two post processing kinds an object holds.
 */
using System;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Type of data contained in a given post processing object.
	/// </summary>
	public enum PPType
	{
		VelocityVector, 
		ParticleTracking
	}
}
