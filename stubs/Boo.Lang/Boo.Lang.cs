// Stand-in for Boo.Lang, the Boo runtime that Unity's compiled UnityScript scripts
// call: the generator base classes of their coroutines, the extension attribute, and
// the late-bound helpers of RuntimeServices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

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

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// A negative index counts from the end.
		public static int NormalizeArrayIndex(System.Array target, int index)
		{
			return index < 0 ? index + target.Length : index;
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}

		public static object Coerce(object value, Type toType)
		{
			return value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
		}

		// A property or a field, by name.
		public static object GetProperty(object target, string name)
		{
			PropertyInfo property = target.GetType().GetProperty(name);
			return property != null ? property.GetValue(target, null) : target.GetType().GetField(name).GetValue(target);
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}
	}
}
