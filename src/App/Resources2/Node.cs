/*
 * Binary tree node holding a mark flag, a 16-bit weight and two children.
 */
namespace App.Resources2
{
internal sealed class Node
{
	internal bool IsMarked;

	internal ushort Weight;

	internal Node Left;

	internal Node Right;
}
}
