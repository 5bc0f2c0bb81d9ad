// Plays the native configuration tool: creates the bridge's objects through Module1 and runs its jobs against
// the stand-in KNX line (stubs/line.txt).
internal static unsafe partial class Program
{
	private static void Main()
	{
		Module1.qt(true);
		Module1.qm(true);
		ManagedBridge.KnxAccessor* usb = Module1.qp((ManagedBridge.KnxAccessor*)Module1.@new(8uL));
		System.Console.WriteLine($"USB connect as 1.1.250: {Module1.qv(usb, Text("1.1.250"))}");
		System.Console.WriteLine($"ping 1.1.1: {Module1.qy(usb, Text("1.1.1"))}");
		System.Console.WriteLine($"ping 1.1.99: {Module1.qy(usb, Text("1.1.99"))}");
		DeviceManagerJobs(usb);
		MonitorAndCoupler(usb);
		Firmware(usb);
		Security();
		System.Console.WriteLine($"disconnect: {Module1.qx(usb)}");
		ManagedBridge.KnxAccessor* ip = Module1.qp((ManagedBridge.KnxAccessor*)Module1.@new(8uL));
		System.Console.WriteLine($"IP tunnelling connect to 127.0.0.1:3671: {Module1.qw(ip, Text("127.0.0.1"), 3671, false)}");
		System.Console.WriteLine($"disconnect: {Module1.qx(ip)}");
		Module1.qm(false);
	}

	/// <summary>A NUL-terminated native string, as the caller passes them.</summary>
	private static sbyte* Text(string value)
	{
		return (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(value);
	}
}
