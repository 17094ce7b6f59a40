using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
	/// <summary>Event arguments of a LED value change: the previous and the new value.</summary>
	public class LedChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Names match the script event detail so both values deserialize without a custom
		/// converter.
		/// </summary>
		[JsonPropertyName("oldValue")]
		public Object OldValue { get; set; }
		[JsonPropertyName("value")]
		public Object Value { get; set; }
	}
}
