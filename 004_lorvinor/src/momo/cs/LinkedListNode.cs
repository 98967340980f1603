namespace momo.cs
{
	/** The linked list node, this represents one of the item in list */
	public sealed class LinkedListNode<T>
	{
		/// <summary>
		/// Fields only; value is typed object rather than T.
		/// </summary>
		public LinkedList<T> list;
		public LinkedListNode<T> previous;
		public LinkedListNode<T> next;
		public object value;
	}
}
