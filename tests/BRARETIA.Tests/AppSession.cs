using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AndroidHost;
using braretia.core;
using WebApi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRARETIA.Tests
{
  /// <summary>
  /// The app in the device, as a person uses it, against the Web API stand-in on a free port.
  /// Each session starts from a new phone: no stored login and no files of the app.
  /// </summary>
  public sealed class AppSession : IDisposable
  {
    public readonly WebApiServer Server = new WebApiServer();
    readonly string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Device device;

    public AppSession()
    {
      var home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      Assert.EndsWith("braretia-test-home", home);
      if (Directory.Exists(home))
        Directory.Delete(home, true);

      StartServer(Server);
      Start();
    }

    /// <summary>
    /// Starts the Web API stand-in on a free port and points the core at it.
    /// </summary>
    public static void StartServer(WebApiServer server)
    {
      var probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      var port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();
      server.Start(port);
      BRARETIACore.Configuration.WebAPIUrl = "http://localhost:" + port + "/api/";
    }

    void Start()
    {
      device = new Device(typeof(BraretiaService).Assembly.Location, data);
    }

    /// <summary>
    /// Runs the commands one after another and returns the last screen.
    /// </summary>
    public string Run(params string[] commands)
    {
      var screen = device.Screen();
      foreach (var command in commands)
        screen = device.Run(command);
      return screen;
    }

    /// <summary>
    /// Quits the app and starts it again on the same phone.
    /// </summary>
    public string Restart()
    {
      device.Dispose();
      Start();
      return device.Screen();
    }

    /// <summary>
    /// Signs in from the start screen as the stand-in's member Jane and returns the Home screen.
    /// </summary>
    public string SignIn()
    {
      return Run("tap loginButton", "type username jane@example.com", "type password Password1", "tap loginButton");
    }

    public void Dispose()
    {
      device.Dispose();
      Server.Stop();
    }
  }
}
