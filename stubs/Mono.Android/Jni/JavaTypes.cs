// Stand-in of the java.lang and java.util types of Mono.Android that the binding names
// (Java.Lang.Enum, IComparable, IIterable; Java.Util.ISortedSet, Date), and of Mono.Android's
// System.Linq.Extensions.ToEnumerable<T>, which enumerates a Java iterable as its elements' peers.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	public interface IComparable : IJavaObject
	{
	}

	public interface IIterable : IJavaObject
	{
	}

	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}

namespace Java.Util
{
	[Register("java/util/SortedSet", "", "Java.Util.ISortedSetInvoker")]
	public interface ISortedSet : Java.Lang.IIterable
	{
	}

	[Register("java/util/SortedSet", DoNotGenerateAcw = true)]
	internal class ISortedSetInvoker : Java.Lang.Object, ISortedSet
	{
		public ISortedSetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}
	}

	[Register("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}

namespace System.Linq
{
	public static class Extensions
	{
		public static IEnumerable<T> ToEnumerable<T>(this Java.Lang.IIterable source) where T : class, IJavaObject
		{
			return JavaCollection<T>.FromJniHandle(source.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
