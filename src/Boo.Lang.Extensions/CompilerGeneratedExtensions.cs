/*
 * Extension overloads that call BeginInvoke on a ClosestEnemyFinder, passing null for the callback
 * and state arguments the caller leaves out; Boo.Lang.Extension marks them for use as extension
 * methods.
 */
using System;
using System.Runtime.CompilerServices;

[CompilerGenerated]
public sealed class CompilerGeneratedExtensions
{
	private CompilerGeneratedExtensions()
	{
	}

	[Boo.Lang.Extension]
	public static IAsyncResult BeginInvoke(CompilerGenerated.ClosestEnemyFinder self, AsyncCallback callback)
	{
		return self.BeginInvoke(callback, null);
	}

	[Boo.Lang.Extension]
	public static IAsyncResult BeginInvoke(CompilerGenerated.ClosestEnemyFinder self)
	{
		return self.BeginInvoke(null, null);
	}
}
