namespace SnagitCommonDotNet.Utilities
{
	/// <summary>
	/// ColorPicker serialization interface used by Set and Load my colors methods.
	/// </summary>
	public interface IMyColorsSerialization
	{
		/// <summary>
		/// Converts a given MyColors data to a JSON string.
		/// </summary>
		/// <param name="myColors">MyColors to serialize.</param>
		/// <returns>Returns a null or empty string if MyColors data cannot be serialized, else the resulting JSON.</returns>
		string Serialize(MyColors myColors);

		/// <summary>
		/// Converts a given JSON string to a MyColors data object.
		/// </summary>
		/// <param name="json">json to deserialize.</param>
		/// <returns>Returns a null if deserialization cannot be completed, else the resulting MyColors.</returns>
		MyColors Deserialize(string json);
	}
}
