/*
 * Outcomes of a web API call; Error and ApiError alias Fail and WebAPIFailure.
 */
using System.Reactive.Linq;
using System.Web;

namespace braretia.core
{
  public enum WebAPIEnum
  {
    Success,
    Fail,    
    WebAPIFailure,
    NetworkFailure,
    ValidationError,
    Error = Fail,
    ApiError = WebAPIFailure
  }
}
