/*
 * Declares the .NET view of a COM control that reads and writes values at string-named addresses,
 * singly or in blocks, as binary, BCD or string data, plus Open, Close and an About box.
 * ActComHClass is the importable class; each extern method forwards through the runtime to the COM
 * object under the DispId it shares with _DActComH. The event provider wraps the same
 * runtime-callable object as a connection point container, and Init finds the event connection
 * point and creates an empty list for sink helpers. Each sink helper carries a public cookie field
 * that starts at zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;

namespace ACTCOMHLib
{
    /// <summary>
    /// Because the class interface is None, COM sees only the implemented event interface on this
    /// object and no members generated from the class.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _DActComHEvents_SinkHelper : _DActComHEvents
    {
        internal _DActComHEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        /// <summary>
        /// Public so other types can store and read the value; zero until something assigns it.
        /// </summary>
        public int m_dwCookie;
    }
    /// <summary>
    /// Holds the COM object's connection point container and, once Init runs, the connection point
    /// and the sink-helper list.
    /// </summary>
    internal sealed class _DActComHEvents_EventProvider : _DActComHEvents_Event, IDisposable
    {
        /// <summary>
        /// Casting the runtime-callable object queries it for IConnectionPointContainer, so an
        /// object lacking that interface throws InvalidCastException here.
        /// </summary>
        public _DActComHEvents_EventProvider(object RCWObj)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCWObj;
        }
        public void Dispose()
        {
            // Runs Object.Finalize on this instance through reflection, then suppresses
            // finalization so the garbage collector does not run it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init has looked it up.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first three groups
            // in little-endian order, so the bytes differ in order from the GUID's written form.
            Guid eventGuid = new Guid(
                new byte[] { 
                    0xc5,0x58,0x30,0x7a,0xd3,0xa6,0xd2,0x11,
                    0xac,0xf8,0x0,0x60,0x8,0x4b,0x77,0x33
                });
            // The container returns an error if it has no point for this interface, and the
            // runtime raises that error as an exception, leaving the fields unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out tmp);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
            // Created only after the lookup succeeds, and starts empty.
            m_aEventSinkHelpers = new ArrayList();
        }
    }
    /// <summary>
    /// ComImport means instances are created as COM objects, and ComSourceInterfaces names
    /// _DActComHEvents as the outgoing event interface; ClassInterface 0 means no class interface
    /// is exposed.
    /// </summary>
    [TypeLibType(((System.Int16)(38)))]
    [Guid("7A3058C6-A6D3-11D2-ACF8-0060084B7733")]
    [ComSourceInterfaces("ACTCOMHLib._DActComHEvents\0\0")]
    [ClassInterface((System.Int16)0)]
    [ComImport()]
    public class ActComHClass : _DActComH, ActComH, _DActComHEvents_Event{
        /// <summary>
        /// The address string is passed as a BSTR and the result comes back as a 32-bit integer.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern System.Int32 ReadAddressBin([MarshalAs(UnmanagedType.BStr)] [In] System.String Address);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern System.Int32 ReadAddressBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String Address);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteAddressBin([MarshalAs(UnmanagedType.BStr)] [In] System.String Address, [In] System.Int32 Value);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteAddressBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String Address, [In] System.Int32 Value);
        /// <summary>
        /// The VARIANT_BOOL result is converted to a .NET bool.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern System.Boolean Open();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        /// <summary>
        /// Size is a signed 16-bit value, so at most 32767 can be requested; the block comes back
        /// as a VARIANT unwrapped into an object.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern System.Object ReadBlockBin([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern System.Object ReadBlockBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        /// <summary>
        /// The array is passed as a VARIANT, so its element type must be one the COM side accepts.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteBlockBin([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.Struct)] [In] System.Object ValueArray);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteBlockBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.Struct)] [In] System.Object ValueArray);
        /// <summary>
        /// Returns the block as a BSTR converted to a .NET string.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String ReadBlockString([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void WriteBlockString([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.BStr)] [In] System.String ValueString);
        /// <summary>
        /// DispId -552 is the standard COM dispatch ID for an About box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
    /// <summary>
    /// InterfaceType 2 marks this as a dispatch-only interface, so every call goes through
    /// IDispatch::Invoke using the DispId on each method rather than through vtable order.
    /// </summary>
    [TypeLibType(((System.Int16)4112))]
    [Guid("7A3058C4-A6D3-11D2-ACF8-0060084B7733")]
    [InterfaceType(((System.Int16)2))]
    [ComImport()]
    public interface _DActComH{
        /// <summary>
        /// Must keep the same DispId as the matching ActComHClass method, since dispatch is by ID
        /// and not by name.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ReadAddressBin([MarshalAs(UnmanagedType.BStr)] [In] System.String Address);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ReadAddressBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String Address);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteAddressBin([MarshalAs(UnmanagedType.BStr)] [In] System.String Address, [In] System.Int32 Value);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteAddressBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String Address, [In] System.Int32 Value);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Open();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// Same 16-bit Size limit as in ActComHClass; the returned object wraps whatever the COM
        /// side puts in the VARIANT.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadBlockBin([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadBlockBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteBlockBin([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.Struct)] [In] System.Object ValueArray);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteBlockBCD([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.Struct)] [In] System.Object ValueArray);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadBlockString([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [In] System.Int16 Size);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteBlockString([MarshalAs(UnmanagedType.BStr)] [In] System.String StartAddress, [MarshalAs(UnmanagedType.BStr)] [In] System.String ValueString);
        /// <summary>
        /// Same standard About-box dispatch ID as in ActComHClass.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
