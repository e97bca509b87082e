/*
 * Holds two Node references, First and Second, with no behavior.
 */
namespace App.Resources2
{
internal sealed class NodeLink
{
	internal Node First;

	internal Node Second;
}
}
