namespace IXREVAN.Utils
{
	using System;

	/// <summary>
	/// Holds reference to a struct value
	/// </summary>
	/// <typeparam name="T">Type of the hold value. Must be a struct.</typeparam>
	public class ValueReference<T> where T : struct
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="ValueReference&lt;T&gt;"/> class.
		/// </summary>
		public ValueReference() { }

		/// <summary>
		/// Constructs a new instance of the <see cref="ValueReference&lt;T&gt;"/> class using the provided value.
		/// </summary>
		/// <param name="value">Value to be set to the instance.</param>
		public ValueReference(T value)
		{
			// The value is kept in a class so that several holders can share and change one struct
			// instance.
			Value = value;
		}

		/// <summary>
		/// Gets or sets value of this instance.
		/// </summary>
		public T Value { get; set; }

		/// <inheritdoc/>
		public override string ToString() => Value.ToString();
	}
}
