namespace ManagedBridge
{
	/// <summary>DeviceMemoryManagerPrivate's KNX Data Secure jobs.</summary>
	internal partial class DeviceMemoryManagerPrivate
	{
		internal DownloadError loadAndWriteSecurityInterface(int[] groupAddresses, System.Collections.Generic.HashSet<int> groupObjectIndexes, projects.DownloadFlag downloadFlag, System.Action<double, bool> cb) => throw new System.NotImplementedException();

		internal bool writeSequenceNumberSending() => throw new System.NotImplementedException();
	}
}
