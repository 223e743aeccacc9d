using System;

// Attribute passed to the IL2CPP compiler to indicate a method called back from native
// code, allowing it to bootstrap the IL2CPP runtime without requiring a thread attach
// on each invocation.
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
	/// <summary>
	/// The type argument is accepted but never stored by this constructor.
	/// </summary>
	public MonoPInvokeCallbackAttribute(Type type) {}
}
