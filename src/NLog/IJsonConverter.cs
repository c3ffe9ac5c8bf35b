/*
 * Contract for serializing an object into a StringBuilder, with a bool result.
 */
using System.Text;

namespace NLog
{
	public interface IJsonConverter
	{
		bool SerializeObject(object value, StringBuilder builder);
	}
}
