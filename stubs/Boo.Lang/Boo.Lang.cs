// Stand-in for Boo.Lang, the Boo runtime that Unity's compiled UnityScript scripts
// call: the generator base classes of their coroutines and the extension attribute.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	[AttributeUsage(AttributeTargets.Method)]
	public class ExtensionAttribute : Attribute
	{
	}

	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;

		protected T _current;

		public T Current { get { return _current; } }

		object IEnumerator.Current { get { return _current; } }

		public abstract bool MoveNext();

		public void Reset()
		{
			_state = 0;
		}

		public void Dispose()
		{
		}

		// Goes on at that state next time, giving the value meanwhile.
		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}
	}
}
