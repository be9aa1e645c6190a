// Stand-in: the STL/CLR vector<String^> (cliext::vector, compiled into the program from the STL/CLR
// headers; no package serves it). A working vector of strings with the members the program calls.
using System;
using System.Collections.Generic;

namespace cliext.impl
{
	public class vector_impl : IDisposable
	{
		private readonly List<string> items;

		public vector_impl()
		{
			items = new List<string>();
		}

		public vector_impl(vector_impl right)
		{
			items = new List<string>(right.items);
		}

		public int _Mysize
		{
			get { return items.Count; }
		}

		public string this[int pos]
		{
			get { return items[pos]; }
			set { items[pos] = value; }
		}

		public void insert_n(int where, int count, string value)
		{
			for (int i = 0; i < count; i++)
			{
				items.Insert(where, value);
			}
		}

		public void erase_n(int first, int last)
		{
			items.RemoveRange(first, last - first);
		}

		public void Dispose()
		{
			items.Clear();
		}
	}
}

namespace cliext
{
	public class vector : impl.vector_impl
	{
		public vector()
		{
		}

		public vector(impl.vector_impl right) : base(right)
		{
		}
	}
}
