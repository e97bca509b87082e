/*
 * Growable int list: Add stores a value, doubling the backing array when full, and returns its
 * index; ToArray copies out only the filled slots.
 */
namespace App.Resources2
{
	using System;
	using System.Reflection;

        [DefaultMember("Item")]
internal sealed class IntList
{
	private int[] items;

	private int count;

	public int GetCount()
	{
		return this.count;
	}

	public int GetItem(int index)
	{
		return this.items[index];
	}

	public IntList()
	{
		this.items = new int[16];
	}

	public int Add(int value)
	{
		if (this.count == this.items.Length)
		{
			// The array starts at 16, so a full array grows 16 to 32 to 64, and so on.
			int[] array = new int[this.count * 2];
			Array.Copy(this.items, 0, array, 0, this.count);
			this.items = array;
		}
		this.items[this.count] = value;
		// The index comes from count before it is incremented, so the first Add returns 0.
		return this.count++;
	}

	public int[] ToArray()
	{
		int[] array = new int[this.count];
		Array.Copy(this.items, 0, array, 0, this.count);
		return array;
	}
}
}
