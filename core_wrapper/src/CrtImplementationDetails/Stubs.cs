/*
 * Provides the runtime support types for a mixed-mode module: exception types for load failures,
 * and a singleton that runs registered cleanup callbacks when the application domain unloads or
 * the process exits. ModuleLoadExceptionHandlerException carries a second, nested exception beside
 * the usual inner one. It saves that exception through custom serialization and prints both in
 * ToString. ModuleUninitializer is a Stack built once by its static constructor. AddHandler pushes
 * callbacks under a shared lock, and SingletonDomainUnload holds the same lock while it invokes
 * them, so AddHandler and the teardown loop do not run at the same time.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{

	//------------------------------------------------------------------------------     
	// Managed Types:	class CrtImplementationDetails::Exception
	//------------------------------------------------------------------------------ 
	[Serializable]
	internal class Exception : System.Exception
	{
		protected Exception(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public Exception(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public Exception(string message)
			: base(message)
		{
		}
	}

	//------------------------------------------------------------------------------     
	// Managed Types:	class CrtImplementationDetails::ModuleLoadException
	//------------------------------------------------------------------------------ 
	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}

	//------------------------------------------------------------------------------     
	// Managed Types:	class CrtImplementationDetails::ModuleLoadExceptionHandlerException
	//------------------------------------------------------------------------------ 
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Format slots: {0} is the runtime type, {1} the message, {2} the primary (inner)
		/// exception text and {3} the nested exception text. Each block sits between start and end
		/// marker lines.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private System.Exception nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads back what GetObjectData stores under the same key. The two key strings must
			// match, or GetValue throws during deserialization.
			NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public System.Exception NestedException
		{
			get
			{
				return nestedException;
			}

			set
			{
				nestedException = value;
			}
		}

		public override string ToString()
		{
			// A missing inner or nested exception prints as an empty section instead of failing,
			// so the marker lines always appear.
			string innerText = InnerException != null ? InnerException.ToString() : string.Empty;
			string nestedText = NestedException != null ? NestedException.ToString() : string.Empty;

			object[] args = new object[4];
			// GetType returns the runtime type, so a subclass prints its own name in slot {0}.
			args[0] = GetType();
			args[1] = Message ?? string.Empty;
			args[2] = innerText ?? string.Empty;
			args[3] = nestedText ?? string.Empty;
			return string.Format(formatString, args);
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Runs after the base call, so message and inner exception are stored first. The
			// declared type Exception matches the type the deserializing constructor asks GetValue
			// for.
			info.AddValue("NestedException", NestedException, typeof(System.Exception));
		}
	}

	//------------------------------------------------------------------------------     
	// Managed Types:	class CrtImplementationDetails::ModuleUninitializer
	//------------------------------------------------------------------------------ 
	internal class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Created in the static constructor before the singleton, so it is set before AddHandler
		/// or the unload callback can use it.
		/// </summary>
		private static object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// Passing lockTaken lets the finally block release the monitor only if it was
				// actually acquired, even when an exception interrupts the acquisition.
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the delegate ahead of time, so it can be invoked during unload inside a
				// constrained region.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(SingletonDomainUnload);
			// One handler is attached to both events, so the registered callbacks are reached on
			// domain unload and on process exit.
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[PrePrepareMethod]
		[SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				// Enumerating a Stack yields the most recently pushed handler first, so callbacks
				// run in reverse order of registration. If one throws, the loop stops, later
				// handlers are skipped, and the finally block still releases the lock.
				foreach (EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}

	//------------------------------------------------------------------------------     
	// Managed Types:	class CrtImplementationDetails::OpenMPWithMultipleAppdomainsException
	//------------------------------------------------------------------------------ 
	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : System.Exception
	{
		protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public OpenMPWithMultipleAppdomainsException()
		{
		}
	}
}
