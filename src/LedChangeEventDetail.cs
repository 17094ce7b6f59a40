using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
	/// <summary>Details of a LED value change: the previous and the new value.</summary>
	public class LedChangeEventDetail
	{
		/// <summary>
		/// Both values are untyped because the script sends whatever value the indicator holds.
		/// </summary>
		[JsonPropertyName("oldValue")]
		public Object OldValue { get; set; }
		[JsonPropertyName("value")]
		public Object Value { get; set; }
	}
}
