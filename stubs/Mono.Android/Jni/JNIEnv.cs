// Stand-in of Mono.Android's JNI layer (Android.Runtime.JNIEnv, JValue, JNINativeWrapper). There is
// no JVM: a handle stands for an object of a table, which is a Java-side object (a plain C# object
// of the map SDK's Java side, stubs/Symevo, whose class carries [JavaClass]), a Java string or
// collection, a class or member record, or a managed object handed to Java. FindClass/GetMethodID
// record names; a call runs the Java-side object's method of that name (first letter upper-cased)
// by reflection and turns the result into a handle; a call on a managed object goes through the
// n_… handler that its member's [Register] connector names, as Xamarin's runtime does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		sealed class JavaClass
		{
			public string Name;
			public Type Type; // the Java side's class, or null (interfaces, java.*, managed objects)
		}

		sealed class JavaMember
		{
			public string Name;
		}

		sealed class ByReference : IEqualityComparer<object>
		{
			public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
			public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
		}

		static readonly object sync = new object();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(new ByReference());
		static readonly Dictionary<IntPtr, List<Java.Lang.Object>> peers = new Dictionary<IntPtr, List<Java.Lang.Object>>();
		static readonly Dictionary<string, IntPtr> names = new Dictionary<string, IntPtr>();
		static Dictionary<string, Type> javaSideTypes;
		static long next = 0x1000;

		const BindingFlags Everything = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// The table

		internal static IntPtr HandleOf(object obj)
		{
			if (obj == null)
				return IntPtr.Zero;
			var wrapper = obj as CallableWrapper;
			if (wrapper != null)
				return wrapper.Peer.Handle;
			lock (sync) {
				IntPtr handle;
				if (!handles.TryGetValue(obj, out handle)) {
					handle = new IntPtr(next += 8);
					handles[obj] = handle;
					objects[handle] = obj;
				}
				return handle;
			}
		}

		internal static object ObjectOf(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				object obj;
				if (!objects.TryGetValue(handle, out obj))
					throw new ArgumentException("Invalid JNI handle: 0x" + handle.ToString("x"));
				return obj;
			}
		}

		/// <summary>Whether the handle's Java object is a Java-side object rather than a managed one.</summary>
		internal static bool IsJavaSide(IntPtr handle)
		{
			return !(ObjectOf(handle) is Java.Lang.Object);
		}

		/// <summary>The Java side's view of a Java object: a managed object is seen through its callable wrapper.</summary>
		internal static object ToJavaSide(object obj)
		{
			var peer = obj as Java.Lang.Object;
			return peer == null ? obj : new CallableWrapper(peer);
		}

		internal static void AddPeer(IntPtr handle, Java.Lang.Object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync) {
				List<Java.Lang.Object> list;
				if (!peers.TryGetValue(handle, out list))
					peers[handle] = list = new List<Java.Lang.Object>();
				list.RemoveAll(p => p.GetType() == peer.GetType()); // a newer wrapper of the same kind (collections)
				list.Add(peer);
			}
		}

		/// <summary>
		/// The managed peer of a handle: the managed object itself, the peer made before for that Java
		/// object, or a new one made through the (IntPtr, JniHandleOwnership) constructor of the class, or
		/// of the invoker that the interface's [Register] connector names.
		/// </summary>
		internal static object GetPeer(IntPtr handle, Type type)
		{
			var obj = ObjectOf(handle);
			if (obj == null)
				return null;
			if (obj is Java.Lang.Object) {
				if (!type.IsInstanceOfType(obj))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", obj.GetType(), type));
				return obj;
			}
			lock (sync) {
				List<Java.Lang.Object> list;
				if (peers.TryGetValue(handle, out list)) {
					var found = list.FirstOrDefault(type.IsInstanceOfType);
					if (found != null)
						return found;
				}
			}
			var peerType = type;
			if (type.IsInterface) {
				var register = type.GetCustomAttribute<RegisterAttribute>(false);
				if (register == null || string.IsNullOrEmpty(register.Connector))
					throw new NotSupportedException("No invoker is registered for " + type);
				peerType = type.Assembly.GetType(register.Connector) ?? Type.GetType(register.Connector, true);
			}
			try {
				return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} catch (TargetInvocationException e) {
				throw Unwrap(e);
			}
		}

		static Exception Unwrap(TargetInvocationException e)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			return e;
		}

		// Classes and members

		static Dictionary<string, Type> JavaSideTypes()
		{
			lock (sync) {
				if (javaSideTypes != null)
					return javaSideTypes;
				javaSideTypes = new Dictionary<string, Type>();
				var assemblies = AppDomain.CurrentDomain.GetAssemblies()
					.Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")).ToList();
				try {
					assemblies.Add(Assembly.Load("Symevo.JavaSide"));
				} catch (System.IO.IOException) {
					// Not in the base directory: beside the app then.
					var path = assemblies.Where(a => a.Location != "").Select(a => System.IO.Path.Combine(System.IO.Path.GetDirectoryName(a.Location), "Symevo.JavaSide.dll"))
						.FirstOrDefault(System.IO.File.Exists);
					if (path != null)
						assemblies.Add(Assembly.LoadFrom(path));
				}
				foreach (var assembly in assemblies.Distinct()) {
					Type[] types;
					try {
						types = assembly.GetTypes();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where(t => t != null).ToArray();
					}
					foreach (var type in types) {
						var attribute = type.GetCustomAttribute<JavaClassAttribute>(false);
						if (attribute != null)
							javaSideTypes[attribute.Name] = type;
					}
				}
				return javaSideTypes;
			}
		}

		static string ClassNameOf(object obj)
		{
			if (obj is string)
				return "java/lang/String";
			if (obj is JavaClass)
				return "java/lang/Class";
			var peer = obj as Java.Lang.Object;
			if (peer != null) {
				for (var t = peer.GetType(); t != null; t = t.BaseType) {
					var register = t.GetCustomAttribute<RegisterAttribute>(false);
					if (register != null)
						return register.Name;
				}
				return "java/lang/Object";
			}
			var attribute = obj.GetType().GetCustomAttribute<JavaClassAttribute>(false);
			if (attribute != null)
				return attribute.Name;
			if (obj is IList)
				return "java/util/ArrayList";
			if (obj is IEnumerable)
				return "java/util/TreeSet";
			return "java/lang/Object";
		}

		static IntPtr Named(string key, Func<object> create)
		{
			lock (sync) {
				IntPtr handle;
				if (!names.TryGetValue(key, out handle))
					names[key] = handle = HandleOf(create());
				return handle;
			}
		}

		public static IntPtr FindClass(string classname)
		{
			return Named(classname, () => {
				Type type;
				JavaSideTypes().TryGetValue(classname, out type);
				return new JavaClass { Name = classname, Type = type };
			});
		}

		public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass(className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass(IntPtr jobject)
		{
			return FindClass(ClassNameOf(ObjectOf(jobject)));
		}

		public static string GetClassNameFromInstance(IntPtr jobject)
		{
			return ClassNameOf(ObjectOf(jobject)).Replace('/', '.');
		}

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
		{
			if (obj == IntPtr.Zero)
				return true;
			var name = ((JavaClass) ObjectOf(clazz)).Name;
			var target = ObjectOf(obj);
			if (name == "java/lang/Object" || ClassNameOf(target) == name)
				return true;
			if (target is Java.Lang.Object)
				return target.GetType().GetInterfaces().Concat(Ancestors(target.GetType()))
					.Any(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == name);
			return Ancestors(target.GetType())
				.Any(t => t.GetCustomAttribute<JavaClassAttribute>(false)?.Implements.Contains(name) == true);
		}

		static IEnumerable<Type> Ancestors(Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		static IntPtr Member(IntPtr kls, string name, string signature)
		{
			return Named(kls + " " + name + signature, () => new JavaMember { Name = name });
		}

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
		{
			return Member(kls, name, signature);
		}

		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
		{
			return Member(kls, name, signature);
		}

		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature)
		{
			return Member(kls, name, signature);
		}

		// Calls

		/// <summary>Reads argument i, of the given managed type, out of a JValue.</summary>
		static Func<int, Type, object> FromJValues(JValue[] parms)
		{
			return (i, type) => {
				var v = parms[i];
				if (type == typeof(bool))
					return v.z;
				if (type == typeof(int))
					return v.i;
				if (type == typeof(long))
					return v.j;
				if (type == typeof(double))
					return v.d;
				if (type == typeof(IntPtr))
					return v.l;
				return ToJavaSide(ObjectOf(v.l));
			};
		}

		static object Call(IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			parms = parms ?? new JValue[0];
			var target = ObjectOf(jobject);
			if (target == null)
				throw new NullReferenceException("Java method called on null");
			var name = ((JavaMember) ObjectOf(jmethod)).Name;
			var peer = target as Java.Lang.Object;
			if (peer != null)
				return CallPeer(peer, name, parms.Length, FromJValues(parms));
			return CallJavaSide(target, target.GetType(), name, parms.Length, FromJValues(parms));
		}

		static object CallStatic(IntPtr jclass, IntPtr jmethod, JValue[] parms)
		{
			parms = parms ?? new JValue[0];
			var type = ((JavaClass) ObjectOf(jclass)).Type;
			var name = ((JavaMember) ObjectOf(jmethod)).Name;
			return CallJavaSide(null, type, name, parms.Length, FromJValues(parms));
		}

		/// <summary>Runs the Java-side method: the one of that name and arity whose parameters take the arguments.</summary>
		static object CallJavaSide(object target, Type type, string javaName, int count, Func<int, Type, object> arg)
		{
			var name = javaName == "hashCode" ? "GetHashCode" : char.ToUpperInvariant(javaName[0]) + javaName.Substring(1);
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			foreach (var method in type.GetMethods(flags).Where(m => m.Name == name)) {
				var parameters = method.GetParameters();
				if (parameters.Length != count)
					continue;
				var args = parameters.Select((p, i) => arg(i, p.ParameterType)).ToArray();
				if (!parameters.Select((p, i) => args[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok))
					continue;
				try {
					return method.Invoke(target, args);
				} catch (TargetInvocationException e) {
					throw Unwrap(e);
				}
			}
			throw new MissingMethodException(type.FullName, javaName);
		}

		/// <summary>
		/// Runs a Java method on a managed object as the Java runtime does through its callable wrapper:
		/// the [Register] attribute of that Java name on its interfaces' members names the Get…Handler
		/// of the invoker, whose delegate (the n_… method) is called with (jnienv, native__this, args).
		/// </summary>
		internal static object CallPeer(Java.Lang.Object peer, string javaName, int count, Func<int, Type, object> arg)
		{
			var members = peer.GetType().GetInterfaces().Concat(Ancestors(peer.GetType()))
				.SelectMany(t => t.GetMethods(Everything | BindingFlags.DeclaredOnly));
			foreach (var member in members) {
				var register = member.GetCustomAttribute<RegisterAttribute>(false);
				if (register == null || register.Name != javaName || string.IsNullOrEmpty(register.Connector))
					continue;
				// "Get…Handler:Invoker, assembly", or "Get…Handler" for a member of a bound class
				var connector = register.Connector.Split(new[] { ':' }, 2);
				var invoker = connector.Length == 1 ? member.DeclaringType
					: member.DeclaringType.Assembly.GetType(connector[1].Split(',')[0]) ?? Type.GetType(connector[1], true);
				var handler = invoker.GetMethod(connector[0], Everything);
				var callback = (Delegate) handler.Invoke(null, null);
				var parameters = callback.Method.GetParameters();
				if (parameters.Length != count + 2)
					continue;
				var args = new object[parameters.Length];
				args[0] = IntPtr.Zero;
				args[1] = peer.Handle;
				for (int i = 0; i < count; i++)
					args[i + 2] = arg(i, parameters[i + 2].ParameterType);
				try {
					return callback.DynamicInvoke(args);
				} catch (TargetInvocationException e) {
					throw Unwrap(e);
				}
			}
			throw new MissingMethodException(peer.GetType().FullName, javaName);
		}

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod(jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			var result = Call(jobject, jmethod, parms);
			return result is IntPtr ? (IntPtr) result : HandleOf(result);
		}

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
		{
			return CallBooleanMethod(jobject, jmethod, null);
		}

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) Call(jobject, jmethod, parms);
		}

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
		{
			return Convert.ToInt32(Call(jobject, jmethod, null));
		}

		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod)
		{
			return CallDoubleMethod(jobject, jmethod, null);
		}

		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return Convert.ToDouble(Call(jobject, jmethod, parms));
		}

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
		{
			Call(jobject, jmethod, null);
		}

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			Call(jobject, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return CallBooleanMethod(jobject, jmethod, parms);
		}

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			CallVoidMethod(jobject, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticObjectMethod(jclass, jmethod, null);
		}

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return HandleOf(CallStatic(jclass, jmethod, parms));
		}

		static FieldInfo StaticField(IntPtr kls, IntPtr fieldID)
		{
			var type = ((JavaClass) ObjectOf(kls)).Type;
			var name = ((JavaMember) ObjectOf(fieldID)).Name;
			return type.GetField(name, BindingFlags.Public | BindingFlags.Static);
		}

		public static IntPtr GetStaticObjectField(IntPtr kls, IntPtr fieldID)
		{
			return HandleOf(StaticField(kls, fieldID).GetValue(null));
		}

		public static void SetStaticField(IntPtr kls, IntPtr fieldID, IntPtr value)
		{
			StaticField(kls, fieldID).SetValue(null, ToJavaSide(ObjectOf(value)));
		}

		// Strings, arrays, references

		public static IntPtr NewString(string text)
		{
			return HandleOf(text);
		}

		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			return (string) ObjectOf(value);
		}

		/// <summary>A Java array as a managed array of element_type (bound objects become their peers).</summary>
		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var items = (Array) ObjectOf(array_ptr);
			if (items == null)
				return null;
			var result = Array.CreateInstance(element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue(ToManaged(items.GetValue(i), element_type), i);
			return result;
		}

		/// <summary>A Java object as a managed value of the given type: strings as they are, others as peers.</summary>
		internal static object ToManaged(object obj, Type type)
		{
			if (obj == null || obj is string || !typeof(IJavaObject).IsAssignableFrom(type))
				return obj;
			return GetPeer(HandleOf(obj), type);
		}

		/// <summary>A managed value as the Java object it stands for.</summary>
		internal static object ToJava(object value)
		{
			var java = value as IJavaObject;
			return java == null ? value : ObjectOf(java.Handle);
		}

		public static IntPtr ToLocalJniHandle(IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewGlobalRef(IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef(IntPtr jobject)
		{
		}

		public static void DeleteLocalRef(IntPtr jobject)
		{
		}
	}

	/// <summary>An argument of a JNI call: a boolean, a number or an object handle.</summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] internal bool z;
		[FieldOffset(0)] internal int i;
		[FieldOffset(0)] internal long j;
		[FieldOffset(0)] internal double d;
		[FieldOffset(0)] internal IntPtr l;

		public JValue(bool value) : this()
		{
			z = value;
		}

		public JValue(IntPtr value) : this()
		{
			l = value;
		}

		public JValue(IJavaObject value) : this()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>Xamarin wraps the delegate to marshal exceptions; here exceptions pass as they are.</summary>
		public static Delegate CreateDelegate(Delegate dlg)
		{
			return dlg;
		}
	}
}
