// <CrtImplementationDetails>: the C++/CLI runtime support types that Module1.cs names.
namespace d
{
	internal enum Progress
	{
		NotStarted,
		Started,
		Finished
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
	}

	internal class ModuleLoadException : System.Exception
	{
		public ModuleLoadException(string message) : base(message)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
		{
		}
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}

		public System.Exception NestedException { get; }
	}

	/// <summary>Runs the registered handlers, last first, when the process exits.</summary>
	internal class ModuleUninitializer : System.Collections.Stack
	{
		internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		private ModuleUninitializer()
		{
			System.AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
		}

		internal void AddHandler(System.EventHandler handler)
		{
			Push(handler);
		}

		private void SingletonDomainUnload(object source, System.EventArgs arguments)
		{
			foreach (System.EventHandler handler in this)
			{
				handler(source, arguments);
			}
		}
	}

	internal class ThisModule
	{
	}
}
