// Part of the JNI stand-in, for the Java side behind it (the map SDK's Java side, stubs/Symevo):
// [JavaClass] names the Java class of a Java-side C# class and the Java interfaces it implements;
// a CallableWrapper is how the Java side sees a managed object handed to it (Android's callable
// wrapper): calling its Java methods runs the n_… handlers that the [Register] connectors name.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute(string name, params string[] implements)
		{
			Name = name;
			Implements = implements;
		}

		public string Name { get; private set; }

		public string[] Implements { get; private set; }
	}

	public sealed class CallableWrapper
	{
		internal readonly Java.Lang.Object Peer;

		internal CallableWrapper(Java.Lang.Object peer)
		{
			Peer = peer;
		}

		/// <summary>Calls the Java method of that name with Java-side arguments; returns its Java-side result.</summary>
		public object Call(string method, params object[] args)
		{
			var result = JNIEnv.CallPeer(Peer, method, args.Length,
				(i, type) => type == typeof(IntPtr) ? JNIEnv.HandleOf(args[i]) : args[i]);
			return result is IntPtr ? JNIEnv.ToJavaSide(JNIEnv.ObjectOf((IntPtr) result)) : result;
		}

		public override bool Equals(object obj)
		{
			var other = obj as CallableWrapper;
			return other != null && ReferenceEquals(other.Peer, Peer);
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Peer);
		}
	}
}
