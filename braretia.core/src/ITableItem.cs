/*
 * Contract for list rows: a title, section grouping and mark flag.
 */
namespace braretia.core
{
  public interface ITableItem
  {
    string Title { get; }
    string Section { get; }
    bool Marked { get; set; }
  }
}
