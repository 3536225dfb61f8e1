using System.Collections.Generic;

namespace App
{
	/// <summary>
	/// Contract for deciding whether a list of text entries is acceptable.
	/// </summary>
	public interface IListValidator
	{
		/// <summary>
		/// Returns true when the entries are acceptable.
		/// </summary>
		bool Validate(IList<string> entries);
	}
}
