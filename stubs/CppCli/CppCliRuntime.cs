// Stand-in: the C++/CLI runtime support types (module load errors, unload registration, start-up
// state) that the program's C++/CLI module names. Only the members Module1 uses are here.
using System;

internal class ModuleLoadException : Exception
{
	public ModuleLoadException(string message) : base(message)
	{
	}

	public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
	{
	}
}

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
	{
	}
}

internal class ModuleUninitializer
{
	internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

	internal void AddHandler(EventHandler handler)
	{
		AppDomain.CurrentDomain.DomainUnload += handler;
		AppDomain.CurrentDomain.ProcessExit += handler;
	}
}

internal class ThisModule
{
}

internal struct LanguageSupport
{
}

internal class Progress
{
	internal enum State
	{
		NotStarted
	}
}

internal enum __enative_startup_state
{
	__uninitialized
}
