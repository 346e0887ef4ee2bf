/*
 * Lists API modules; CMS is currently its only member.
 */
namespace RALVAVEX.Infrastructure.Enum;

public enum ApiModule
{
	CMS
}
