/*
 * The three kinds of searchable item: stores, events and offers.
 */
namespace braretia.core
{
  public enum SearchItemType
  {
    Store,
    Event,
    Offer
  }
}
