// Stand-in of Mono.Android's Android.Runtime.Extensions.JavaCast (a plain C# cast here: every Java
// object is its C# object) and of ResourceIdManager (the designer's Resource class calls it; nothing
// to update in the stand-in).
namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			return (TResult) instance;
		}
	}

	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}
