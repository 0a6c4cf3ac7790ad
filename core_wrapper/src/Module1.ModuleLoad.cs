/*
 * Drives the managed side of loading and unloading the mixed C++ module. LoadNativeModule counts
 * the domain in LoadedDomainCount and runs language-support initialisation. OnDomainUnload and
 * HandleUnloadException undo that count and run the exit callbacks, calling RunProcessShutdown
 * only when the last domain goes. Each load stage first writes its own message into the load-error
 * slot of LanguageSupport, so a failure reports the stage that was running.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
	internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowLoadException(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	internal static bool __scrt_is_safe_for_managed_code()
	{
		// Reasons 0 and 1 are treated as unsafe; any other value returns true.
		switch (__scrt_native_dllmain_reason)
		{
			case 0:
			case 1:
				return false;
		}

		return true;
	}

	[SecuritySafeCritical]
	internal static bool ShouldRunShutdown()
	{
		// Shutdown is needed when an initialisation phase exists but is not marked done; the
		// native branch also requires the startup state to be back at its default.
		return (HasPerProcessInit() && !PerProcessInitialized)
			|| (HasNativeInit() && !NativeInitialized && __scrt_current_native_startup_state == default(__scrt_native_startup_state));
	}

	internal static bool IsShutdownComplete()
	{
		return ShutdownCompleted;
	}

	internal static void ResetExitRequested()
	{
		ExitRequested = 0;
	}

	internal static void ResetShutdownStarted()
	{
		ShutdownStarted = 0;
	}

	internal static void ResetRegistered()
	{
		IsRegistered = false;
	}

	internal static void ResetLastProgress()
	{
		LastProgress = default(CrtImplementationDetails.Progress);
	}

	internal static void ResetPendingProgress()
	{
		PendingProgress = default(CrtImplementationDetails.Progress);
	}

	internal static void ResetExitProgress()
	{
		ExitProgress = default(CrtImplementationDetails.Progress);
	}

	internal static void ResetCurrentProgress()
	{
		CurrentProgress = default(CrtImplementationDetails.Progress);
	}

	[SecuritySafeCritical]
	internal static void InitializeAppDomainLoad(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		// The cast relies on the load-error slot sitting at the start of LanguageSupport, which
		// CreateLanguageSupport and DisposeLanguageSupport also assume.
		SetLoadErrorMessage((LoadErrorMessageSlot*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		SetLoadErrorMessage((LoadErrorMessageSlot*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new EventHandler(OnDomainUnload));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static int RunExitCallback(void* cookie)
	{
		_exit_callback();
		// Per-process init is always marked undone; _cexit and the startup-state reset run only
		// when native startup began from managed code.
		PerProcessInitialized = false;
		if (NativeStartedFromManaged)
		{
			_cexit();
			__scrt_current_native_startup_state = default(__scrt_native_startup_state);
			NativeStartedFromManaged = false;
		}

		NativeInitialized = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void OnDomainUnload(object sender, EventArgs e)
	{
		// Runs only after an exit is requested. Interlocked.Exchange lets exactly one caller
		// switch ShutdownStarted from 0 to 1, so repeated or concurrent unload events run the
		// callbacks once.
		if (ExitRequested != 0 && Interlocked.Exchange(ref ShutdownStarted, 1) == 0)
		{
			// For example, with two domains loaded the count drops to 1 and only the app exit
			// callback runs; the domain that brings it to 0 also runs process shutdown.
			bool lastDomain = Interlocked.Decrement(ref LoadedDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunProcessShutdown();
			}
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void HandleUnloadException(CrtImplementationDetails.LanguageSupport* languageSupport, Exception innerException)
	{
		try
		{
			// Rolls back the count taken by LoadNativeModule; a failure during this rollback is
			// raised together with the original exception as a nested load exception.
			bool lastDomain = Interlocked.Decrement(ref LoadedDomainCount) == 0;
			RunAppExitCallback();
			if (lastDomain)
			{
				RunProcessShutdown();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedLoadException(innerException, nestedException);
		}
	}

	[SecurityCritical]
	internal static CrtImplementationDetails.LanguageSupport* CreateLanguageSupport(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		AllocLoadErrorHandle((LoadErrorMessageSlot*)languageSupport);
		return languageSupport;
	}

	[SecurityCritical]
	internal static void DisposeLanguageSupport(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		FreeLoadErrorHandle((LoadErrorMessageSlot*)languageSupport);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void LoadNativeModule(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetLoadErrorMessage((LoadErrorMessageSlot*)languageSupport, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment sits in the finally of an empty try inside a constrained region, so it
			// is not interrupted, and counted is true exactly when LoadedDomainCount was raised.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref LoadedDomainCount);
				counted = true;
			}

			InitializeLanguageSupport(languageSupport);
		}
		catch (Exception exception)
		{
			// Only a raised count is rolled back. The message read next is the last stage message
			// written, such as the default-appdomain text if InitializeDefaultDomain failed.
			if (counted)
			{
				HandleUnloadException(languageSupport, exception);
			}

			ThrowLoadException(GetLoadErrorMessage((LoadErrorMessageSlot*)languageSupport), exception);
		}
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		// Widens the int count to ulong and forwards it.
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}
}
