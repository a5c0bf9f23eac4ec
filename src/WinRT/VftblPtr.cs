namespace WinRT
{
    /// <summary>
    /// The first pointer-sized field of a COM object points to its vtable, so reading an object
    /// pointer as this struct yields that vtable address.
    /// </summary>
    internal struct VftblPtr
    {
        public nint Vftbl;
    }
}
