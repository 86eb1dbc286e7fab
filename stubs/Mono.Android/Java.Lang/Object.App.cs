// Part of the stand-in of Mono.Android's Java.Lang.Object: the members the app itself uses (the JNI
// side is in Jni/Object.cs): its Java class, and the explicit conversion to string (a spinner's item).
namespace Java.Lang
{
	public partial class Object
	{
		public Class Class {
			get { return new Class(GetType()); }
		}

		public static explicit operator string(Object value)
		{
			return value == null ? null : value.ToString();
		}
	}
}
