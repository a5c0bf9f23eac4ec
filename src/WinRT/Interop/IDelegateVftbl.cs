namespace WinRT.Interop
{
    /// <summary>
    /// Describes the layout of a delegate's vtable: the IUnknown entries come first, followed by
    /// the Invoke function pointer. Field order has to match the native layout.
    /// </summary>
    internal struct IDelegateVftbl
    {
        public IUnknownVftbl IUnknownVftbl;
        public nint Invoke;
    }
}
