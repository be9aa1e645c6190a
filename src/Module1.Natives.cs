// The native C++ runtime and library helpers that Module1 calls and does not declare, in the style
// Module1 uses for its other natives. No job reaches them.
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// MethodImplOptions.Unmanaged marks the body as native code, so the extern needs no DllImport.
	/// PreserveSig hands back the raw int return as it is, with no conversion of a failure code
	/// into an exception. On .NET Framework, SuppressUnmanagedCodeSecurity skips the security stack
	/// walk on each call; on .NET Core and later it has no effect. The argument is a function
	/// pointer to a static parameterless method, so no delegate object is created and none has to
	/// be kept alive. The pointed-to method must stay valid for as long as the native side may call
	/// it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _atexit_m(delegate*<void> p0);

	/// <summary>
	/// cua through ezh, in the run that follows, take no arguments and return nothing. No
	/// marshaling happens for them, and a call can only change state held elsewhere.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cua();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cue();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cug();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cui();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cum();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cuq();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cus();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cuy();

	/// <summary>
	/// Like its neighbours, this is a plain entry with no arguments. The declarations are kept in
	/// name order, so a new one can go in by its name without changing any behaviour.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cvc();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cve();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cvg();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cwk();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cwm();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cwu();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cww();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cwy();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void cxc();

	/// <summary>
	/// This run uses letters outside the c-range of the names above, but the declaration form is
	/// the same: no arguments, no return value, the same two attributes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eiw();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eqt();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eqv();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eqx();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eqz();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void etz();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ezh();

	/// <summary>
	/// std.aw* is passed as a raw address, so the pointed-to struct must sit at a fixed address for
	/// the whole call (on the stack, in a fixed block, or in native memory). The bool argument has
	/// no MarshalAs, unlike the bool returns of djp, dku, exk and exl, which are pinned to one
	/// byte. ulong is always 64 bits wide, whatever the platform's word size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ckf(std.aw* p0, bool p1, ulong p2);

	/// <summary>
	/// cki has the same shape as ckf: a pointer, a bool and a 64-bit count. The only difference is
	/// that its pointer is std.ba* instead of std.aw*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void cki(std.ba* p0, bool p1, ulong p2);

	/// <summary>
	/// The std.ba* that comes back is an unmanaged address. The runtime tracks neither its lifetime
	/// nor its ownership, so the caller must know whether it points into one of the arguments or
	/// into new memory before keeping it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* ckm(std.ba* p0, std.ba* p1, ulong p2, ulong p3);

	/// <summary>
	/// A C# char is a 16-bit UTF-16 unit, so char* walks two bytes per element. A buffer taken from
	/// a managed string or array must stay pinned, for example with fixed, until the call returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int cxr(std.ba* p0, char* p1);

	/// <summary>
	/// From here, several natives take one pointer to a NativeBlock24 struct of a different letter
	/// each. Passing the wrong letter is a compile error, because each parameter is typed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dep(std.NativeBlock24E* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void deq(std.NativeBlock24D* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void det(std.NativeBlock24K* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfe(std.gh* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfo(std.hv* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dfx(std.NativeBlock24L* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dgc(std.NativeBlock24N* p0);

	/// <summary>
	/// dgd, dge and ftv share this exact signature: two std.jb* and no result. Only the name tells
	/// them apart, so swapping one for another would still compile.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dgd(std.jb* p0, std.jb* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dge(std.jb* p0, std.jb* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dgl(std.NativeBlock24J* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dgn(std.NativeBlock24F* p0);

	/// <summary>
	/// dgw is overloaded, and C# picks a version by argument types: this one takes (ba*, ulong,
	/// char), the next takes (ba*, ba*, ulong, ulong). U2 sends the char as a 16-bit unsigned
	/// value, the same width as C# char, so the value is not changed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* dgw(std.ba* p0, ulong p1, [MarshalAs(UnmanagedType.U2)] char p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* dgw(std.ba* p0, std.ba* p1, ulong p2, ulong p3);

	/// <summary>
	/// U1 reads the returned bool as a single byte. Without it, a bool return is treated as a
	/// four-byte value, and the extra bytes the native side never set would take part in the
	/// result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool djp(std.ba* p0, std.ba* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void djl(std.az* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool dku(std.ba* p0, std.ba* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dlz(std.NativeBlock24O* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dps(std.NativeBlock24G* p0);

	/// <summary>
	/// dsz takes one std.jy* and returns an unmanaged std.ay*, a different struct type from its
	/// argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ay* dsz(std.jy* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dth(std.NativeBlock24M* p0);

	/// <summary>
	/// The last argument is a struct passed by value, so the call gets a copy. Changes the native
	/// side makes to it never reach the caller's variable. The std.ks* goes in by address and can
	/// be written through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* dvr(std.ba* p0, std.ba* p1, std.ba* p2, std.ks* p3, std._Nonscalar_ptr_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* dvs(std.ba* p0, std.ba* p1, std.ba* p2, std.ks* p3, std._Nonscalar_ptr_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dwa(std.ow* p0, std._Node_base* p1);

	/// <summary>
	/// dwh takes the same first four arguments as dvr and dvs, plus one signed 64-bit long before
	/// the tag, so a count here can be negative.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ba* dwh(std.ba* p0, std.ba* p1, std.ba* p2, std.ks* p3, long p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dyq(std.pj* p0, std._Node_base* p1);

	/// <summary>
	/// The three std.hb arguments are copied by value. Only the first parameter is a pointer
	/// through which the native side can write back.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eag(std.hb* p0, std.hb p1, std.hb p2, std.hb p3, std._Nonscalar_ptr_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eam(std.ba* p0, std.ba* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eat(std.NativeBlock24P* p0);

	/// <summary>
	/// ecl and ecm return a pointer of the same type as their first argument. The flags, and for
	/// ecm the node type, are passed by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.po* ecl(std.po* p0, std._Node_flags p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.pd* ecm(std.pd* p0, std._Node_type p1, std._Node_flags p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void edb(std.NativeBlock24P* p0, std.v p1, std.v p2, std.forward_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void edd(std.NativeBlock8A* p0, std.NativeBlock8A* p1, std.gu p2, long p3);

	/// <summary>
	/// edu and edv have the same shape but use the nested _Grp_t types of std.nr and std.ns. They
	/// are not interchangeable, because the element, pointer and helper types all differ.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.nr._Grp_t* edu(std.nr._Grp_t* p0, std.nr._Grp_t* p1, std.nr._Grp_t* p2, std.ok* p3, std._Nonscalar_ptr_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.ns._Grp_t* edv(std.ns._Grp_t* p0, std.ns._Grp_t* p1, std.ns._Grp_t* p2, std.oo* p3, std._Nonscalar_ptr_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void efg(std.NativeBlock24P* p0, char* p1, char* p2, std.forward_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void efh(std.NativeBlock24P* p0, char* p1, char* p2, std.forward_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void efi(std.NativeBlock24P* p0, std.u p1, std.u p2, std.forward_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eil(std.ba* p0, std.ba* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eiu(std.aw* p0, std.aw* p1);

	/// <summary>
	/// exk and exl take no arguments and return a one-byte bool, read as described for djp.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool exk();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool exl();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void exo();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eyc(LanguageSupport* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eyf();

	/// <summary>
	/// eys and eyt are the only declarations here that pass a managed object reference instead of a
	/// pointer or a value type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eys(object p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern object eyt();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void eyu();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void eze(std._Fac_node* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ftv(std.jb* p0, std.jb* p1);

	/// <summary>
	/// _app_exit_callback and _exit_callback take and return nothing, so whatever they do rests on
	/// state kept outside their signatures.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	// C++ runtime start-up and shut-down state read by the native start-up helpers.
	internal static bool cgd;
	/// <summary>
	/// Like every static field of the class, this exists once per process and is shared by all
	/// callers. It starts as false.
	/// </summary>
	internal static bool cge;
	/// <summary>
	/// Starts at 0, as all static ints do until assigned.
	/// </summary>
	internal static int cgf;
	/// <summary>
	/// Unsigned 64-bit, so it cannot go below zero. Subtracting past 0 wraps around to a huge value
	/// unless the code is compiled as checked.
	/// </summary>
	internal static ulong cgp;
	/// <summary>
	/// A pointer to a slot of parameterless function pointers. Stepping it moves one function
	/// pointer at a time, and it is null until something assigns it.
	/// </summary>
	internal unsafe static delegate*<void>* cgq;
	/// <summary>
	/// Same type as cgq: a pointer to parameterless function pointers, null until assigned.
	/// </summary>
	internal unsafe static delegate*<void>* cgr;
	/// <summary>
	/// Its type matches the parameter of eze, so it can be passed to eze directly. It is null until
	/// assigned.
	/// </summary>
	internal unsafe static std._Fac_node* cgw;
	/// <summary>
	/// Starts false.
	/// </summary>
	internal static bool hasCexitRun;
	/// <summary>
	/// Starts false and is read the same way as hasCexitRun.
	/// </summary>
	internal static bool isShutdownInProgress;
	/// <summary>
	/// Starts at uint.MaxValue, not at the default zero, so before any assignment it holds all bits
	/// set.
	/// </summary>
	internal static uint __native_dllmain_reason = uint.MaxValue;
	/// <summary>
	/// Until assigned, it holds the enum's zero value.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;
}
