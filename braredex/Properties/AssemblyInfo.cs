using System.Runtime.CompilerServices;

// The SDK's message classes and registry are internal; the tests reach them as the SDK does.
[assembly: InternalsVisibleTo("DorvoLor.Tests")]
