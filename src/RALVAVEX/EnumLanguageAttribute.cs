/*
 * Marks an enum with an optional resource type and code, at most once per enum.
 */
namespace RALVAVEX;

[AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
public class EnumLanguageAttribute : Attribute
{
	public System.Type? ResourceType { get; set; }

	public string? Code { get; set; }
}
