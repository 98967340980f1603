namespace momo.cs
{
	/** The Doubly Linked list implementation of .Net C# API */
	public class LinkedList<T>
	{
		/// <summary>
		/// Fields only; this class has no operations.
		/// </summary>
		public int count = 0;
		public readonly int length;
		LinkedListNode<T> first;
		LinkedListNode<T> last;
	}
}
