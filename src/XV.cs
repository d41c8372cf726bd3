namespace NumberArea
{
	/// <summary>
	/// 返り値を、返すときに使う
	/// </summary>
	/// <typeparam name="T">予備</typeparam>
	struct XV<T>
	{
		public int x;
		public T v;
		/// <summary>
		/// Pairs an int x with a value v of any type.
		/// </summary>
		public XV(int x, T v)
		{
			this.x = x;
			this.v = v;
		}
	}
}
