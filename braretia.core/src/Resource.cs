namespace braretia.core
{
  /// <summary>
  /// The library's resource ids, set by the app's Resource.Designer.cs.
  /// </summary>
  public partial class Resource
  {
    public partial class String
    {
      public static int library_name;
    }
  }
}
