/*
 * Holds the process-wide startup and shutdown bookkeeping for a mixed native and managed module,
 * the unmanaged entry points it calls, and a set of application helpers. LoadNativeModule counts
 * each load in cgf and writes a stage message into a GC handle slot, so a failure reports the last
 * stage reached; OnModuleUnload or HandleUnloadFailure undo that count, run the exit callback and
 * call eyf once the count reaches zero. A startup reference count guards a lock object kept behind
 * a GC handle cookie, and the two exit lists are sized for 32 function pointers each. Many small
 * helpers treat native objects as raw 8-byte slots: they compute element addresses, copy and free
 * heap values, and bound allocation counts. The application helpers score string similarity, roll
 * dice, start named worker threads that own copies of their inputs, load a text file as lines and
 * classify separator characters.
 */
#pragma warning disable 108
#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Hosting;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Hnx8.ReadJEnc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualC;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;
using msclr;
using System.Speech.Recognition;
using System.Speech.Synthesis;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each of these statics at one fixed address for the life of the
	/// app domain, so native code may hold pointers to them. ProgressStateA and the other three
	/// progress fields are only set back to NotStarted, by the Reset methods near the end of the
	/// class.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State ProgressStateA;

	/// <summary>
	/// Cleared by ResetCfo; no other method in this class writes it.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isStartupFlagSet;

	[FixedAddressValueType]
	internal static Progress.State progressStateB;

	[FixedAddressValueType]
	internal static Progress.State progressStateC;

	/// <summary>
	/// Guard for OnModuleUnload: the first caller swaps it from 0 to 1 atomically and runs the
	/// unload work, and later callers see 1 and skip it; ResetCfx puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitGuard;

	/// <summary>
	/// While this is 0, OnModuleUnload does nothing at all; ResetCfz sets it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int unloadEnabled;

	[FixedAddressValueType]
	internal static Progress.State progressStateD;

	/// <summary>
	/// Capacity of the app-domain exit list, in entries; _initatexit_app_domain sets it to 32,
	/// which matches its 256-byte block of 8-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, stored in EncodePointer form, so it must go through
	/// DecodePointer before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// End of the used part of that list, also encoded; right after setup it equals the start,
	/// which marks the list as empty.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Count of outstanding startup references; IncrementStartupRef restarts it at 0 when it
	/// creates the lock cookie, and DecrementStartupRef calls eyu when it falls back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int startupRefCount;

	/// <summary>
	/// Raw GCHandle value for the cookie; while it is null, GetGcHandleCookieValue returns null
	/// instead of a handle.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* gcHandleCookie;

	/// <summary>
	/// DecodePointer and EncodePointer are inverses: a pointer passed through EncodePointer is only
	/// usable again after DecodePointer, which is why the exit-list fields are stored encoded. The
	/// reliability contract declares that these calls do not corrupt state, so they may run inside
	/// constrained regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public unsafe static extern void* DecodePointer(void* Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// Each declaration of this kind binds a cdecl entry by name. SetLastError records the last
	/// Win32 error for Marshal.GetLastWin32Error, and SuppressUnmanagedCodeSecurity skips the
	/// code-access security stack walk. Arguments are raw pointers, so the caller keeps ownership
	/// and lifetime of every buffer it passes.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale.id* ezl(std.locale.id* p0, ulong p1);

	/// <summary>
	/// Takes a byte count. Callers such as cyc and cyq test the result for null before writing into
	/// it, and the blocks are later returned through delete.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fclose(_iobuf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void delete(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ezn(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fflush(_iobuf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ezo(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ezp(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.exception* ezq(std.exception* p0, std.exception* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ezr();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* ezs(int p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* ezt(int p0);

	/// <summary>
	/// clc is called on a fresh 16-byte block together with a source string, and ezu on a string
	/// that has just gone through fdi, as cyq and cys show.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe cv.String* clc(cv.String* p0, cv.String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe cv.String* ezu(cv.String* p0, cv.String* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ezv(cv.detail.PtrOwner* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ezw(cv.detail.PtrOwner* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ezx(cv.Mat* p0);

	/// <summary>
	/// ezy is overloaded on its second argument: int, uint, one-byte bool and float. dol, dpj, dpb
	/// and dot each pick the overload that matches the value they hold, so changing a cast changes
	/// which native entry is called.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* ezy(std.az* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* ezy(std.az* p0, uint p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* ezz(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* faa(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fab(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fac(std.bc* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fad(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fae(std.bc* p0, sbyte* p1, sbyte* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fae(std.bc* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte faf(std.bf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bi* fag(std.bi* p0, std.bc* p1, int p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bc* fah(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long fai(std.bc* p0, sbyte* p1, long p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte faf(std.bf* p0, sbyte p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* faj(std.az* p0, sbyte p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* ezy(std.az* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* ezy(std.az* p0, float p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* realloc(void* p0, ulong p1);

	/// <summary>
	/// UnmanagedType.U2 passes and returns the character as an unsigned 16-bit value; eaq and eer
	/// call this overload on both characters they compare.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U2)]
	internal static extern unsafe char fak(std.ay* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fak(std.ay* p0, char* p1, char* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _Collvec* fal(std._Locinfo* p0, _Collvec* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int _Wcscoll(char* p0, char* p1, char* p2, char* p3, _Collvec* p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong _Wcsxfrm(char* p0, char* p1, char* p2, char* p3, _Collvec* p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* strchr(sbyte* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fam(std._Container_base12* p0, std._Container_base12* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std._Container_base12* fan(std._Container_base12* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fao(std._Container_base12* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fap(std._Container_base0* p0, std._Container_base0* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void faq(std.regex_constants.error_type p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int far(std.bc* p0, sbyte p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fas(std._Container_base12* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fat(std.bc* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fau(std.bc* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fav(std.bi* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* faw(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fax(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fay(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void faz(std.bc* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fba(std._Container_base0* p0);

	/// <summary>
	/// UnmanagedType.U1 marshals the result as a one-byte value, matching a native bool rather than
	/// a four-byte Win32 BOOL.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool fbb();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbc(std.az* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bc* fbd(std.bf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* fbe(std.az* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* fbf(std.bf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool fbg(std.ios_base* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbi(cv._InputOutputArray* p0, cv.hr* p1, cv.hr* p2, cv.hl* p3, int p4, int p5, int p6);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.VideoWriter* fbj(cv.VideoWriter* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint mciSendStringW(char* p0, char* p1, uint p2, HWND__* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void fbk();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int fbl(int p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbm(cv._InputOutputArray* p0, cv.String* p1, cv.hr* p2, int p3, double p4, cv.hl* p5, int p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int _localtime64_s(tm* p0, long* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbn(cv.VideoWriter* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.VideoWriter* fbj(cv.VideoWriter* p0, cv.String* p1, int p2, double p3, cv.hm* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool fbo(cv.String* p0, cv._InputArray* p1, std.NativeBlock24E* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbp(cv.String* p0, cv._InputArray* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbq(cv.String* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbr(cv.CascadeClassifier* p0, cv._InputArray* p1, std.NativeBlock24D* p2, double p3, int p4, int p5, cv.hm* p6, cv.hm* p7);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbs(cv.CascadeClassifier* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.CascadeClassifier* fbt(cv.CascadeClassifier* p0, cv.String* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbu(cv._InputArray* p0, cv._OutputArray* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbv(cv._InputArray* p0, cv._OutputArray* p1, int p2, int p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.VideoCapture* fbw(cv.VideoCapture* p0, cv.String* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.VideoCapture* fbw(cv.VideoCapture* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fbx(cv.VideoCapture* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe cv.VideoCapture* fbw(cv.VideoCapture* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long _time64(long* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int rename(sbyte* p0, sbyte* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe tm* _localtime64(long* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* setlocale(int p0, sbyte* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bf* fbz(std.bf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale._Locimp* fca([MarshalAs(UnmanagedType.U1)] bool p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte fcb(std.bf* p0, sbyte p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fcc(std.bf* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.az* fcd(std.az* p0, std.bc* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fce(std.az* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fcf(std.az* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fcg(std.ios_base* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long fch(std.ios_base* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong strcspn(sbyte* p0, sbyte* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool fci(std.ay* p0, short p1, [MarshalAs(UnmanagedType.U2)] char p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong fcj(std.locale.facet** p0, std.locale* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U2)]
	internal static extern unsafe char fck(std.ay* p0, sbyte p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fck(std.ay* p0, sbyte* p1, sbyte* p2, char* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void fcl(int p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong fcm(std.locale.id* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale._Locimp* fcn();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale.facet* fco(std.locale.facet* p0, ulong p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fcp(std.locale.facet* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe lconv* localeconv();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe lconv* fcq(std._Locinfo* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _Cvtvec* fcr(std._Locinfo* p0, _Cvtvec* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fcs(std._Locinfo* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* fct(ulong p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fcu(std._Locinfo* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int _Mbrtowc(char* p0, sbyte* p1, ulong p2, int* p3, _Cvtvec* p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std._Locinfo* fcv(std._Locinfo* p0, sbyte* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fcw(std.bb* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fcx(std._Locinfo* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bad_cast* fcy(std.bad_cast* p0, sbyte* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void fcz(int p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale* fda(std.ios_base* p0, std.locale* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long fdb(std.ios_base* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long fdb(std.ios_base* p0, long p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fdc(std.ios_base* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe double wcstod(char* p0, char** p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int wcscat_s(char* p0, ulong p1, char* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int wcstol(char* p0, char** p1, int p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdd(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int* _errno();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int vswprintf_s(char* p0, ulong p1, char* p2, sbyte* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fde(std.bf* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fcg(std.ios_base* p0, int p1, int p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int wcscpy_s(char* p0, ulong p1, char* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int DeleteFileW(char* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.nd* fdf(std.nd* p0, long p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void free(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int atoi(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdg(cv.Mat* p0, cv._OutputArray* p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdh(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdi(cv.String* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* fdj(cv.String* p0, ulong p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* _wcsdup(char* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* _strdup(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* malloc(ulong p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int iswalnum(ushort p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong wcstombs(sbyte* p0, char* p1, ulong p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int strcat_s(sbyte* p0, ulong p1, sbyte* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int wcstombs_s(ulong* p0, sbyte* p1, ulong p2, char* p3, ulong p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int @remove(sbyte* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fds(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdt(std.bg* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdu(std.bg* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bd* fdv(std.bg* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fdw(std.bj* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fdx(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fdy(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fdz(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fea(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* feb(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fec(std.bd* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fed(std.bd* p0, char* p1, char* p2, char* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* fee(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void fef(std.bd* p0, int p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void feg(std.bd* p0, char* p1, char* p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void feg(std.bd* p0, char* p1, char* p2, char* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* feh(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bg* fei(std.bg* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bj* fej(std.bj* p0, std.bd* p1, int p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bd* fek(std.bd* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bh* fel(std.bg* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.bh* fem(std.bh* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static unsafe extern ushort fen(std.bd* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void feo(std.bh* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe long fep(std.bd* p0, char* p1, long p2);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U2)]
	internal static extern unsafe char feq(std.bg* p0);

	/// <summary>
	/// These WinINet functions pass opaque handles as void*, and each handle that is opened has to
	/// be closed with InternetCloseHandle.
	/// </summary>
	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int InternetCloseHandle(void* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* HttpOpenRequestW(void* p0, char* p1, char* p2, char* p3, char* p4, char** p5, uint p6, ulong p7);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int HttpQueryInfoW(void* p0, uint p1, void* p2, uint* p3, uint* p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int HttpSendRequestW(void* p0, char* p1, uint p2, void* p3, uint p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* InternetConnectW(void* p0, char* p1, ushort p2, char* p3, char* p4, uint p5, uint p6, ulong p7);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int InternetReadFile(void* p0, void* p1, uint p2, uint* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int InternetCrackUrlW(char* p0, uint p1, uint p2, URL_COMPONENTSW* p3);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* InternetOpenW(char* p0, uint p1, char* p2, char* p3, uint p4);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fputc(int p0, _iobuf* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();

	/// <summary>
	/// Two-pointer overload with an empty body; only the one-pointer extern delete releases memory.
	/// </summary>
	internal unsafe static void delete(void* UnusedNativeParameter0, void* UnusedNativeParameter1)
	{
	}

	/// <summary>
	/// Copies the first 8 bytes of the parent into the iterator's first field; with a null parent
	/// the iterator is left exactly as it was.
	/// </summary>
	internal unsafe static void cjd(std._Iterator_base12* _This, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)_This = (long)(*(ulong*)_Parent);
		}
	}

	internal unsafe static void ckc(std.aw* _This)
	{
		ckf(_This, true, 0uL);
	}

	internal unsafe static void ckd(std.ba* _This)
	{
		cki(_This, true, 0uL);
	}

	internal unsafe static void ckw(std.bn* _This, char** _Ptr)
	{
	}

	/// <summary>
	/// fdi is the same step cyp runs on a cv.String just before its block is freed.
	/// </summary>
	internal unsafe static void cld(cv.String* _This)
	{
		fdi(_This);
	}

	internal unsafe static void cle(cv._InputArray* _This)
	{
	}

	internal unsafe static void clg(cv._OutputArray* _This)
	{
	}

	internal unsafe static void clr(cv._InputOutputArray* _This)
	{
	}

	/// <summary>
	/// Returns true only when StructureStatus is 1, comp_mode0 is 0 and the stack count is 0 or
	/// more; a count of -1, for example, gives false. Any exception is reported in a message box
	/// unless server mode is on, and the method then returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsWhileIfStatusActive(Prolang* _this, int comp_mode0, int and_rule_WhIfEl_stack_n_now)
	{
		try
		{
			return StructureStatus == 1 && comp_mode0 == 0 && and_rule_WhIfEl_stack_n_now > -1;
		}
		catch (Exception ex)
		{
			if (!SSN_SERVER_MODE_ON_IS)
			{
				MessageBox.Show("get_and_rule_whileif_status()\n" + ex.Message);
			}
		}
		return false;
	}

	/// <summary>
	/// Scores how far apart two strings are, from 0 for identical strings up to 100 when no
	/// character finds a partner within nine positions. Each character of one string searches the
	/// other string for the same character. A match at its expected index scores 0; otherwise the
	/// character scores the smallest index distance found, capped at 10. For "ab" against "ba"
	/// every character scores 1, so the sum of 4 gives 4*100/40 = 10.
	/// </summary>
	internal unsafe static int ComputeSimilarityPercent(Prolang* _this, string query_S, string list_S)
	{
		int queryScore = 0;
		int querySkipped = 0;
		for (int q = 0; q < query_S.Length; q++)
		{
			// Starts at the cap of 10; a character that is still at 10 after the scan counts as
			// unmatched.
			int distance = 10;
			// Each earlier unmatched query character moves the expected position one place left,
			// so an inserted character does not penalise everything after it. For "axb" against
			// "ab", 'x' stays at 10, and 'b' is then expected at index 1, where it matches for 0.
			int expected = q - querySkipped;
			// offset equals expected minus l at every step, so its absolute value is the distance
			// between the current list index and the expected one.
			int offset = expected;
			for (int l = 0; l < list_S.Length; l++)
			{
				if (query_S[q] == list_S[l])
				{
					// An exact hit ends the scan at 0. Otherwise each later match can only lower
					// the distance, so with repeated characters the nearest occurrence counts.
					if (expected == l)
					{
						distance = 0;
						break;
					}
					distance = Math.Min(Math.Abs(offset), distance);
				}
				offset--;
			}
			queryScore += distance;
			if (distance == 10)
			{
				querySkipped++;
			}
		}
		// The same scan with the roles swapped, so a character that appears only in the list is
		// also charged. Finishing the "axb" and "ab" example: 'a' scores 0, and 'b', expected at 1
		// but found at 2, scores 1. That gives 10 + 1 = 11 and 11*100/50 = 22.
		int listScore = 0;
		int listSkipped = 0;
		for (int l = 0; l < list_S.Length; l++)
		{
			int distance = 10;
			int expected = l - listSkipped;
			int offset = expected;
			for (int q = 0; q < query_S.Length; q++)
			{
				if (query_S[q] == list_S[l])
				{
					if (expected == q)
					{
						distance = 0;
						break;
					}
					distance = Math.Min(Math.Abs(offset), distance);
				}
				offset--;
			}
			listScore += distance;
			if (distance == 10)
			{
				listSkipped++;
			}
		}
		// The divisor is the largest possible sum, 10 per character of both strings, so the result
		// falls between 0 and 100 with integer truncation. Two empty strings are alike and give 0.
		if (query_S.Length + list_S.Length == 0)
		{
			return 0;
		}
		return (listScore + queryScore) * 100 / ((query_S.Length + list_S.Length) * 10);
	}

	// One generator for every roll: generators made in the same tick share their time seed.
	private static Random dice_random = new Random();

	/// <summary>
	/// NextDouble returns a value in [0, 1), so a positive max yields 1 through max: with max 6,
	/// 0.999 becomes (int)5.994 + 1 = 6 and 0.0 becomes 1. A max of 0 always gives 1, and a
	/// negative max truncates toward zero, so -6 gives values from 1 down to -4.
	/// </summary>
	internal unsafe static int RollDice(Prolang* _this, int max)
	{
		double num = dice_random.NextDouble();
		return (int)(num * max) + 1;
	}

	internal unsafe static void cte(std.hw* _This)
	{
	}

	internal unsafe static void ctg(std.hx* _This)
	{
	}

	/// <summary>
	/// Registers cua to run at exit through _atexit_m; each following method of this shape does the
	/// same for the one target it names.
	/// </summary>
	internal unsafe static void ctz()
	{
		_atexit_m((delegate*<void>)(&cua));
	}

	internal unsafe static void cud()
	{
		_atexit_m((delegate*<void>)(&cue));
	}

	internal unsafe static void cuf()
	{
		_atexit_m((delegate*<void>)(&cug));
	}

	internal unsafe static void cuh()
	{
		_atexit_m((delegate*<void>)(&cui));
	}

	internal unsafe static void cul()
	{
		_atexit_m((delegate*<void>)(&cum));
	}

	internal unsafe static void cup()
	{
		_atexit_m((delegate*<void>)(&cuq));
	}

	internal unsafe static void cur()
	{
		_atexit_m((delegate*<void>)(&cus));
	}

	internal unsafe static void cux()
	{
		_atexit_m((delegate*<void>)(&cuy));
	}

	internal unsafe static void cvb()
	{
		_atexit_m((delegate*<void>)(&cvc));
	}

	internal unsafe static void cvd()
	{
		_atexit_m((delegate*<void>)(&cve));
	}

	internal unsafe static void cvf()
	{
		_atexit_m((delegate*<void>)(&cvg));
	}

	internal unsafe static void cwj()
	{
		_atexit_m((delegate*<void>)(&cwk));
	}

	internal unsafe static void cwl()
	{
		_atexit_m((delegate*<void>)(&cwm));
	}

	internal unsafe static void cwt()
	{
		_atexit_m((delegate*<void>)(&cwu));
	}

	internal unsafe static void cwv()
	{
		_atexit_m((delegate*<void>)(&cww));
	}

	internal unsafe static void cwx()
	{
		_atexit_m((delegate*<void>)(&cwy));
	}

	internal unsafe static void cxb()
	{
		_atexit_m((delegate*<void>)(&cxc));
	}

	/// <summary>
	/// Gives the speech thread its own copy of the queue and always disposes the caller's vector in
	/// the finally block. The caller must therefore not use voice_queue after the call, even when
	/// the thread fails to start. A new Thread is a foreground thread by default, so it keeps the
	/// process alive until ThreadEntryPoint returns.
	/// </summary>
	internal static void call_voicespeech(cliext.vector voice_queue)
	{
		try
		{
			// The copy is made before the finally disposes the original, and that ordering is what
			// lets the worker still read the queue.
			cliext.vector queueCopy = new cliext.vector(voice_queue);
			Thread thread = new Thread(new ThreadStart(new ThreadV(queueCopy).ThreadEntryPoint))
			{
				Name = "voicespeech"
			};
			thread.Start();
		}
		finally
		{
			if (voice_queue != null)
			{
				voice_queue.Dispose();
			}
		}
	}

	/// <summary>
	/// Both collections are copied for the thread and then the originals are always disposed. This
	/// method takes ownership of all_lines and selected_lines.
	/// </summary>
	internal static void call_F2_check_variable(string input, string title, cliext.vector all_lines, cliext.vector selected_lines, int server_id)
	{
		try
		{
			try
			{
				cliext.vector selectedCopy = new cliext.vector(selected_lines);
				cliext.vector allCopy;
				// If copying all_lines throws, the copy of selected_lines that was already made is
				// disposed before the rethrow, so no copy is left behind.
				try
				{
					allCopy = new cliext.vector(all_lines);
				}
				catch
				{
					selectedCopy.Dispose();
					throw;
				}
				// From here the ThreadX object holds both copies. The originals are disposed by
				// the two finally blocks, all_lines first and then selected_lines, whether or not
				// the thread started.
				Thread thread = new Thread(new ThreadStart(new ThreadX(input, title, allCopy, selectedCopy, server_id).ThreadEntryPoint))
				{
					Name = "check_variable"
				};
				thread.Start();
			}
			finally
			{
				if (all_lines != null)
				{
					all_lines.Dispose();
				}
			}
		}
		finally
		{
			if (selected_lines != null)
			{
				selected_lines.Dispose();
			}
		}
	}

	/// <summary>
	/// Starts two threads that share one ThreadZ: one runs ThreadEntryPoint and the other runs
	/// server_stop at the same time, so any coordination between serving and stopping lives inside
	/// ThreadZ. The serving thread is named after the id, for example web_server3 for server_id 3;
	/// the stop thread gets no name.
	/// </summary>
	internal unsafe static void call_web_server(Prolang* pr, string port, int server_id)
	{
		ThreadZ @object = new ThreadZ(port, server_id);
		Thread thread = new Thread(new ThreadStart(@object.ThreadEntryPoint))
		{
			Name = "web_server" + server_id
		};
		thread.Start();
		new Thread(new ThreadStart(@object.server_stop)).Start();
	}

	internal unsafe static void cxu(std.NativeBlock24E* _This)
	{
		dep(_This);
	}

	/// <summary>
	/// Copies the leading 8-byte pointer of the block into _Right and returns _Right, so the
	/// caller's storage then points at the same data.
	/// </summary>
	internal unsafe static std.gi* cxv(std.NativeBlock24E* _This, std.gi* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	/// <summary>
	/// The element address is the stored base pointer plus 4 bytes per position, so _Pos 3 gives
	/// base + 12. _Pos is not checked against any size, so callers must keep it in range.
	/// </summary>
	internal unsafe static int* cxy(std.NativeBlock24E* _This, ulong _Pos)
	{
		return (int*)((long)(_Pos * 4) + *(long*)_This);
	}

	/// <summary>
	/// Frees the heap value the slot points to, then zeroes the slot, so a second call finds 0 and
	/// frees nothing. The hn, ho, hp and ij handlers keep a pointer to a separate heap copy in the
	/// slot, unlike nj and the later handlers, which store the value in the slot itself.
	/// </summary>
	internal unsafe static void cyb(cvflann.anyimpl.hn* _This, void** x)
	{
		ulong num = (ulong)(*(long*)x);
		if (num != 0)
		{
			delete((void*)num);
		}
		*(long*)x = default(long);
	}

	internal unsafe static void cyc(cvflann.anyimpl.hn* _This, void* src, void** dest)
	{
		// Allocates a fresh 4-byte block and copies the int from src into it. If the allocation
		// returns null, dest receives null instead of a copy and no error is raised.
		cvflann.flann_centers_init_t* ptr = (cvflann.flann_centers_init_t*)@new(4L);
		cvflann.flann_centers_init_t* num;
		if (ptr != null)
		{
			*(int*)ptr = *(int*)src;
			num = ptr;
		}
		else
		{
			num = null;
		}
		*(long*)dest = (long)num;
	}

	/// <summary>
	/// Returns the stored pointer, which is the address of the heap copy, not the address of the
	/// slot.
	/// </summary>
	internal unsafe static void* cyf(cvflann.anyimpl.hn* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	internal unsafe static void* fth(cvflann.anyimpl.hn* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	/// <summary>
	/// Reports the 4-byte size of the value this handler stores.
	/// </summary>
	internal unsafe static ulong cyg(cvflann.anyimpl.ig* _This)
	{
		return 4L;
	}

	internal unsafe static void cyi(cvflann.anyimpl.ho* _This, void** x)
	{
		ulong num = (ulong)(*(long*)x);
		if (num != 0)
		{
			delete((void*)num);
		}
		*(long*)x = default(long);
	}

	internal unsafe static void cyj(cvflann.anyimpl.ho* _This, void* src, void** dest)
	{
		cvflann.flann_algorithm_t* ptr = (cvflann.flann_algorithm_t*)@new(4L);
		cvflann.flann_algorithm_t* num;
		if (ptr != null)
		{
			*(int*)ptr = *(int*)src;
			num = ptr;
		}
		else
		{
			num = null;
		}
		*(long*)dest = (long)num;
	}

	internal unsafe static void* cym(cvflann.anyimpl.ho* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	internal unsafe static void* fti(cvflann.anyimpl.ho* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	internal unsafe static ulong cyn(cvflann.anyimpl.ih* _This)
	{
		return 4L;
	}

	/// <summary>
	/// Before its 16-byte block goes to delete, the cv.String is cleaned up with fdi; the slot is
	/// zeroed afterwards.
	/// </summary>
	internal unsafe static void cyp(cvflann.anyimpl.hp* _This, void** x)
	{
		ulong num = (ulong)(*(long*)x);
		if (num != 0)
		{
			cv.String* ptr = (cv.String*)num;
			fdi(ptr);
			delete((void*)ptr);
		}
		*(long*)x = default(long);
	}

	/// <summary>
	/// Builds a copy of the string at src inside a new 16-byte block through clc. If clc throws,
	/// the raw block is freed and the exception rethrown, so a failed copy does not leak. A null
	/// allocation stores null in dest.
	/// </summary>
	internal unsafe static void cyq(cvflann.anyimpl.hp* _This, void* src, void** dest)
	{
		cv.String* ptr = (cv.String*)@new(16L);
		cv.String* num;
		try
		{
			if (ptr == null)
			{
				num = null;
			}
			else
			{
				num = clc(ptr, (cv.String*)src);
			}
		}
		catch
		{
			delete((void*)ptr);
			throw;
		}
		*(long*)dest = (long)num;
	}

	/// <summary>
	/// Same as cyq, except that src is a slot, so the source string is found by first reading the
	/// pointer stored in it.
	/// </summary>
	internal unsafe static void cyr(cvflann.anyimpl.hp* _This, void** src, void** dest)
	{
		cv.String* ptr = (cv.String*)@new(16L);
		cv.String* num;
		try
		{
			if (ptr == null)
			{
				num = null;
			}
			else
			{
				num = clc(ptr, (cv.String*)(*(long*)src));
			}
		}
		catch
		{
			delete((void*)ptr);
			throw;
		}
		*(long*)dest = (long)num;
	}

	/// <summary>
	/// Assigns in place: the string dest points to is cleaned by fdi and then filled from src's
	/// string through ezu, which reuses dest's block instead of allocating a new one.
	/// </summary>
	internal unsafe static void cys(cvflann.anyimpl.hp* _This, void** src, void** dest)
	{
		fdi((cv.String*)(*(long*)dest));
		ezu((cv.String*)(*(long*)dest), (cv.String*)(*(long*)src));
	}

	internal unsafe static void* cyt(cvflann.anyimpl.hp* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	internal unsafe static void* ftj(cvflann.anyimpl.hp* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	/// <summary>
	/// Reports 16 bytes, the size of the block cyq and cyr allocate for each string.
	/// </summary>
	internal unsafe static ulong cyu(cvflann.anyimpl.ii* _This)
	{
		return 16L;
	}

	internal unsafe static void cyw(cvflann.anyimpl.ij* _This, void** x)
	{
		ulong num = (ulong)(*(long*)x);
		if (num != 0)
		{
			delete((void*)num);
		}
		*(long*)x = default(long);
	}

	/// <summary>
	/// Allocates a one-byte placeholder and ignores src, because an empty value has nothing to
	/// copy; the allocation result is stored without a null check.
	/// </summary>
	internal unsafe static void cyx(cvflann.anyimpl.ij* _This, void* src, void** dest)
	{
		cvflann.anyimpl.empty_any* ptr = (cvflann.anyimpl.empty_any*)@new(1L);
		*(long*)dest = (long)ptr;
	}

	internal unsafe static void cyy(cvflann.anyimpl.ij* _This, void** src, void** dest)
	{
		cvflann.anyimpl.empty_any* ptr = (cvflann.anyimpl.empty_any*)@new(1L);
		*(long*)dest = (long)ptr;
	}

	/// <summary>
	/// Assigning one empty value to another changes nothing, so the body is empty.
	/// </summary>
	internal unsafe static void cyz(cvflann.anyimpl.ij* _This, void** src, void** dest)
	{
	}

	internal unsafe static void* cza(cvflann.anyimpl.ij* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	internal unsafe static void* ftk(cvflann.anyimpl.ij* _This, void** src)
	{
		return (void*)(*(long*)src);
	}

	/// <summary>
	/// One byte, matching the placeholder that cyx and cyy allocate.
	/// </summary>
	internal unsafe static ulong czc(cvflann.anyimpl.ik* _This)
	{
		return 1L;
	}

	internal unsafe static void cze(std.NativeBlock24D* _This)
	{
		deq(_This);
	}

	internal unsafe static void czh(std.NativeBlock24K* _This)
	{
		det(_This);
	}

	internal unsafe static std.ge* czi(std.NativeBlock24K* _This, std.ge* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	internal unsafe static std.it* czw(std.ir* _This, std.it* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	internal unsafe static void dac(std.gh* _This)
	{
		dfe(_This);
	}

	internal unsafe static std.ef* dad(std.gh* _This, std.ef* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	/// <summary>
	/// Address of element _Pos with a stride of 32 bytes, so _Pos 2 gives base + 64; as with cxy,
	/// no bound is checked.
	/// </summary>
	internal unsafe static std.ba* dah(std.gh* _This, ulong _Pos)
	{
		return (std.ba*)((long)(_Pos * 32) + *(long*)_This);
	}

	internal unsafe static void dbg(std.hv* _This)
	{
		dfo(_This);
	}

	internal unsafe static std.ba* dbh(std.ef* _This)
	{
		return (std.ba*)(*(long*)_This);
	}

	internal unsafe static std.ba* dbk(std.eg* _This)
	{
		return (std.ba*)(*(long*)_This);
	}

	/// <summary>
	/// Advances the stored pointer by one 32-byte element, the same stride dah uses, and returns
	/// the same object so calls can be chained.
	/// </summary>
	internal unsafe static std.eg* dbl(std.eg* _This)
	{
		*(long*)_This = *(long*)_This + 32;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dbm(std.eg* _This, std.eg* _Right)
	{
		return *(long*)_This != *(long*)_Right;
	}

	internal unsafe static void dbx(std.NativeBlock24L* _This)
	{
		dfx(_This);
	}

	internal unsafe static void dca(std.NativeBlock24N* _This)
	{
		dgc(_This);
	}

	/// <summary>
	/// Stride of 24 bytes per element: _Pos 2 gives base + 48.
	/// </summary>
	internal unsafe static std.gh* dcc(std.NativeBlock24N* _This, ulong _Pos)
	{
		return (std.gh*)((long)(_Pos * 24) + *(long*)_This);
	}

	/// <summary>
	/// dch, ftt and ftu view both operands as std.jb, call ftv, dgd or dge respectively, and return
	/// _This so the result can be chained.
	/// </summary>
	internal unsafe static std.ht* dch(std.ht* _This, std.ht* _Right)
	{
		ftv((std.jb*)_This, (std.jb*)_Right);
		return _This;
	}

	internal unsafe static std.ht* ftt(std.ht* _This, std.ht* _Right)
	{
		dgd((std.jb*)_This, (std.jb*)_Right);
		return _This;
	}

	internal unsafe static std.ht* ftu(std.ht* _This, std.ht* _Right)
	{
		dge((std.jb*)_This, (std.jb*)_Right);
		return _This;
	}

	internal unsafe static std.jc* dck(std.jb* _This, std.jc* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	internal unsafe static std.jc* dco(std.jc* _This)
	{
		*(long*)_This = 0L;
		return _This;
	}

	/// <summary>
	/// Returns the address 32 bytes past the pointer stored in the iterator; an iterator zeroed by
	/// dco yields 32, not null.
	/// </summary>
	internal unsafe static std.NativeBlock56A* dcp(std.jc* _This)
	{
		return (std.NativeBlock56A*)(*(long*)_This + 32);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dcr(std.gp* _This, std.gp* _Right)
	{
		return *(long*)_This == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dcs(std.gp* _This, std.gp* _Right)
	{
		return *(long*)_This != *(long*)_Right;
	}

	internal unsafe static void dcw(std.NativeBlock24J* _This)
	{
		dgl(_This);
	}

	internal unsafe static std.jf* dcx(std.NativeBlock24J* _This, std.jf* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	/// <summary>
	/// Stride of 16 bytes per element: _Pos 2 gives base + 32, again with no bounds check.
	/// </summary>
	internal unsafe static std.ht* dcz(std.NativeBlock24J* _This, ulong _Pos)
	{
		return (std.ht*)((long)(_Pos * 16) + *(long*)_This);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ddc(std.gm* _This, std.gm* _Right)
	{
		return *(long*)_This == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ddd(std.gm* _This, std.gm* _Right)
	{
		return *(long*)_This != *(long*)_Right;
	}

	internal unsafe static std.ge* ddg(std.ge* _This)
	{
		*(long*)_This = 0L;
		return _This;
	}

	internal unsafe static std.NativeBlock8A* ddh(std.ge* _This)
	{
		return (std.NativeBlock8A*)(*(long*)_This);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ddj(std.jh* _This, std.jh* _Right)
	{
		return *(long*)_This != *(long*)_Right;
	}

	internal unsafe static void ddk(std.NativeBlock24F* _This)
	{
		dgn(_This);
	}

	internal unsafe static void ddr(msclr.interop.details.jp* _This)
	{
		ezn((void*)(*(long*)_This));
	}

	/// <summary>
	/// Frees the pointer held in the first field but leaves the freed address in place, so the
	/// object must not be freed or read again afterwards. dea, deb, dec and ded follow the same
	/// rule, while dhg and dhj zero the field.
	/// </summary>
	internal unsafe static void ddu(std.jq* _This)
	{
		delete((void*)(*(long*)_This));
	}

	internal unsafe static void ddv(std.jr* _This)
	{
	}

	internal unsafe static void ddw(std.js* _This)
	{
	}

	internal unsafe static void dea(std.jt* _This)
	{
		delete((void*)(*(long*)_This));
	}

	internal unsafe static void deb(std.ju* _This)
	{
		delete((void*)(*(long*)_This));
	}

	internal unsafe static void dec(std.jv* _This)
	{
		delete((void*)(*(long*)_This));
	}

	internal unsafe static void ded(std.jw* _This)
	{
		delete((void*)(*(long*)_This));
	}

	internal unsafe static void den(std.NativeBlock24E* UnusedNativeParameter0, int* _First, int* _Last)
	{
	}

	internal unsafe static std.ks* dff(std.kr* UnusedNativeParameter0, std.ks* _Fun)
	{
		return _Fun;
	}

	internal unsafe static std.lc* dft(std.iw* _This, std.lc* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	internal unsafe static std.lm* dgh(std.lm* UnusedNativeParameter0, std.lm* _Fun)
	{
		return _Fun;
	}

	internal unsafe static std.ly* dgo(std.jn* _This, std.ly* _Right)
	{
		*(long*)_Right = *(long*)_This;
		return _Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dgs(std.go* _This, std.go* _Right)
	{
		return *(long*)_This == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dgt(std.gq* _This, std.gq* _Right)
	{
		return *(long*)_This == *(long*)_Right;
	}

	internal unsafe static void dgu(std.ky* _This)
	{
		fao((std._Container_base12*)_This);
	}

	internal unsafe static void dgv(std.la* _This)
	{
		fao((std._Container_base12*)_This);
	}

	/// <summary>
	/// Maps the bits of _Mode to a new bit set, looking only at bits 1, 2, 4 and 8. Bit 1 set
	/// starts from 0 and clear starts from 4; bit 2 clear adds 2; bit 8 carries over as 8; bit 4
	/// becomes 0x10. For example, 1 gives 2, 3 gives 0, 2 gives 4 and 11 gives 8. ewv applies the
	/// same mapping.
	/// </summary>
	internal unsafe static int dgz(std.iq* UnusedNativeParameter0, int _Mode)
	{
		int num = ((_Mode & 1) != 0) ? 0 : 4;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 0x10;
		}
		return num;
	}

	/// <summary>
	/// Runs fas on the object before the memory its first field points to is freed, then zeroes
	/// that field; dhj does the same.
	/// </summary>
	internal unsafe static void dhg(std.kx* _This)
	{
		fas((std._Container_base12*)_This);
		delete((void*)(*(long*)_This));
		*(long*)_This = default(long);
	}

	internal unsafe static void dhj(std.kz* _This)
	{
		fas((std._Container_base12*)_This);
		delete((void*)(*(long*)_This));
		*(long*)_This = default(long);
	}

	/// <summary>
	/// dhl and the similar constructors below it store the pointer they are given into the first
	/// field and return the same object.
	/// </summary>
	internal unsafe static std.eg* dhl(std.eg* _This, std.ba* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	internal unsafe static void dhu(std.ll* _This, std.lk* _Pnode)
	{
		delete((void*)_Pnode);
	}

	internal unsafe static std.fr* dhx(std.fr* _This, int* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	internal unsafe static std.ji* dhy(std.ji* _This, std.gh* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	internal unsafe static std.jl* dia(std.jl* _This, int* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	internal unsafe static std.jo* die(std.jo* _This, cv.hq* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	internal unsafe static std.lo* dig(std.lo* _This, std.lk* _Pnode, std.ln* _Plist)
	{
		*(long*)_This = (long)_Pnode;
		return _This;
	}

	internal unsafe static std.lt* dii(std.lt* _This, std.kp* _Pnode, std.ls* _Plist)
	{
		*(long*)_This = (long)_Pnode;
		return _This;
	}

	internal unsafe static std.md* diz(std.md* _This, std.ld* _Pnode, std.mk* _Plist)
	{
		*(long*)_This = (long)_Pnode;
		return _This;
	}

	internal unsafe static std.mf* dja(std.mf* _This, std.lz* _Pnode, std.mr* _Plist)
	{
		*(long*)_This = (long)_Pnode;
		return _This;
	}

	internal unsafe static std.mz* djh(std.mz* _This, std.mq* _Pnode, std.mu* _Plist)
	{
		*(long*)_This = (long)_Pnode;
		return _This;
	}

	/// <summary>
	/// Equal exactly when cxr returns 0; the char overload of djq is its negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool djp(std.ba* _Left, char* _Right)
	{
		return cxr(_Left, _Right) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool djq(std.ba* _Left, char* _Right)
	{
		return cxr(_Left, _Right) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool djq(std.ba* _Left, std.ba* _Right)
	{
		return !djp(_Left, _Right);
	}

	internal unsafe static void dlb(uint* UnusedNativeParameter0, uint* UnusedNativeParameter1, std.kd* UnusedNativeParameter2)
	{
	}

	internal unsafe static void dlc(std.mg* _This, std.kp** _Ptr)
	{
	}

	internal unsafe static void dld(std.mw* _This, std._Container_proxy* _Ptr)
	{
	}

	internal unsafe static void dle(std.mt* _This, std.mq** _Ptr)
	{
	}

	internal unsafe static std.kp* dlf(ulong _Count, std.kp* UnusedNativeParameter1)
	{
		void* result = null;
		if (_Count != 0)
		{
			if (_Count > 192153584101141162UL)
			{
				ezr();
				return null;
			}
			result = @new(_Count * 96);
			if (result == null)
			{
				ezr();
				return null;
			}
		}
		return (std.kp*)result;
	}

	/// <summary>
	/// Same scheme with 72-byte elements: 256204778801521550 * 72 = 18446744073709551600 still fits
	/// in a ulong, and the next count would overflow.
	/// </summary>
	internal unsafe static std.ld* dlg(ulong _Count, std.ld* UnusedNativeParameter1)
	{
		void* result = null;
		if (_Count != 0)
		{
			if (_Count > 256204778801521550UL)
			{
				ezr();
				return null;
			}
			result = @new(_Count * 72);
			if (result == null)
			{
				ezr();
				return null;
			}
		}
		return (std.ld*)result;
	}

	/// <summary>
	/// Same scheme with 88-byte elements; 209622091746699450 * 88 also lands on
	/// 18446744073709551600.
	/// </summary>
	internal unsafe static std.lk* dlh(ulong _Count, std.lk* UnusedNativeParameter1)
	{
		void* result = null;
		if (_Count != 0)
		{
			if (_Count > 209622091746699450UL)
			{
				ezr();
				return null;
			}
			result = @new(_Count * 88);
			if (result == null)
			{
				ezr();
				return null;
			}
		}
		return (std.lk*)result;
	}

	/// <summary>
	/// Same scheme with 40-byte elements; 461168601842738790 * 40 = 18446744073709551600.
	/// </summary>
	internal unsafe static std.mq* dli(ulong _Count, std.mq* UnusedNativeParameter1)
	{
		void* result = null;
		if (_Count != 0)
		{
			if (_Count > 461168601842738790UL)
			{
				ezr();
				return null;
			}
			result = @new(_Count * 40);
			if (result == null)
			{
				ezr();
				return null;
			}
		}
		return (std.mq*)result;
	}

	/// <summary>
	/// Identical to dlg apart from the element type, also 72 bytes per element with the same limit.
	/// </summary>
	internal unsafe static std.lz* dlj(ulong _Count, std.lz* UnusedNativeParameter1)
	{
		void* result = null;
		if (_Count != 0)
		{
			if (_Count > 256204778801521550UL)
			{
				ezr();
				return null;
			}
			result = @new(_Count * 72);
			if (result == null)
			{
				ezr();
				return null;
			}
		}
		return (std.lz*)result;
	}

	internal unsafe static void dlp(cvflann.anyimpl.nj* _This, void** UnusedNativeParameter0)
	{
	}

	/// <summary>
	/// nj and the handlers after it keep the value inside the 8-byte slot itself instead of on the
	/// heap, so nothing is allocated or freed. A null dest is skipped, and here all 8 bytes of src
	/// are copied.
	/// </summary>
	internal unsafe static void dlq(cvflann.anyimpl.nj* _This, void* src, void** dest)
	{
		if (dest != null)
		{
			*(long*)dest = *(long*)src;
		}
	}

	internal unsafe static void dlr(cvflann.anyimpl.nj* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void dls(cvflann.anyimpl.nj* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	/// <summary>
	/// Returns the address of the slot itself, because the value lives there; cyf and its relatives
	/// instead return the pointer stored in the slot.
	/// </summary>
	internal unsafe static void* dlt(cvflann.anyimpl.nj* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void* fub(cvflann.anyimpl.nj* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	/// <summary>
	/// Reads the slot's 8 bytes as a char pointer and passes it to djl together with the output
	/// object.
	/// </summary>
	internal unsafe static void dlu(cvflann.anyimpl.nj* _This, std.az* @out, void** src)
	{
		djl(@out, (char*)(*(long*)src));
	}

	internal unsafe static ulong dlv(cvflann.anyimpl.nk* UnusedNativeParameter0)
	{
		return 8L;
	}

	internal unsafe static void dlx(std.nl* _This)
	{
		dlz((std.NativeBlock24O*)_This);
	}

	internal unsafe static void dly(std.NativeBlock24O* _This)
	{
		dlz(_This);
	}

	/// <summary>
	/// The default iterator tag only selects which dvs overload runs and carries no data; drc, dre
	/// and drz use the same pattern, and drz also passes 0.
	/// </summary>
	internal unsafe static std.ba* dms(std.ba* _First, std.ba* _Last, std.ba* _Dest, std.ks* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return dvs(_First, _Last, _Dest, _Al, ptrTag);
	}

	internal unsafe static void dnv(std.NativeBlock24G* _This)
	{
		dps(_This);
	}

	internal unsafe static void dog(cvflann.anyimpl.nx* _This, void** UnusedNativeParameter0)
	{
	}

	/// <summary>
	/// Stores the 4-byte int in the first 4 bytes of the slot and leaves the other 4 bytes
	/// untouched.
	/// </summary>
	internal unsafe static void doh(cvflann.anyimpl.nx* _This, void* src, void** dest)
	{
		if (dest != null)
		{
			*(int*)dest = *(int*)src;
		}
	}

	/// <summary>
	/// Copies all 8 bytes of the slot, so the upper 4 bytes travel along with the int.
	/// </summary>
	internal unsafe static void doi(cvflann.anyimpl.nx* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void doj(cvflann.anyimpl.nx* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void* dok(cvflann.anyimpl.nx* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void* fuc(cvflann.anyimpl.nx* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void dol(cvflann.anyimpl.nx* _This, std.az* @out, void** src)
	{
		// Passes the int to the int overload of ezy.
		ezy(@out, *(int*)src);
	}

	internal unsafe static ulong dom(cvflann.anyimpl.ny* UnusedNativeParameter0)
	{
		return 4L;
	}

	internal unsafe static void doo(cvflann.anyimpl.nz* _This, void** UnusedNativeParameter0)
	{
	}

	internal unsafe static void dop(cvflann.anyimpl.nz* _This, void* src, void** dest)
	{
		if (dest != null)
		{
			*(float*)dest = *(float*)src;
		}
	}

	internal unsafe static void doq(cvflann.anyimpl.nz* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void dor(cvflann.anyimpl.nz* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void* dos(cvflann.anyimpl.nz* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void* fud(cvflann.anyimpl.nz* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void dot(cvflann.anyimpl.nz* _This, std.az* @out, void** src)
	{
		ezy(@out, *(float*)src);
	}

	internal unsafe static ulong dou(cvflann.anyimpl.oa* UnusedNativeParameter0)
	{
		return 4L;
	}

	internal unsafe static void dow(cvflann.anyimpl.ob* _This, void** UnusedNativeParameter0)
	{
	}

	/// <summary>
	/// A one-byte value held in the slot's first byte.
	/// </summary>
	internal unsafe static void dox(cvflann.anyimpl.ob* _This, void* src, void** dest)
	{
		if (dest != null)
		{
			*(sbyte*)dest = *(sbyte*)src;
		}
	}

	internal unsafe static void doy(cvflann.anyimpl.ob* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void doz(cvflann.anyimpl.ob* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void* dpa(cvflann.anyimpl.ob* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void* fue(cvflann.anyimpl.ob* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	/// <summary>
	/// Any nonzero byte becomes true before the bool overload of ezy is called, so stored bytes 2
	/// and 1 are written the same way.
	/// </summary>
	internal unsafe static void dpb(cvflann.anyimpl.ob* _This, std.az* @out, void** src)
	{
		ezy(@out, *(byte*)src != 0);
	}

	internal unsafe static ulong dpc(cvflann.anyimpl.oc* UnusedNativeParameter0)
	{
		return 1L;
	}

	internal unsafe static void dpe(cvflann.anyimpl.od* _This, void** UnusedNativeParameter0)
	{
	}

	internal unsafe static void dpf(cvflann.anyimpl.od* _This, void* src, void** dest)
	{
		if (dest != null)
		{
			*(int*)dest = *(int*)src;
		}
	}

	internal unsafe static void dpg(cvflann.anyimpl.od* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void dph(cvflann.anyimpl.od* _This, void** src, void** dest)
	{
		*(long*)dest = *(long*)src;
	}

	internal unsafe static void* dpi(cvflann.anyimpl.od* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	internal unsafe static void* fuf(cvflann.anyimpl.od* UnusedNativeParameter0, void** src)
	{
		return (void*)src;
	}

	/// <summary>
	/// Reinterprets the stored int as uint, so -1 reaches the uint overload of ezy as 4294967295.
	/// </summary>
	internal unsafe static void dpj(cvflann.anyimpl.od* _This, std.az* @out, void** src)
	{
		ezy(@out, (uint)(*(int*)src));
	}

	internal unsafe static ulong dpk(cvflann.anyimpl.oe* UnusedNativeParameter0)
	{
		return 4L;
	}

	internal unsafe static std.ba* drc(std.ba* _First, std.ba* _Last, std.ba* _Dest, std.ks* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return dvr(_First, _Last, _Dest, _Al, ptrTag);
	}

	internal unsafe static std.ba* dre(std.ba* _First, std.ba* _Last, std.ba* _Dest, std.ks* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return dvs(_First, _Last, _Dest, _Al, ptrTag);
	}

	/// <summary>
	/// Forwards the regex error code to faq unchanged; dus does the same.
	/// </summary>
	internal unsafe static void drl(std.nh* UnusedNativeParameter0, std.regex_constants.error_type _Code)
	{
		faq(_Code);
	}

	internal unsafe static std.ba* drz(std.ba* _First, std.ba* _Last, std.ba* _Dest, std.ks* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return dwh(_First, _Last, _Dest, _Al, 0L, ptrTag);
	}

	/// <summary>
	/// When _Fx is not -1, the character is tested by fci against that mask. When _Fx is -1, an
	/// underscore is accepted outright and any other character is tested against the fixed mask
	/// 263.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dsk(std.jy* _This, [MarshalAs(UnmanagedType.U2)] char _Ch, short _Fx)
	{
		if (_Fx != -1)
		{
			return fci(dsz(_This), _Fx, _Ch);
		}
		return _Ch == '_' || fci(dsz(_This), (short)263, _Ch);
	}

	internal unsafe static void dsp(std.NativeBlock24M* _This)
	{
		dth(_This);
	}

	internal unsafe static void dus(std.no* UnusedNativeParameter0, std.regex_constants.error_type _Code)
	{
		faq(_Code);
	}

	/// <summary>
	/// Three compare-and-swap steps using dku and eam: first the pair _First and _Mid, then _Mid
	/// and _Last, then the first pair again if the second swap moved a new value into _Mid.
	/// Afterwards the three values are in the order dku defines.
	/// </summary>
	internal unsafe static void dzl(std.ba* _First, std.ba* _Mid, std.ba* _Last, std.gg _Pred)
	{
		if (dku(_First, _Mid))
		{
			eam(_Mid, _First);
		}
		if (dku(_Mid, _Last))
		{
			eam(_Last, _Mid);
			if (dku(_First, _Mid))
			{
				eam(_Mid, _First);
			}
		}
	}

	/// <summary>
	/// Sorts three ints into descending order in place. Tracing 1, 2, 3: the first swap gives 2, 1,
	/// 3; since 3 &gt; 1 the last two swap to 2, 3, 1; since 3 &gt; 2 the first two swap to 3, 2,
	/// 1.
	/// </summary>
	internal unsafe static void dzp(int* _First, int* _Mid, int* _Last, std.gj _Pred)
	{
		int num = *_Mid;
		int num2 = *_First;
		if (num > num2)
		{
			*_Mid = num2;
			*_First = num;
		}
		int num3 = *_Last;
		if (num3 > *_Mid)
		{
			num = num3;
			*_Last = *_Mid;
			*_Mid = num;
			num2 = *_First;
			if (num > num2)
			{
				*_Mid = num2;
				*_First = num;
			}
		}
	}

	/// <summary>
	/// Calls the five-argument overload with a default tag to select it, then returns _This.
	/// </summary>
	internal unsafe static std.hb* eag(std.hb* _This, std.hb _First, std.hb _Last, std.hb _Dest)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		eag(_This, _First, _Last, _Dest, ptrTag);
		return _This;
	}

	/// <summary>
	/// Both characters are translated through fak with the traits object read from _This, and they
	/// compare equal when the two translations match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool eaq(std.hc* _This, [MarshalAs(UnmanagedType.U2)] char _E1, [MarshalAs(UnmanagedType.U2)] char _E2)
	{
		std.jy* traits = (std.jy*)(*(long*)_This);
		char first = fak(dsz(traits), _E1);
		traits = (std.jy*)(*(long*)_This);
		return first == fak(dsz(traits), _E2);
	}

	internal unsafe static void ear(std.NativeBlock24P* _This)
	{
		eat(_This);
	}

	/// <summary>
	/// Like dzl, but with dku's arguments reversed at every step, so the three values end in the
	/// opposite order.
	/// </summary>
	internal unsafe static void eau(std.ba* _First, std.ba* _Mid, std.ba* _Last, std.gu _Pred)
	{
		if (dku(_Mid, _First))
		{
			eam(_Mid, _First);
		}
		if (dku(_Last, _Mid))
		{
			eam(_Last, _Mid);
			if (dku(_Mid, _First))
			{
				eam(_Mid, _First);
			}
		}
	}

	internal unsafe static void ebi(std.NativeBlock8A* _First, std.NativeBlock8A* _Last, std.gu _Pred)
	{
		edd(_First, _Last, _Pred, 0L);
	}

	/// <summary>
	/// Ascending counterpart of dzp: 3, 2, 1 becomes 2, 3, 1, then 2, 1, 3, then 1, 2, 3 through
	/// the same three steps with the comparisons reversed.
	/// </summary>
	internal unsafe static void ebl(int* _First, int* _Mid, int* _Last, std.gu _Pred)
	{
		int num = *_Mid;
		int num2 = *_First;
		if (num < num2)
		{
			*_Mid = num2;
			*_First = num;
		}
		int num3 = *_Last;
		if (num3 < *_Mid)
		{
			num = num3;
			*_Last = *_Mid;
			*_Mid = num;
			num2 = *_First;
			if (num < num2)
			{
				*_Mid = num2;
				*_First = num;
			}
		}
	}

	/// <summary>
	/// Allocates 80 bytes and constructs a head node in them with ecm. If ecm throws, the raw block
	/// is freed and the exception rethrown; a null allocation is passed to dwa as null. ecx does
	/// the same and hands the node to dyq instead.
	/// </summary>
	internal unsafe static void ebz(std.ow* _This)
	{
		std.pd* result = (std.pd*)@new(80L);
		std.pd* num;
		try
		{
			if (result == null)
			{
				num = null;
			}
			else
			{
				num = ecm(result, std._Node_type.head, default(std._Node_flags));
			}
		}
		catch
		{
			delete((void*)result);
			throw;
		}
		dwa(_This, (std._Node_base*)num);
	}

	/// <summary>
	/// Same pattern with a 48-byte node built by ecl; eda repeats it for dyq.
	/// </summary>
	internal unsafe static void ecc(std.ow* _This)
	{
		std.po* result = (std.po*)@new(48L);
		std.po* num;
		try
		{
			if (result == null)
			{
				num = null;
			}
			else
			{
				num = ecl(result, default(std._Node_flags));
			}
		}
		catch
		{
			delete((void*)result);
			throw;
		}
		dwa(_This, (std._Node_base*)num);
	}

	internal unsafe static std.nr._Grp_t* ech(std.nr._Grp_t* _First, std.nr._Grp_t* _Last, std.nr._Grp_t* _Dest, std.ok* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return edu(_First, _Last, _Dest, _Al, ptrTag);
	}

	internal unsafe static std.ns._Grp_t* eci(std.ns._Grp_t* _First, std.ns._Grp_t* _Last, std.ns._Grp_t* _Dest, std.oo* _Al)
	{
		std._Nonscalar_ptr_iterator_tag ptrTag = default(std._Nonscalar_ptr_iterator_tag);
		return edv(_First, _Last, _Dest, _Al, ptrTag);
	}

	internal unsafe static void ecx(std.pj* _This)
	{
		std.pd* result = (std.pd*)@new(80L);
		std.pd* num;
		try
		{
			if (result == null)
			{
				num = null;
			}
			else
			{
				num = ecm(result, std._Node_type.head, default(std._Node_flags));
			}
		}
		catch
		{
			delete((void*)result);
			throw;
		}
		dyq(_This, (std._Node_base*)num);
	}

	internal unsafe static void eda(std.pj* _This)
	{
		std.po* result = (std.po*)@new(48L);
		std.po* num;
		try
		{
			if (result == null)
			{
				num = null;
			}
			else
			{
				num = ecl(result, default(std._Node_flags));
			}
		}
		catch
		{
			delete((void*)result);
			throw;
		}
		dyq(_This, (std._Node_base*)num);
	}

	/// <summary>
	/// Each of these overloads adds a default forward_iterator_tag only to choose the tagged
	/// overload; the tag holds no data.
	/// </summary>
	internal unsafe static void edb(std.NativeBlock24P* _This, std.v _First, std.v _Last)
	{
		std.forward_iterator_tag forwardIteratorTag = default(std.forward_iterator_tag);
		edb(_This, _First, _Last, forwardIteratorTag);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool eer(std.hk* _This, [MarshalAs(UnmanagedType.U2)] char _E1, [MarshalAs(UnmanagedType.U2)] char _E2)
	{
		std.jy* traits = (std.jy*)(*(long*)_This);
		char first = fak(dsz(traits), _E1);
		traits = (std.jy*)(*(long*)_This);
		return first == fak(dsz(traits), _E2);
	}

	internal unsafe static void efg(std.NativeBlock24P* _This, char* _First, char* _Last)
	{
		std.forward_iterator_tag forwardIteratorTag = default(std.forward_iterator_tag);
		efg(_This, _First, _Last, forwardIteratorTag);
	}

	internal unsafe static void efh(std.NativeBlock24P* _This, char* _First, char* _Last)
	{
		std.forward_iterator_tag forwardIteratorTag = default(std.forward_iterator_tag);
		efh(_This, _First, _Last, forwardIteratorTag);
	}

	internal unsafe static void efi(std.NativeBlock24P* _This, std.u _First, std.u _Last)
	{
		std.forward_iterator_tag forwardIteratorTag = default(std.forward_iterator_tag);
		efi(_This, _First, _Last, forwardIteratorTag);
	}

	/// <summary>
	/// Returns the digit value of ch in the given base, or -1. For base 8, ch + 65488 wraps in 16
	/// bits to ch - 48, so only '0' to '7' pass, and '8' and '9' give -1. Any other base accepts
	/// '0' to '9'. For base 16, the same wrap turns ch + 65439 into ch - 97 and ch + 65471 into ch
	/// - 65, accepting 'a' to 'f' and 'A' to 'F'; 'c' (99) gives 99 - 87 = 12.
	/// </summary>
	internal unsafe static int efo(std.NativeBlock24A* UnusedNativeParameter0, [MarshalAs(UnmanagedType.U2)] char ch, int @base)
	{
		if (@base == 8)
		{
			if ((ushort)(ch + 65488) <= 7)
			{
				return ch - 48;
			}
			return -1;
		}
		if (48 <= ch && ch <= 57)
		{
			return ch - 48;
		}
		if (@base == 16)
		{
			if ((ushort)(ch + 65439) <= 5)
			{
				return ch - 87;
			}
			if ((ushort)(ch + 65471) <= 5)
			{
				return ch - 55;
			}
		}
		return -1;
	}

	/// <summary>
	/// egx returns the error code of _localtime64_s unchanged, and egz below returns the result of
	/// _time64.
	/// </summary>
	internal unsafe static int egx(tm* _Tm, long* _Time)
	{
		return _localtime64_s(_Tm, _Time);
	}

	internal unsafe static std.r* egy(std.r* _This, sbyte* _Parg, std._Container_base0* _Pstring)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	/// <summary>
	/// Assignment with a self-assignment check: otherwise the target goes through ckf and then
	/// receives _Right through eiu. ckm and fuh follow the same pattern with cki and eil.
	/// </summary>
	internal unsafe static std.aw* cxi(std.aw* _This, std.aw* _Right)
	{
		if (_This != _Right)
		{
			ckf(_This, true, 0uL);
			eiu(_This, _Right);
		}
		return _This;
	}

	internal unsafe static long egz(long* _Time)
	{
		return _time64(_Time);
	}

	internal unsafe static void eha(std._Iterator_base12* _This)
	{
	}

	internal unsafe static std.ba* ckm(std.ba* _This, std.ba* _Right)
	{
		if (_This != _Right)
		{
			cki(_This, true, 0uL);
			eil(_This, _Right);
		}
		return _This;
	}

	internal unsafe static std.ba* cxm(std.ba* _This, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return dgw(_This, 1uL, _Ch);
	}

	/// <summary>
	/// Passes offset 0 and count ulong.MaxValue so that the whole of _Right is used; the std.ba
	/// overload of cxm does the same through dgw.
	/// </summary>
	internal unsafe static std.ba* cxl(std.ba* _This, std.ba* _Right)
	{
		if (_This != _Right)
		{
			ckm(_This, _Right, 0uL, ulong.MaxValue);
		}
		return _This;
	}

	internal unsafe static std.ba* fuh(std.ba* _This, std.ba* _Right)
	{
		if (_This != _Right)
		{
			cki(_This, true, 0uL);
			eil(_This, _Right);
		}
		return _This;
	}

	/// <summary>
	/// vswprintf_s is told the destination holds 1024 wide characters, so _Dest must point to at
	/// least that much space.
	/// </summary>
	internal unsafe static int eik(d.bp* _Dest, char* _Format, sbyte* _Args)
	{
		return vswprintf_s((char*)_Dest, 1024uL, _Format, _Args);
	}

	internal unsafe static std.ba* cxm(std.ba* _This, std.ba* _Right)
	{
		return dgw(_This, _Right, 0uL, ulong.MaxValue);
	}

	internal unsafe static std.u* eip(std.u* _This, char* _Parg, std._Container_base0* _Pstring)
	{
		*(long*)_This = (long)_Parg;
		return _This;
	}

	/// <summary>
	/// Calls fcg with 2048 and 3584 and returns the same stream object so calls can be chained.
	/// </summary>
	internal unsafe static std.ios_base* eis(std.ios_base* _Iosbase)
	{
		fcg(_Iosbase, 2048, 3584);
		return _Iosbase;
	}

	internal unsafe static void eit(int* _Left, int* _Right)
	{
		int num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	internal unsafe static void eiv()
	{
		_atexit_m((delegate*<void>)(&eiw));
	}

	internal unsafe static void eqs()
	{
		_atexit_m((delegate*<void>)(&eqt));
	}

	internal unsafe static void equ()
	{
		_atexit_m((delegate*<void>)(&eqv));
	}

	internal unsafe static void eqw()
	{
		_atexit_m((delegate*<void>)(&eqx));
	}

	internal unsafe static void eqy()
	{
		_atexit_m((delegate*<void>)(&eqz));
	}

	internal unsafe static void ety()
	{
		_atexit_m((delegate*<void>)(&etz));
	}

	/// <summary>
	/// Reads a whole file as text lines, with the encoding detected by ReadJEnc from the raw bytes.
	/// Each message is appended to ret_mes after a line break and sets IS_ERROR_DISPLAYED; in
	/// server mode no message box appears. An empty file yields one empty string, a file whose text
	/// starts with "(error)" is deleted and yields an empty array, and any exception yields one
	/// empty string.
	/// </summary>
	internal unsafe static string[] SetRowData(string fn, ref string ret_mes, ref bool IS_ERROR_DISPLAYED)
	{
		string text = null;
		string joined = "";
		string[] result;
		try
		{
			byte[] bytes = File.ReadAllBytes(fn);
			// GetEncoding returns the decoded text through text, or leaves it null when the bytes
			// give no text; the else branch treats that case as an empty file.
			CharCode charCode = Hnx8.ReadJEnc.ReadJEnc.JP.GetEncoding(bytes, bytes.Length, out text);
			if (text != null)
			{
				// Runs only when a carriage return is present: every CR becomes LF, then each
				// doubled LF is collapsed. So "a\r\nb" becomes "a\n\nb" and then "a\nb",
				// "a\r\n\r\nb" becomes "a\n\nb" and keeps its blank line, and a lone CR also ends
				// a line.
				if (text.IndexOf("\r") >= 0)
				{
					text = text.Replace("\r", "\n");
					text = text.Replace("\n\n", "\n");
				}
			}
			else
			{
				text = "";
				int separatorIndex = fn.LastIndexOfAny(new char[] { '\\', '/' });
				string fileName = fn.Substring(separatorIndex + 1);
				// An empty default.jpl is accepted silently; any other empty file adds a message
				// that names the file.
				if (fileName != "default.jpl")
				{
					ret_mes = ret_mes + "\r\n" + fileName + " : (ファイルエラー) このファイルには何も書かれていないため読み込まれませんでした（リスト読み込み時，エラーコード:22105）";
					IS_ERROR_DISPLAYED = true;
				}
			}
			// A file whose text begins with "(error)" is removed from disk through remove, using
			// an ANSI copy of the path that is freed right after the call. Its text is then
			// appended to ret_mes and shown, and an empty array is returned.
			if (7 <= text.Length && text.Substring(0, 7) == "(error)")
			{
				IntPtr ansiPath = Marshal.StringToHGlobalAnsi(fn);
				@remove((sbyte*)ansiPath.ToPointer());
				Marshal.FreeHGlobal(ansiPath);
				string message = ret_mes + "\r\n" + text;
				ret_mes = message;
				if (!SSN_SERVER_MODE_ON_IS)
				{
					MessageBox.Show(message);
				}
				IS_ERROR_DISPLAYED = true;
				return new string[0];
			}
			string[] lines = text.Split(new char[1] { '\n' });
			// A final empty piece, left by a trailing newline, is dropped before rejoining, so
			// "a\nb\n" gives "a" and "b" rather than three items. Only one trailing newline is
			// removed this way: "a\nb\n\n" still ends with one empty item.
			int count = (lines[lines.Length - 1] == "") ? (lines.Length - 1) : lines.Length;
			for (int i = 0; i < count; i++)
			{
				if (i != count - 1)
				{
					joined = joined + lines[i] + "\n";
				}
				else
				{
					joined += lines[i];
				}
			}
			// Because the rejoined text is split again, empty text gives an array holding one
			// empty string, never an empty array.
			result = joined.Split(new char[1] { '\n' });
		}
		catch (Exception ex)
		{
			if (!SSN_SERVER_MODE_ON_IS)
			{
				MessageBox.Show("SetRowData\n" + ex.Message);
			}
			// On failure ret_mes and IS_ERROR_DISPLAYED are left unchanged, so the message box,
			// when shown, is the only report of the error.
			text = "";
			result = text.Split(new char[1] { '\n' });
		}
		return result;
	}

	/// <summary>
	/// When SSN_VariableForDisplay_IS is off, the input is returned unchanged. Otherwise six fixed
	/// bracketed words become the tokens $H, $U, $W, $X, $Y and $Z, and any other 『...』 pair
	/// becomes ${...}; for example, 『abc』 becomes ${abc}.
	/// </summary>
	internal static string ReSetVariableForDisplay(string str)
	{
		// result starts as null, so with the flag on an empty input returns null rather than an
		// empty string.
		string result = null;
		if (!SSN_VariableForDisplay_IS)
		{
			return str;
		}
		int state = 0;
		str = str.Replace("『どのように』", "$H");
		str = str.Replace("『だれが』", "$U");
		str = str.Replace("『いつ』", "$W");
		str = str.Replace("『なに』", "$X");
		str = str.Replace("『どこ』", "$Y");
		str = str.Replace("『なぜ』", "$Z");
		// state is 1 between an opening bracket and its closing bracket. An opening bracket inside
		// a pair, or a closing one outside a pair, is copied as is, and an unclosed pair leaves ${
		// with no closing brace.
		for (int i = 0; i < str.Length; i++)
		{
			if (state == 1 && str[i] == '』')
			{
				state = 0;
				result += "}";
			}
			else if (state == 0 && str[i] == '『')
			{
				state = 1;
				result += "${";
			}
			else
			{
				result += str[i];
			}
		}
		return result;
	}

	/// <summary>
	/// Classifies the character right after position j0 as a separator code, treating each ASCII
	/// symbol and its full-width form alike; 0 means no separator. size0 is taken as the text
	/// length, so it must not exceed text0.Length, and with no character after j0 the result is 0.
	/// </summary>
	internal static int Check_Separator(string text0, int j0, int size0)
	{
		bool isPlus = false;
		bool isEqual = false;
		bool followedBySpace = false;
		if (j0 >= size0 - 1)
		{
			return 0;
		}
		// followedBySpace matters only for '%': the result is 31 when an ASCII or ideographic
		// space comes two places after j0, and 32 otherwise.
		if (j0 < size0 - 2 && (text0[j0 + 2] == ' ' || text0[j0 + 2] == '\u3000'))
		{
			followedBySpace = true;
		}
		char c = text0[j0 + 1];
		switch (c)
		{
		case '!':
		case '！':
			return 9;
		case '#':
		case '＃':
			return 6;
		case '%':
		case '％':
			return followedBySpace ? 31 : 32;
		case '&':
		case '＆':
			return 5;
		case '+':
		case '＋':
			isPlus = true;
			break;
		case '-':
		// All of these dash and long-vowel forms count as the same separator as '-'.
		case '－':
		case '\u2010':
		case '\u2011':
		case '\u2013':
		case '\u2014':
		case '\u2015':
		case '\u2212':
		case '\u30FC':
		case '\uFF70':
			return 1;
		case ':':
		case '：':
			return 3;
		case '<':
		case '＜':
			return 40;
		case '=':
		case '＝':
			isEqual = true;
			break;
		case '>':
		case '＞':
			return 2;
		case '@':
		case '＠':
			return 7;
		case '|':
		case '｜':
			return 8;
		case '~':
		case '～':
			return 30;
		default:
			return 0;
		}
		// '+' and '=' depend on the character after them. A digit from 2 to 9, ASCII or
		// full-width, adds its value to 10 or 20, so "=3" gives 23 and "+５" gives 15. Without such
		// a digit, '=' gives 4 and '+' gives 10, so "+1" gives 10. If '+' or '=' is the last
		// character, the result is 0.
		if (j0 < size0 - 2)
		{
			char next = text0[j0 + 2];
			int digit = -1;
			if (next >= '2' && next <= '9')
			{
				digit = next - '0';
			}
			else if (next >= '２' && next <= '９')
			{
				digit = next - '０';
			}
			if (digit >= 0)
			{
				return (isEqual ? 20 : 10) + digit;
			}
			if (isEqual)
			{
				return 4;
			}
			if (isPlus)
			{
				return 10;
			}
		}
		return 0;
	}

	/// <summary>
	/// Builds the bracketed label for the current SSN_NUM_LICENSE_AUTHENTICATED code; codes not
	/// listed get the catch-all label. Code 1 also embeds the third character of id, so id must
	/// have at least three characters or Substring throws.
	/// </summary>
	internal static string LICENSE_AUTHENTICATED_TEXT(string id)
	{
		switch (SSN_NUM_LICENSE_AUTHENTICATED)
		{
		case 1:
			return "(IDタイプA" + id.Substring(2, 1) + ")";
		case 10:
			return "(IDタイプC1)";
		case 11:
			return "(IDタイプC2)";
		case 12:
			return "(IDタイプC3)";
		case 20:
			return "(IDタイプB0)";
		case 21:
			return "(IDタイプB1)";
		case 22:
			return "(IDタイプB2)";
		case 23:
			return "(IDタイプB3)";
		case 24:
			return "(IDタイプB4)";
		case 25:
			return "(IDタイプB5)";
		case 59:
			return "(IDタイプF)";
		case 79:
			return "(IDタイプG)";
		case 89:
			return "(IDタイプE)";
		case 99:
			return "(IDタイプD)";
		default:
			return "(その他)";
		}
	}

	/// <summary>
	/// True only when every character is U+FEFF; an empty string is also true, because the loop
	/// never finds another character.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNullAllBom(string text)
	{
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] != '\uFEFF')
			{
				return false;
			}
		}
		return true;
	}

	internal static int mymin_SSN_TEMP_LIST_MAXLINE_NUM(int a)
	{
		return a;
	}

	internal unsafe static int ewv(std.rv* _This, int _Mode)
	{
		int num = ((_Mode & 1) != 0) ? 0 : 4;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 0x10;
		}
		return num;
	}

	/// <summary>
	/// True for a reason of uint.MaxValue and for any value other than 0 and 1; only 0 and 1 give
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainActive()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	internal static void ThrowModuleLoadHandlerException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True in either of two cases: exk holds and shutdown is not in progress, or exl holds, cge is
	/// false and native startup is still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShouldRunStartupCleanup()
	{
		return (exk() && !isShutdownInProgress) || (exl() && !cge && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsCgdSet()
	{
		return cgd;
	}

	/// <summary>
	/// Turns OnModuleUnload into a no-op until unloadEnabled is set again.
	/// </summary>
	internal static void ResetCfz()
	{
		unloadEnabled = 0;
	}

	/// <summary>
	/// Lets the next OnModuleUnload call run its body again.
	/// </summary>
	internal static void ResetCfx()
	{
		exitGuard = 0;
	}

	internal static void ResetCfo()
	{
		isStartupFlagSet = false;
	}

	/// <summary>
	/// Each of these four methods resets one progress field to NotStarted; no other method in this
	/// class changes those fields.
	/// </summary>
	internal static void ResetProgressStateA()
	{
		ProgressStateA = Progress.State.NotStarted;
	}

	internal static void ResetProgressStateC()
	{
		progressStateC = Progress.State.NotStarted;
	}

	internal static void ResetProgressStateD()
	{
		progressStateD = Progress.State.NotStarted;
	}

	internal static void ResetProgressStateB()
	{
		progressStateB = Progress.State.NotStarted;
	}

	/// <summary>
	/// Stores the stage message in the handle slot before calling exo, so any later
	/// GetGcHandleTarget on this slot returns this text.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void HandleAppDomainInitFailure(LanguageSupport* languageSupport)
	{
		SetGcHandleTarget((sc*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		exo();
	}

	/// <summary>
	/// Same message-first pattern: if registration throws, whoever reads the slot sees the
	/// registration-stage text. OnModuleUnload is the handler that gets registered.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* languageSupport)
	{
		SetGcHandleTarget((sc*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(OnModuleUnload));
	}

	[SecurityCritical]
	internal static void InvokeAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callback and clears isShutdownInProgress. Only when hasCexitRun is set does it
	/// call _cexit, put native startup back to uninitialized and clear that flag; cge is cleared in
	/// either case, and 0 is returned.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int OnExitCallback(void* cookie)
	{
		_exit_callback();
		isShutdownInProgress = false;
		if (hasCexitRun)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			hasCexitRun = false;
		}
		cge = false;
		return 0;
	}

	/// <summary>
	/// Does its work only while unloadEnabled is nonzero, and only for the first caller to set
	/// exitGuard, until ResetCfx clears it. It decrements the shared load count cgf, always runs
	/// the app exit callback, and calls eyf only when this was the last counted load. isLast is
	/// fixed before the callback runs.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	internal static void OnModuleUnload(object source, EventArgs arguments)
	{
		if (unloadEnabled != 0 && Interlocked.Exchange(ref exitGuard, 1) == 0)
		{
			bool isLast = Interlocked.Decrement(ref cgf) == 0;
			InvokeAppExitCallback();
			if (isLast)
			{
				eyf();
			}
		}
	}

	/// <summary>
	/// Undoes one load count after a failed load, running the exit callback and eyf just as
	/// OnModuleUnload does, but without the unloadEnabled and exitGuard checks. If this cleanup
	/// throws, the original exception and the new one are wrapped together and thrown.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[SecurityCritical]
	internal unsafe static void HandleUnloadFailure(LanguageSupport* languageSupport, Exception innerException)
	{
		try
		{
			bool isLast = Interlocked.Decrement(ref cgf) == 0;
			InvokeAppExitCallback();
			if (isLast)
			{
				eyf();
			}
		}
		catch (Exception ex)
		{
			ThrowModuleLoadHandlerException(innerException, ex);
		}
	}

	/// <summary>
	/// Allocates the GC handle in the first 8 bytes of languageSupport; this must happen before any
	/// SetGcHandleTarget or GetGcHandleTarget call on it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocSyncHandle(LanguageSupport* languageSupport)
	{
		AllocGcHandle((sc*)languageSupport);
		return languageSupport;
	}

	/// <summary>
	/// Frees that handle and zeroes the slot, so the slot must be allocated again before a message
	/// can be set in it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void FreeSyncHandle(LanguageSupport* languageSupport)
	{
		FreeGcHandle((sc*)languageSupport);
	}

	/// <summary>
	/// Sets the first-stage message, counts the load and runs eyc. The increment sits in the
	/// finally of an empty try inside a constrained region, so the increment and setting registered
	/// cannot be separated by a thread abort. On failure the count is undone only if it was taken,
	/// and then a ModuleLoadException with the latest stage message and the cause is thrown. If
	/// undoing fails, HandleUnloadFailure throws first with both exceptions.
	/// </summary>
	[ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void LoadNativeModule(LanguageSupport* languageSupport)
	{
		bool registered = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetGcHandleTarget((sc*)languageSupport, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref cgf);
				registered = true;
			}
			eyc(languageSupport);
		}
		catch (Exception ex)
		{
			if (registered)
			{
				HandleUnloadFailure(languageSupport, ex);
			}
			ThrowModuleLoadException(GetGcHandleTarget((sc*)languageSupport), ex);
		}
	}

	/// <summary>
	/// Allocates a normal GC handle with no target and writes its raw value into the slot's first 8
	/// bytes; the same slot is returned so calls can be chained.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static sc* AllocGcHandle(sc* handleSlot)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handleSlot = (long)intPtr.ToPointer();
		return handleSlot;
	}

	/// <summary>
	/// The slot must hold a live handle: converting a zero value back to a GCHandle throws
	/// InvalidOperationException, so a second free of the same slot fails.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(sc* handleSlot)
	{
		IntPtr intPtr = new IntPtr(*(long*)handleSlot);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)handleSlot = default(long);
	}

	/// <summary>
	/// Replaces the handle's target with the message string; the handle stays allocated and only
	/// the text changes.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static sc* SetGcHandleTarget(sc* handleSlot, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)handleSlot);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return handleSlot;
	}

	/// <summary>
	/// Casts the target to string, so the result is null when no message has been set, and
	/// InvalidCastException is thrown if the target is some other object.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetGcHandleTarget(sc* handleSlot)
	{
		IntPtr intPtr = new IntPtr(*(long*)handleSlot);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Returns the cookie as a boxed GCHandle, or null when no cookie is stored.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetGcHandleCookieValue()
	{
		if (gcHandleCookie == null)
		{
			return null;
		}
		IntPtr intPtr = new IntPtr(gcHandleCookie);
		return GCHandle.FromIntPtr(intPtr);
	}

	/// <summary>
	/// Clears the stored cookie before passing value to eys, so the field does not keep the
	/// previous value while eys runs.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetGcHandleCookieValue(object value)
	{
		gcHandleCookie = null;
		eys(value);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasGcHandleCookie()
	{
		return eyt() != null;
	}

	/// <summary>
	/// When no cookie exists yet, a new lock object becomes the cookie and the count restarts at 0,
	/// so that first call leaves the count at 1; later calls only increment.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void IncrementStartupRef()
	{
		if (!HasGcHandleCookie())
		{
			SetGcHandleCookieValue(new object());
			startupRefCount = 0;
		}
		startupRefCount = startupRefCount + 1;
	}

	/// <summary>
	/// Every decrement must match an earlier IncrementStartupRef; when the count reaches 0, eyu is
	/// called.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementStartupRef()
	{
		startupRefCount = startupRefCount - 1;
		if (startupRefCount == 0)
		{
			eyu();
		}
	}

	/// <summary>
	/// Monitor.Enter and Monitor.Exit act on the object eyt returns, so both calls must see the
	/// same cookie. Exit must run on the thread that entered, or Monitor throws
	/// SynchronizationLockException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterStartupLock()
	{
		Monitor.Enter(eyt());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitStartupLock()
	{
		Monitor.Exit(eyt());
	}

	/// <summary>
	/// Takes the lock only when a cookie exists and reports whether it did; TryExitStartupLock
	/// mirrors this for the release.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterStartupLock()
	{
		bool result = false;
		if (HasGcHandleCookie())
		{
			EnterStartupLock();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitStartupLock()
	{
		bool result = false;
		if (HasGcHandleCookie())
		{
			ExitStartupLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a reference and then reports whether a cookie is present; _initatexit_m and
	/// _initatexit_app_domain skip exit-list setup on false.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureStartupRef()
	{
		IncrementStartupRef();
		return HasGcHandleCookie();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseStartupRef()
	{
		DecrementStartupRef();
	}

	/// <summary>
	/// Sets up the exit list: 256 bytes from the unmanaged heap hold 32 function pointers of 8
	/// bytes each, so cgp is 32. The block's address is stored encoded in both cgq and cgr, and the
	/// equal values mark the list as empty. AllocHGlobal does not zero the block. Returns 1 on
	/// success and 0 when no cookie is present.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int num = 0;
		if (EnsureStartupRef())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			cgq = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			cgr = cgq;
			cgp = 32uL;
			num = 1;
		}
		return num;
	}

	/// <summary>
	/// Same setup for the app-domain list, except that it returns 1 even when EnsureStartupRef is
	/// false and the list was not set up.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		if (EnsureStartupRef())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Walks the list that starts at cgw, where each node's first 8 bytes point to the next node.
	/// The next pointer is read before the node goes through eze and delete, because the node
	/// cannot be read once it is freed, and cgw ends as null.
	/// </summary>
	internal unsafe static void FreeFacetRegistry(std._Fac_tidy_reg_t* registry)
	{
		while (cgw != null)
		{
			std._Fac_node* node = cgw;
			cgw = (std._Fac_node*)(*(long*)cgw);
			eze(node);
			delete((void*)node);
		}
	}

	internal unsafe static void ezg()
	{
		_atexit_m((delegate*<void>)(&ezh));
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the given value as a metadata token of this module, resolves it to a runtime method
	/// handle and returns that method's entry point. The token must belong to the module that holds
	/// ThisModule, and only the low 32 bits of the value are used.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
