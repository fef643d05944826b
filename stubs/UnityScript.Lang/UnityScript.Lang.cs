// Stand-in for UnityScript.Lang, the UnityScript runtime: its growing Array and the
// late-bound call by name of UnityRuntimeServices.
using System;
using System.Collections;
using System.Reflection;

namespace UnityScript.Lang
{
	public class Array : ArrayList
	{
	}

	public static class UnityRuntimeServices
	{
		// Calls the method of that name whose parameters take the arguments, converting numbers.
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			foreach (MethodInfo method in target.GetType().GetMethods())
			{
				ParameterInfo[] parameters = method.GetParameters();
				bool fits = method.Name == name && parameters.Length == args.Length;
				object[] converted = new object[args.Length];
				for (int i = 0; fits && i < args.Length; i++)
				{
					Type type = parameters[i].ParameterType;
					fits = type.IsInstanceOfType(args[i]) || args[i] is IConvertible && type.IsPrimitive;
					converted[i] = fits && !type.IsInstanceOfType(args[i]) ? Convert.ChangeType(args[i], type) : args[i];
				}
				if (fits)
				{
					return method.Invoke(target, converted);
				}
			}
			throw new MissingMethodException(target.GetType().Name, name);
		}
	}
}
