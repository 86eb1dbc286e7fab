using System.Json;

namespace braretia.core
{
  /// <summary>
  /// The envelope of a Web API reply: {"status":"ok","data":...} or {"status":"error","message":...}.
  /// </summary>
  public class WebApiResponse
  {
    public WebApiResponse(WebAPIEnum status, string errorMessage, JsonValue data)
    {
      Status = status;
      ErrorMessage = errorMessage;
      Data = data;
    }

    public WebAPIEnum Status { get; private set; }
    public string ErrorMessage { get; private set; }
    public JsonValue Data { get; private set; }
  }
}
