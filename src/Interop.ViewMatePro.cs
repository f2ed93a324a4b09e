/*
 * Declares COM interop types: a sequential struct laid out like a 16-byte GUID, and a
 * dispatch-only callback interface whose OnDone method is reached through IDispatch by dispatch
 * ID.
 */
namespace ViewMatePro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct GUID
    {
        public uint Data1;
        public ushort Data2;
        public ushort Data3;
        /// <summary>
        /// Data4 is marshaled as eight inline bytes, so the struct totals 4+2+2+8 = 16 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8, ArraySubType=(UnmanagedType) 80)]
        public byte[] Data4;
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A3D25474-7C3A-4519-8E83-B0CBEAF4221D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IEvents
    {
        /// <summary>
        /// Dispatch ID 1 identifies OnDone in IDispatch calls.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDone(int ProcessID);
    }
}
