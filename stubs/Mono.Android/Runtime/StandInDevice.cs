// Part of the Android host stand-in: the state of the device's hardware that the device's commands
// set (network, position, camera) and that the stand-ins below the app read.
namespace Android.Runtime
{
	public static class StandInDevice
	{
		/// <summary>Whether the phone has a network connection (the device's "network on|off").</summary>
		public static bool NetworkConnected = true;

		/// <summary>Where the phone is, as a location of the map data (the device's "position"); null when unknown.</summary>
		public static string Position;

		/// <summary>The picture file that the camera sees (the device's "camera"); null when there is none.</summary>
		public static string CameraFile;
	}
}
