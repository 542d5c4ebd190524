using System;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Represents a VIX property.
	/// </summary>
	public class VixProperty : IDisposable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public VixProperty(VixPropertyID id, VixPropertyValue value)
		{
			ID = id;
			Value = value;
		}

		/// <summary>
		/// The property ID.
		/// </summary>
		public readonly VixPropertyID ID;

		/// <summary>
		/// The property value.
		/// </summary>
		public readonly VixPropertyValue Value;

		/// <summary>
		/// Returns the property value.
		/// </summary>
		public T GetValue<T>()
			where T : VixPropertyValue
		{
			// Throws InvalidCastException if T does not match the value type given at
			// construction.
			return (T)Value;
		}

		/// <summary>
		/// Releases associated resources.
		/// </summary>
		public void Dispose()
		{
			// Frees the value's unmanaged buffer; read the value before disposing the property.
			Value.Dispose();
		}
	}
}
