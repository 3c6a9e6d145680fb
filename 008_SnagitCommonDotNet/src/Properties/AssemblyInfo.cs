using System.Runtime.CompilerServices;

// The tests build the internal host-side classes (ProtocolContext, IdentityUnlockResponder) the way the host's
// container does.
[assembly: InternalsVisibleTo("SnagitCommonDotNet.Tests")]
