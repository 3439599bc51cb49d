/*
 * Declares the COM interfaces that .NET code uses to reach a TestStand execution. A
 * SequenceContext yields its Execution, whose InitTerminationMonitor returns a PropertyObject.
 * GetTerminationMonitorStatus takes that object back as its first argument, along with an optional
 * context, and returns a bool. So InitTerminationMonitor has to run before any status query.
 */
namespace NationalInstruments.TestStand.Interop.API
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Held as the termination monitor data and handed back; no member of it is called.
    public interface PropertyObject
    {
    }

    [CompilerGenerated, Guid("7DC7E990-18DC-11D1-93BE-0020AF68E893"), ComImport]
    public interface Execution
    {
        [DispId(140), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        PropertyObject InitTerminationMonitor();
        /// <summary>
        /// The context is marshalled as a VARIANT and, being Optional, can be left out by the
        /// caller.
        /// </summary>
        [DispId(141), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetTerminationMonitorStatus([MarshalAs(UnmanagedType.Interface), In] PropertyObject terminationMonitorData, [In, MarshalAs(UnmanagedType.Struct), Optional] object sequenceContextParam);
    }

    [CompilerGenerated, Guid("6427D0E0-E410-11D0-93B4-0020AF68E893"), ComImport]
    public interface SequenceContext
    {
        [DispId(0x31)]
        Execution Execution { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
