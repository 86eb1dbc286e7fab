// Stand-in of Mono.Android's Java collection wrappers (Android.Runtime.JavaCollection, JavaList and
// their generic forms, JavaSet<T>): a managed, read-only view of a Java collection of the handle
// table, whose elements come out as managed values (strings, or the peers of Java objects); a
// managed collection handed to Java becomes a Java list of the Java objects it holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public class JavaCollection : Java.Lang.Object, ICollection
	{
		internal JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		internal IEnumerable Items {
			get { return (IEnumerable) JNIEnv.ObjectOf(Handle); }
		}

		internal virtual object Element(object item)
		{
			return JNIEnv.ToManaged(item, typeof(Java.Lang.Object));
		}

		public int Count {
			get { return Items.Cast<object>().Count(); }
		}

		/// <summary>
		/// This is true in this stub, whose Add, Clear, Remove, Insert and RemoveAt members throw
		/// NotSupportedException, while Mono.Android's wrappers change the Java collection instead.
		/// </summary>
		public bool IsReadOnly {
			get { return true; }
		}

		bool ICollection.IsSynchronized {
			get { return false; }
		}

		object ICollection.SyncRoot {
			get { return this; }
		}

		public void CopyTo(Array array, int index)
		{
			foreach (var item in Items)
				array.SetValue(Element(item), index++);
		}

		public IEnumerator GetEnumerator()
		{
			foreach (var item in Items)
				yield return Element(item);
		}

		internal static IntPtr NewJavaList(IEnumerable items)
		{
			var collection = items as JavaCollection;
			if (collection != null)
				return collection.Handle;
			return items == null ? IntPtr.Zero : JNIEnv.HandleOf(items.Cast<object>().Select(JNIEnv.ToJava).ToList());
		}

		public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaCollection(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(ICollection items)
		{
			return NewJavaList(items);
		}
	}

	public class JavaCollection<T> : JavaCollection, ICollection<T>
	{
		internal JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		internal override object Element(object item)
		{
			return JNIEnv.ToManaged(item, typeof(T));
		}

		public void Add(T item)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		public bool Remove(T item)
		{
			throw new NotSupportedException();
		}

		public bool Contains(T item)
		{
			return Enumerable.Contains(this, item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			base.CopyTo(array, arrayIndex);
		}

		public new IEnumerator<T> GetEnumerator()
		{
			foreach (var item in Items)
				yield return (T) Element(item);
		}

		public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaCollection<T>(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(ICollection<T> items)
		{
			return NewJavaList(items);
		}
	}

	public class JavaList : JavaCollection, IList
	{
		internal JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public object this[int index] {
			get { return Element(((IList) Items)[index]); }
			// The setter throws in this stub, while Mono.Android's JavaList sets the element of
			// the Java list.
			set { throw new NotSupportedException(); }
		}

		public bool IsFixedSize {
			get { return true; }
		}

		public int Add(object value)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			throw new NotSupportedException();
		}

		public bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(object value)
		{
			return ((IList) Items).IndexOf(JNIEnv.ToJava(value));
		}

		public void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public void Remove(object value)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public static new IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaList(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(IList items)
		{
			return NewJavaList(items);
		}
	}

	public class JavaList<T> : JavaCollection<T>, IList<T>
	{
		internal JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public T this[int index] {
			get { return (T) Element(((IList) Items)[index]); }
			set { throw new NotSupportedException(); }
		}

		public int IndexOf(T item)
		{
			return ((IList) Items).IndexOf(JNIEnv.ToJava(item));
		}

		public void Insert(int index, T item)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);
		}

		public static IntPtr ToLocalJniHandle(IList<T> items)
		{
			return NewJavaList(items);
		}
	}

	public class JavaSet<T> : JavaCollection<T>
	{
		internal JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaSet<T>(handle, transfer);
		}
	}
}
