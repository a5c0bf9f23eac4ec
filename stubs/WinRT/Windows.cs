// Stand-in for the few Windows SDK types that the projection names, and for the runtime's
// conversion of Windows.Foundation.DateTime. Within the process these SDK objects cross the ABI as
// their CCWs and come back as themselves.
using System;
using System.Collections.Generic;

namespace Windows.Foundation.Metadata
{
    public sealed class ContractVersionAttribute : Attribute
    {
        public ContractVersionAttribute(Type contract, uint version)
        {
        }
    }
}

namespace Windows.Foundation
{
    public delegate void DeferralCompletedHandler();

    /// <summary>
    /// Lets the receiver of an event finish later: Complete calls the handler of whoever waits.
    /// </summary>
    public sealed class Deferral
    {
        private readonly DeferralCompletedHandler _handler;

        public Deferral(DeferralCompletedHandler handler) => _handler = handler;

        public void Complete() => _handler();
    }
}

namespace Windows.Foundation.Collections
{
    public sealed class StringMap : Dictionary<string, string>
    {
    }
}

namespace Windows.Storage.Streams
{
    public interface IRandomAccessStreamReference
    {
    }
}

namespace ABI.System
{
    /// <summary>
    /// Windows.Foundation.DateTime at the ABI: 100 ns ticks since 1601-01-01 UTC.
    /// </summary>
    public static class DateTimeOffset
    {
        private const long ManagedUtcTicksAtNativeZero = 504911232000000000;

        public static long FromManaged(global::System.DateTimeOffset value) => value.UtcTicks - ManagedUtcTicksAtNativeZero;

        public static global::System.DateTimeOffset FromAbi(long value) => new(value + ManagedUtcTicksAtNativeZero, global::System.TimeSpan.Zero);
    }
}
