/*
 * Holds the static state of the Module1 partial class and declares the native functions it calls.
 * Every field carries FixedAddressValueType. The fields mix plain numbers and flags, native
 * pointers (C strings, stream and locale objects, a GameServer) and in-place values of the C++
 * runtime's type-information and throw-description structures, whose stable addresses native code
 * and the imports below can hold. The P/Invoke declarations bind the MSVCR80 C runtime, the
 * msvcm80 C++ support library, kernel32 and WSOCK32. Paired imports impose an order: WSAStartup
 * before any other socket call, InitializeCriticalSection before EnterCriticalSection, and each
 * _lock, LockitCtor, ActivateActCtx or allocation matched by its own release.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps a static field's storage at one address for the life of the
	/// application domain. A pointer taken to it, by native code or by an unsafe &amp;field,
	/// therefore stays valid across garbage collections. Like any static field, each one below
	/// starts as zero, null or false until code assigns it.
	/// </summary>
	[FixedAddressValueType]
	internal static int uz;

	[FixedAddressValueType]
	internal static double vc;

	[FixedAddressValueType]
	internal static b.Progress.State ve;

	[FixedAddressValueType]
	internal static double vg;

	[FixedAddressValueType]
	internal static bool vh;

	[FixedAddressValueType]
	internal static b.Progress.State vl;

	[FixedAddressValueType]
	internal static int vn;

	[FixedAddressValueType]
	internal static b.Progress.State vq;

	[FixedAddressValueType]
	internal static b.Progress.State vt;

	/// <summary>
	/// _s__CatchableType, _s__ThrowInfo and the _s__RTTI descriptor types recur through this list;
	/// they are the C++ runtime's type-information and throw-description structures. They are
	/// stored in place rather than by pointer, so their fixed addresses can be handed to native
	/// code, for example as the ThrowInfo argument of _CxxThrowException below.
	/// </summary>
	[FixedAddressValueType]
	internal static _s__CatchableType wa;

	[FixedAddressValueType]
	internal static u wb;

	[FixedAddressValueType]
	internal static a.w wd;

	[FixedAddressValueType]
	internal static z we;

	[FixedAddressValueType]
	internal static a.w wg;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator wh;

	[FixedAddressValueType]
	internal static _s__ThrowInfo wi;

	[FixedAddressValueType]
	internal static a.w wk;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 wm;

	[FixedAddressValueType]
	internal static uint wn;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor wo;

	[FixedAddressValueType]
	internal static u wq;

	[FixedAddressValueType]
	internal static ab ws;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 wt;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 wu;

	[FixedAddressValueType]
	internal static _s__CatchableType wy;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor wz;

	/// <summary>
	/// sbyte* fields are native C string pointers. A string is read up to its first zero byte, the
	/// way strlen below counts it. Each starts null and must be assigned before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static sbyte* xc;

	[FixedAddressValueType]
	internal static ac xe;

	[FixedAddressValueType]
	internal static ab xi;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor xj;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator xl;

	[FixedAddressValueType]
	internal static ad xo;

	/// <summary>
	/// Holds a std.bad_alloc by value. OperatorNew below reports an allocation failure by throwing
	/// bad_alloc through the C++ exception path, not by returning null.
	/// </summary>
	[FixedAddressValueType]
	internal static std.bad_alloc xr;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator xs;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor zj;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor zl;

	[FixedAddressValueType]
	internal static dk zn;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor zp;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator zr;

	/// <summary>
	/// Same pointer type that CoutFunc, ClogFunc and CerrFunc return. Stream objects reached this
	/// way belong to the runtime and are never freed here.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.ostream* zs;

	[FixedAddressValueType]
	internal static dk zu;

	[FixedAddressValueType]
	internal static dl zv;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 zw;

	[FixedAddressValueType]
	internal static dm zy;

	[FixedAddressValueType]
	internal static dk zz;

	[FixedAddressValueType]
	internal static u aab;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aad;

	[FixedAddressValueType]
	internal static _s__ThrowInfo aaf;

	[FixedAddressValueType]
	internal static dn aag;

	/// <summary>
	/// Same type that CtypeCharIdFunc and the other facet-id accessors return: the address of an id
	/// object the runtime keeps. These fields only point at it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.locale.LocaleId* aai;

	[FixedAddressValueType]
	internal static _s__ThrowInfo aal;

	[FixedAddressValueType]
	internal static dp aam;

	[FixedAddressValueType]
	internal static a.dq aao;

	[FixedAddressValueType]
	internal static a.dr aap;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aaq;

	[FixedAddressValueType]
	internal static dp aar;

	[FixedAddressValueType]
	internal static a.w aat;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aav;

	[FixedAddressValueType]
	internal static _s__CatchableType aaw;

	[FixedAddressValueType]
	internal static _s__ThrowInfo aay;

	[FixedAddressValueType]
	internal static ds aaz;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 abb;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 abc;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 abe;

	[FixedAddressValueType]
	internal static a.du abg;

	[FixedAddressValueType]
	internal static dv abi;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator abk;

	[FixedAddressValueType]
	internal static z abl;

	[FixedAddressValueType]
	internal static a.dw abn;

	[FixedAddressValueType]
	internal static dx abo;

	[FixedAddressValueType]
	internal static ac abp;

	[FixedAddressValueType]
	internal static a.w abr;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor abu;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 abw;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aby;

	[FixedAddressValueType]
	internal static dy abz;

	[FixedAddressValueType]
	internal static dn acb;

	[FixedAddressValueType]
	internal static dk acc;

	[FixedAddressValueType]
	internal static _s__ThrowInfo acd;

	[FixedAddressValueType]
	internal static a.aa ace;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ach;

	[FixedAddressValueType]
	internal static a.w acj;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 acl;

	[FixedAddressValueType]
	internal unsafe static std.locale.LocaleId* acn;

	[FixedAddressValueType]
	internal static dl acp;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor acq;

	[FixedAddressValueType]
	internal static ab acr;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator act;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator acv;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 acw;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor acx;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator acy;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 acz;

	[FixedAddressValueType]
	internal static ad ada;

	[FixedAddressValueType]
	internal static dz adc;

	[FixedAddressValueType]
	internal static ea ade;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator adg;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 adh;

	[FixedAddressValueType]
	internal static ab adi;

	[FixedAddressValueType]
	internal static a.aa adj;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor adk;

	[FixedAddressValueType]
	internal static dk adm;

	[FixedAddressValueType]
	internal static dn adn;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ado;

	[FixedAddressValueType]
	internal static dl adp;

	[FixedAddressValueType]
	internal static ad adr;

	[FixedAddressValueType]
	internal static ab ads;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor adt;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 adu;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 adv;

	[FixedAddressValueType]
	internal static eb adx;

	/// <summary>
	/// Wide-character stream pointer, the type WcoutFunc, WclogFunc and WcerrFunc return. It stays
	/// null until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.wostream* ady;

	[FixedAddressValueType]
	internal static dl aea;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aed;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aef;

	[FixedAddressValueType]
	internal static a.aa aeg;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aei;

	[FixedAddressValueType]
	internal static ad aek;

	[FixedAddressValueType]
	internal static dk aem;

	[FixedAddressValueType]
	internal static ab aen;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aep;

	[FixedAddressValueType]
	internal static ec aer;

	[FixedAddressValueType]
	internal static ab aes;

	[FixedAddressValueType]
	internal static a.w aeu;

	[FixedAddressValueType]
	internal static dn aex;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aez;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 afb;

	[FixedAddressValueType]
	internal static _s__CatchableType afc;

	[FixedAddressValueType]
	internal static dk afe;

	/// <summary>
	/// Wide input stream pointer, the type WcinFunc returns.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.wistream* afg;

	[FixedAddressValueType]
	internal static a.aa afi;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 afk;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 afm;

	[FixedAddressValueType]
	internal static a.ee afn;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator afo;

	[FixedAddressValueType]
	internal static a.ef afp;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 afr;

	[FixedAddressValueType]
	internal static dk afs;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator afu;

	[FixedAddressValueType]
	internal static u afw;

	[FixedAddressValueType]
	internal static a.w afy;

	[FixedAddressValueType]
	internal static u afz;

	/// <summary>
	/// int* matches the result of IosBaseIndexFunc, IosBaseInitCountFunc, LocaleIdCountFunc and
	/// BadOffFunc. Each of those returns the address of a runtime-owned int, so writing through
	/// such a pointer changes shared runtime state.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static int* aga;

	[FixedAddressValueType]
	internal static dk agc;

	[FixedAddressValueType]
	internal static a.dq agd;

	[FixedAddressValueType]
	internal static a.w agf;

	[FixedAddressValueType]
	internal static eg agh;

	[FixedAddressValueType]
	internal static _s__CatchableType agj;

	/// <summary>
	/// long* is a 64-bit integer pointer, the type FpzFunc returns.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static long* agl;

	[FixedAddressValueType]
	internal static a.ee agn;

	[FixedAddressValueType]
	internal static dk agp;

	/// <summary>
	/// facet* pointers are what FacetRegister below accepts.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.locale.facet* agq;

	/// <summary>
	/// bool* reads one byte, which matches the one-byte native bool that IosBaseSyncFunc points at.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static bool* ags;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor agu;

	[FixedAddressValueType]
	internal static a.ef agw;

	[FixedAddressValueType]
	internal static a.aa agy;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ahb;

	[FixedAddressValueType]
	internal static dm ahc;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ahe;

	[FixedAddressValueType]
	internal static dz ahh;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ahi;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ahk;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ahl;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ahn;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ahq;

	[FixedAddressValueType]
	internal static dy ahr;

	[FixedAddressValueType]
	internal static dn ahs;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aht;

	[FixedAddressValueType]
	internal static dx ahv;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ahw;

	[FixedAddressValueType]
	internal static a.aa ahx;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ahz;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aia;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aic;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aie;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aih;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aik;

	[FixedAddressValueType]
	internal static a.dw ail;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ain;

	/// <summary>
	/// Narrow input stream pointer, the type CinFunc returns.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.istream* aip;

	[FixedAddressValueType]
	internal static dk air;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ais;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aiu;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aiv;

	[FixedAddressValueType]
	internal static _s__CatchableType aix;

	[FixedAddressValueType]
	internal static dz aiz;

	[FixedAddressValueType]
	internal static z ajb;

	[FixedAddressValueType]
	internal static a.w ajc;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ajd;

	[FixedAddressValueType]
	internal unsafe static std.ostream* aje;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ajg;

	[FixedAddressValueType]
	internal static dn ajh;

	[FixedAddressValueType]
	internal static a.aa ajj;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ajk;

	[FixedAddressValueType]
	internal static dv ajl;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ajm;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ajn;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ajo;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ajq;

	[FixedAddressValueType]
	internal static ds ajr;

	[FixedAddressValueType]
	internal static a.w ajt;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ajv;

	[FixedAddressValueType]
	internal static dk ajw;

	[FixedAddressValueType]
	internal static ad ajx;

	[FixedAddressValueType]
	internal static dn ajy;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ajz;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor akb;

	[FixedAddressValueType]
	internal static eh akd;

	[FixedAddressValueType]
	internal static ac akf;

	[FixedAddressValueType]
	internal static ea akg;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor akh;

	[FixedAddressValueType]
	internal static a.aa akj;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator akl;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 akp;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator akr;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aks;

	[FixedAddressValueType]
	internal unsafe static sbyte* aku;

	[FixedAddressValueType]
	internal static ei akw;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor akx;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 akz;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ala;

	[FixedAddressValueType]
	internal static a.dq alb;

	[FixedAddressValueType]
	internal static dk alc;

	/// <summary>
	/// A double pointer, the type LocimpClocptrFunc returns. Reading through it once yields the
	/// current _Locimp*, and writing through it replaces that pointer for everything that reads the
	/// same slot.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static std.locale._Locimp** alf;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator alh;

	[FixedAddressValueType]
	internal unsafe static std.locale.LocaleId* alk;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 alm;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aln;

	[FixedAddressValueType]
	internal static a.w alp;

	[FixedAddressValueType]
	internal static a.ee alr;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor alx;

	[FixedAddressValueType]
	internal unsafe static int* alz;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator amb;

	[FixedAddressValueType]
	internal static dk amf;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator amg;

	[FixedAddressValueType]
	internal static dl ami;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 amk;

	[FixedAddressValueType]
	internal unsafe static std.locale.facet* amm;

	[FixedAddressValueType]
	internal static _s__CatchableType amo;

	[FixedAddressValueType]
	internal unsafe static std.locale.facet* amq;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator amt;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 amx;

	[FixedAddressValueType]
	internal static ab amy;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor amz;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator anc;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ane;

	[FixedAddressValueType]
	internal static ad ang;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor ani;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor anj;

	[FixedAddressValueType]
	internal static a.w anl;

	[FixedAddressValueType]
	internal unsafe static std.locale.LocaleId* anq;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator ans;

	[FixedAddressValueType]
	internal static a.aa anv;

	[FixedAddressValueType]
	internal static dp anw;

	[FixedAddressValueType]
	internal static a.ee any;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aod;

	[FixedAddressValueType]
	internal static _s__ThrowInfo aog;

	[FixedAddressValueType]
	internal static a.ee aoh;

	[FixedAddressValueType]
	internal unsafe static int* aoj;

	[FixedAddressValueType]
	internal static _s__ThrowInfo aol;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aom;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aon;

	[FixedAddressValueType]
	internal static dk aop;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aos;

	[FixedAddressValueType]
	internal static a.aa aou;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aow;

	[FixedAddressValueType]
	internal static a.w aox;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aoz;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor apj;

	[FixedAddressValueType]
	internal static ab apl;

	[FixedAddressValueType]
	internal static _s__CatchableType apo;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator apt;

	[FixedAddressValueType]
	internal static _s__CatchableType apv;

	[FixedAddressValueType]
	internal static eb aqc;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aqe;

	[FixedAddressValueType]
	internal static dm aqi;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aqk;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aql;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aqo;

	[FixedAddressValueType]
	internal static dk aqq;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor aqs;

	[FixedAddressValueType]
	internal static dp aqu;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 aqx;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator aqz;

	[FixedAddressValueType]
	internal static ds ara;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor arc;

	[FixedAddressValueType]
	internal static a.aa ard;

	[FixedAddressValueType]
	internal static a.aa arh;

	[FixedAddressValueType]
	internal static a.ee arj;

	[FixedAddressValueType]
	internal static a.w arm;

	/// <summary>
	/// Same type as the result of LocaleIdCountFunc. It is null until assigned, so any read through
	/// it must come after that assignment.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static int* LocaleIdCounter;

	[FixedAddressValueType]
	internal unsafe static std.ostream* arp;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 art;

	[FixedAddressValueType]
	internal static a.dr arx;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 ary;

	[FixedAddressValueType]
	internal unsafe static std.locale.LocaleId* asb;

	[FixedAddressValueType]
	internal static dv ash;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator asi;

	[FixedAddressValueType]
	internal static dy asl;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor asn;

	[FixedAddressValueType]
	internal unsafe static std.wostream* asp;

	[FixedAddressValueType]
	internal static a.aa ass;

	[FixedAddressValueType]
	internal static dz asu;

	[FixedAddressValueType]
	internal static ab asx;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor asz;

	[FixedAddressValueType]
	internal static dy atd;

	[FixedAddressValueType]
	internal static dk ate;

	[FixedAddressValueType]
	internal unsafe static std.wostream* auj;

	[FixedAddressValueType]
	internal static a.w avg;

	/// <summary>
	/// The three _app_domain fields are a uint count plus begin and end pointers into an array of
	/// parameterless native function pointers, each of type delegate*&lt;void&gt;.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Points at the first function-pointer slot of that array. It stays null until the array
	/// exists.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// The end pointer of the same array. The entries lie between the begin and end pointers, which
	/// must point into the same block.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	[FixedAddressValueType]
	internal unsafe static void* awi;

	[FixedAddressValueType]
	internal static int awj;

	[FixedAddressValueType]
	internal static ad awl;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator awn;

	[FixedAddressValueType]
	internal static a.aa awp;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor awq;

	[FixedAddressValueType]
	internal static em aws;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 awv;

	/// <summary>
	/// A __type_info_node held by value at a fixed address, so native code can keep its address as
	/// a starting point.
	/// </summary>
	[FixedAddressValueType]
	internal static __type_info_node __type_info_root_node;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor awy;

	[FixedAddressValueType]
	internal static ad axa;

	[FixedAddressValueType]
	internal static double axb;

	[FixedAddressValueType]
	internal static eq axd;

	[FixedAddressValueType]
	internal static a.aa axe;

	[FixedAddressValueType]
	internal static double axg;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator axh;

	[FixedAddressValueType]
	internal static int axj;

	[FixedAddressValueType]
	internal unsafe static sbyte* axm;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 axp;

	[FixedAddressValueType]
	internal static double axv;

	[FixedAddressValueType]
	internal static double axx;

	[FixedAddressValueType]
	internal static int axy;

	[FixedAddressValueType]
	internal unsafe static sbyte* aya;

	[FixedAddressValueType]
	internal static double ayi;

	[FixedAddressValueType]
	internal static bool ayk;

	[FixedAddressValueType]
	internal static double aym;

	[FixedAddressValueType]
	internal static int ayn;

	[FixedAddressValueType]
	internal unsafe static sbyte* ayp;

	[FixedAddressValueType]
	internal unsafe static sbyte* ays;

	[FixedAddressValueType]
	internal static float ayu;

	[FixedAddressValueType]
	internal static a.ft ayv;

	/// <summary>
	/// Unmanaged pointer to a GameServer. It is null until assigned, and the garbage collector
	/// neither tracks nor frees what it points at, so whoever allocates the object must release it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static GameServer* ServerInstance;

	[FixedAddressValueType]
	internal static bool ayx;

	[FixedAddressValueType]
	internal static ushort aza;

	[FixedAddressValueType]
	internal static uint azb;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor bev;

	[FixedAddressValueType]
	internal static ab bex;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 bez;

	/// <summary>
	/// InfinityValue, CopiedInfinityValue, PositiveInfinityValue and SavedInfinityValue are doubles
	/// that start at 0.0 like every static double. They hold any other value only after code stores
	/// one.
	/// </summary>
	[FixedAddressValueType]
	internal static double InfinityValue;

	[FixedAddressValueType]
	internal static ns bfb;

	[FixedAddressValueType]
	internal static ab bfd;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator bff;

	[FixedAddressValueType]
	internal static bool bfg;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor bfi;

	[FixedAddressValueType]
	internal static a.nw bfk;

	[FixedAddressValueType]
	internal static double CopiedInfinityValue;

	/// <summary>
	/// An int that starts at 0 until initialization code sets it.
	/// </summary>
	[FixedAddressValueType]
	internal static int DefaultPrecision;

	[FixedAddressValueType]
	internal unsafe static sbyte* bfp;

	[FixedAddressValueType]
	internal unsafe static sbyte* bfs;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 bfu;

	[FixedAddressValueType]
	internal static dl bfw;

	[FixedAddressValueType]
	internal unsafe static std.locale.facet* bfy;

	[FixedAddressValueType]
	internal static a.oh bgc;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator bgd;

	/// <summary>
	/// A LocaleId held by value rather than by pointer. Its address, unlike the LocaleId* fields
	/// above, is fixed by this field itself.
	/// </summary>
	[FixedAddressValueType]
	internal static std.locale.LocaleId bgf;

	[FixedAddressValueType]
	internal unsafe static std.locale.facet* bgh;

	[FixedAddressValueType]
	internal static std.locale.LocaleId bgl;

	[FixedAddressValueType]
	internal static double bgo;

	[FixedAddressValueType]
	internal static _s__RTTICompleteObjectLocator bgq;

	[FixedAddressValueType]
	internal static double bgs;

	[FixedAddressValueType]
	internal static ab bgt;

	[FixedAddressValueType]
	internal static int bgv;

	[FixedAddressValueType]
	internal unsafe static sbyte* bgx;

	[FixedAddressValueType]
	internal static _s__RTTIBaseClassDescriptor2 bha;

	[FixedAddressValueType]
	internal static a.aa bhc;

	[FixedAddressValueType]
	internal static _s__RTTIClassHierarchyDescriptor bhe;

	[FixedAddressValueType]
	internal static oq bhf;

	[FixedAddressValueType]
	internal static double bhi;

	[FixedAddressValueType]
	internal static double bhk;

	[FixedAddressValueType]
	internal static int bhl;

	[FixedAddressValueType]
	internal unsafe static sbyte* bhn;

	[FixedAddressValueType]
	internal static double bhq;

	[FixedAddressValueType]
	internal static double bhs;

	[FixedAddressValueType]
	internal static int bht;

	[FixedAddressValueType]
	internal unsafe static sbyte* bhv;

	[FixedAddressValueType]
	internal static bool big;

	[FixedAddressValueType]
	internal static int bii;

	[FixedAddressValueType]
	internal unsafe static sbyte* bik;

	[FixedAddressValueType]
	internal unsafe static sbyte* bim;

	[FixedAddressValueType]
	internal static int bit;

	[FixedAddressValueType]
	internal unsafe static sbyte* biv;

	[FixedAddressValueType]
	internal static double bix;

	[FixedAddressValueType]
	internal static double biz;

	[FixedAddressValueType]
	internal static int bja;

	[FixedAddressValueType]
	internal unsafe static sbyte* bjc;

	[FixedAddressValueType]
	internal static int bjf;

	/// <summary>
	/// LowerBound, UpperBound and MaxDistance each sit beside a Saved copy of the same type. All
	/// six start at 0.0, so before anything is assigned the lower and upper bounds are equal.
	/// </summary>
	[FixedAddressValueType]
	internal static double LowerBound;

	[FixedAddressValueType]
	internal static double SavedLowerBound;

	[FixedAddressValueType]
	internal static int DefaultCellCount;

	[FixedAddressValueType]
	internal static double UpperBound;

	[FixedAddressValueType]
	internal static double SavedUpperBound;

	[FixedAddressValueType]
	internal static double MaxDistance;

	[FixedAddressValueType]
	internal static double SavedMaxDistance;

	/// <summary>
	/// DefaultCapacity, DefaultCapacity2 and DefaultCapacity3 are separate ints, each 0 until
	/// assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static int DefaultCapacity;

	[FixedAddressValueType]
	internal unsafe static sbyte* bkd;

	/// <summary>
	/// BestDistance and LastBestDistance are doubles starting at 0.0. IsReady, just below, starts
	/// false.
	/// </summary>
	[FixedAddressValueType]
	internal static double BestDistance;

	[FixedAddressValueType]
	internal static bool IsReady;

	[FixedAddressValueType]
	internal static double LastBestDistance;

	[FixedAddressValueType]
	internal static int DefaultCapacity2;

	[FixedAddressValueType]
	internal unsafe static sbyte* bkn;

	[FixedAddressValueType]
	internal unsafe static sbyte* bkq;

	[FixedAddressValueType]
	internal static double PositiveInfinityValue;

	[FixedAddressValueType]
	internal static double SavedInfinityValue;

	/// <summary>
	/// Starts false. Under Winsock's rules each successful WSAStartup needs a matching WSACleanup,
	/// and no socket call may come before WSAStartup succeeds.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsWinsockStarted;

	[FixedAddressValueType]
	internal static int DefaultCapacity3;

	[FixedAddressValueType]
	internal unsafe static sbyte* bla;

	[FixedAddressValueType]
	internal unsafe static sbyte* blc;

	/// <summary>
	/// These eight imports, through LeaveCriticalSection, have SetLastError false and a
	/// ReliabilityContract promising success without corrupting state, so they may be called inside
	/// constrained execution regions such as a finally that must release a lock. Every other import
	/// sets SetLastError true and has no such contract. Returns the calling thread's C runtime data
	/// block.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_getptd")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern _tiddata* _getptd();

	/// <summary>
	/// _decode_pointer(_encode_pointer(p)) gives back p. An encoded value means nothing as a raw
	/// address, so it must be decoded before it is called or dereferenced.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encode_pointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern void* _encode_pointer(void* p0);

	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_decode_pointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern void* _decode_pointer(void* p0);

	/// <summary>
	/// Returns the encoded form of null. A slot holding encoded pointers is tested for emptiness
	/// against this value, not against zero.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encoded_null")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern void* _encoded_null();

	/// <summary>
	/// Releases the C runtime lock numbered _File. It must follow a _lock with the same number on
	/// the same thread, or threads waiting for that lock stay blocked.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_unlock")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern void _unlock(int _File);

	/// <summary>
	/// Acquires the C runtime lock numbered _File and waits until it is free. Every call needs a
	/// matching _unlock.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_lock")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern void _lock(int _File);

	/// <summary>
	/// Winapi equals StdCall on Windows. The section must already be set up by
	/// InitializeCriticalSection. A thread may enter it again while holding it, but it needs one
	/// LeaveCriticalSection per entry.
	/// </summary>
	[DllImport("kernel32.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Winapi, EntryPoint = "EnterCriticalSection")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

	[DllImport("kernel32.dll", SetLastError = false, ExactSpelling = false, CallingConvention = CallingConvention.Winapi, EntryPoint = "LeaveCriticalSection")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	unsafe public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

	/// <summary>
	/// Releases an activation context handle obtained from CreateActCtxW. It should come only after
	/// any activation with that handle has been deactivated.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "ReleaseActCtx")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void ReleaseActCtx(void* p0);

	/// <summary>
	/// The second argument must be the cookie that ActivateActCtx wrote. Activations are undone in
	/// reverse order on the thread that made them.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "DeactivateActCtx")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DeactivateActCtx(uint p0, uint p1);

	/// <summary>
	/// Returns elapsed ticks, or -1 if unavailable. CLOCKS_PER_SEC is 1000 in this runtime, so
	/// readings of 1000 and 2500 are 1.5 seconds apart.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "clock")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int clock();

	/// <summary>
	/// Activates context p0 on the calling thread and writes a cookie through p1; that cookie is
	/// what DeactivateActCtx needs.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "ActivateActCtx")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int ActivateActCtx(void* p0, uint* p1);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE, not null, on failure. Because SetLastError is true,
	/// Marshal.GetLastWin32Error gives the reason afterwards.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "CreateActCtxW")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* CreateActCtxW(tagACTCTXW* p0);

	/// <summary>
	/// A null name returns the handle of the process's executable. The handle is not
	/// reference-counted, so it is never freed.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetModuleHandleW")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern HINSTANCE__* GetModuleHandleW(char* p0);

	/// <summary>
	/// The two ThrowModuleLoadException overloads bind two different decorated C++ exports. The
	/// EntryPoint string, not the C# overload, decides which native function runs, so each string
	/// must match its parameter list exactly; ExactSpelling true stops any A or W suffix search.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowModuleLoadException(string p0);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void DoDllLanguageSupportValidation();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	/// <summary>
	/// The EventHandler is marshaled as a native callback. If the callee keeps it, the managed
	/// caller must keep the delegate reachable, because the runtime does not see native references
	/// to it.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	/// <summary>
	/// With SetLastError true the marshaler saves GetLastError after the call. C runtime failures
	/// report through errno instead, which _errno below exposes. With ExactSpelling false, the
	/// plain C name is looked up before an A-suffixed one. free(null) does nothing.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "free")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void free(void* p0);

	/// <summary>
	/// Raises a C++ exception whose object p0 is described by ThrowInfo p1, and does not return
	/// normally. A null pair rethrows the exception currently being handled.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "_CxxThrowException")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Calls the installed new handler with the requested size. A nonzero result means a handler
	/// ran and the allocation may be retried; zero means none is installed.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_callnewh")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _callnewh(uint p0);

	/// <summary>
	/// The size p1 counts the terminator, so "abc" needs at least 4. If the source does not fit,
	/// the runtime's invalid-parameter handler runs and the destination's first byte becomes zero.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcpy_s")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

	/// <summary>
	/// Counts bytes before the first zero and excludes the terminator: strlen("abc") is 3, so
	/// copies need one more byte.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strlen")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern uint strlen(sbyte* p0);

	/// <summary>
	/// Sizes in these imports are uint, and socket handles are uint, which matches the native
	/// widths only in a 32-bit process. Returns null when memory runs out; the block must be
	/// released with free, not OperatorDelete.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* malloc(uint p0);

	/// <summary>
	/// The global operator new: instead of returning null it calls the new handler and finally
	/// throws bad_alloc. Its memory goes back only through OperatorDelete.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "??2@YAPAXI@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* OperatorNew(uint p0);

	/// <summary>
	/// Releases memory from OperatorNew. Mixing it with malloc or free is undefined.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "??3@YAXPAX@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void OperatorDelete(void* p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "___lc_handle_func")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern uint* ___lc_handle_func();

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "___lc_codepage_func")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint ___lc_codepage_func();

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__pctype_func")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern ushort* __pctype_func();

	/// <summary>
	/// The argument must be -1 (EOF) or 0..255. A byte such as 0xE9 read as sbyte is -23 and must
	/// first become 233.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "isupper")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int isupper(int p0);

	/// <summary>
	/// Zeroes p0 × p1 bytes: calloc(10, 4) gives 40 zeroed bytes, or null on failure. The block is
	/// released with free.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "calloc")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* calloc(uint p0, uint p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__crtLCMapStringA")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int __crtLCMapStringA(localeinfo_struct* p0, uint p1, uint p2, sbyte* p3, int p4, sbyte* p5, int p6, int p7, int p8);

	/// <summary>
	/// Undefined when source and destination overlap; memmove below handles that case.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memcpy")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* memcpy(void* p0, void* p1, uint p2);

	/// <summary>
	/// Ends the process through the terminate handler and does not return.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?terminate@@YAXXZ")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__crtGetStringTypeW")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int __crtGetStringTypeW(localeinfo_struct* p0, uint p1, char* p2, int p3, ushort* p4, int p5, int p6);

	/// <summary>
	/// If count p3 exceeds destination size p1, the destination is cleared and a nonzero error is
	/// returned instead of copying.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memcpy_s")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invalid_parameter_noinfo")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// p3 carries conversion state between calls, so a multibyte sequence split across two buffers
	/// converts correctly only if the same state is passed both times. p4 is the _Cvtvec that
	/// _Getcvt supplies.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Mbrtowc@@YAHPA_WPBDIPAHPBU_Cvtvec@@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int _Mbrtowc(char* p0, sbyte* p1, uint p2, int* p3, _Cvtvec* p4);

	/// <summary>
	/// MarshalAs U2 passes the char as a two-byte UTF-16 unit matching native wchar_t. Under the
	/// default Ansi marshaling it would shrink to one byte.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Wcrtomb@@YAHPAD_WPAHPBU_Cvtvec@@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int _Wcrtomb(sbyte* p0, [MarshalAs(UnmanagedType.U2)] char p1, int* p2, _Cvtvec* p3);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Ios_base_dtor@ios_base@std@@CAXPAV12@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void IosBaseDtor(std.ios_base* p0);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Index_func@ios_base@std@@CAAAHXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int* IosBaseIndexFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Sync_func@ios_base@std@@CAAA_NXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern bool* IosBaseSyncFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Init_cnt_func@Init@ios_base@std@@CAAAHXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int* IosBaseInitCountFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_cnt_func@id@locale@std@@CAAAHXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int* LocaleIdCountFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Locimp_dtor@_Locimp@locale@std@@CAXPAV123@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void LocimpDtor(std.locale._Locimp* p0);

	/// <summary>
	/// Constructs a _Locimp into the memory at p0, copying from p1. Each construction must be
	/// matched by LocimpDtor before that memory is freed.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Locimp_ctor@_Locimp@locale@std@@CAXPAV123@ABV123@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void LocimpCtor(std.locale._Locimp* p0, std.locale._Locimp* p1);

	/// <summary>
	/// Returns the address of a runtime-owned _Locimp* slot, the same double-pointer type as one
	/// field above.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Clocptr_func@_Locimp@locale@std@@CAAAPAV123@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale._Locimp** LocimpClocptrFunc();

	/// <summary>
	/// This and the other stream accessors return the address of a standard stream object that the
	/// runtime owns for the whole process; callers never free it.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Cin_func@std@@YAAAV?$basic_istream@DU?$char_traits@D@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.istream* CinFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Wclog_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.wostream* WclogFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_func@?$codecvt@_WDH@std@@SAAAVid@locale@2@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale.LocaleId* CodecvtWideIdFunc();

	/// <summary>
	/// The int picks one of the runtime's locks. Each LockitCtor must be paired with LockitDtor
	/// using the same number.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Lockit_ctor@_Lockit@std@@SAXH@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LockitCtor(int p0);

	/// <summary>
	/// Releases the lock that LockitCtor took with the same number.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Lockit_dtor@_Lockit@std@@SAXH@Z")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void LockitDtor(int p0);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_BADOFF_func@std@@YAABJXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int* BadOffFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Wcerr_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.wostream* WcerrFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_func@?$ctype@G@std@@SAAAVid@locale@2@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale.LocaleId* CtypeUShortIdFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Cout_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.ostream* CoutFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_func@?$ctype@_W@std@@SAAAVid@locale@2@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale.LocaleId* CtypeWideIdFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Fpz_func@std@@YAAA_JXZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern long* FpzFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Clog_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.ostream* ClogFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_func@?$codecvt@GDH@std@@SAAAVid@locale@2@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale.LocaleId* CodecvtUShortIdFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Cerr_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.ostream* CerrFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Wcin_func@std@@YAAAV?$basic_istream@_WU?$char_traits@_W@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.wistream* WcinFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Id_func@?$ctype@D@std@@SAAAVid@locale@2@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale.LocaleId* CtypeCharIdFunc();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Wcout_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.wostream* WcoutFunc();

	/// <summary>
	/// Like memcpy_s but correct for overlapping ranges. It returns nonzero when the count exceeds
	/// the destination size.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove_s")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__AdjustPointer")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* __AdjustPointer(void* p0, PMD* p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_inconsistency@@YAXXZ")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _inconsistency();

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_IsExceptionObjectToBeDestroyed")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int _IsExceptionObjectToBeDestroyed(void* p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_ValidateRead@@YAHPBXI@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int _ValidateRead(void* p0, uint p1);

	/// <summary>
	/// Links FrameInfo p0 into the runtime's bookkeeping. It must be removed with
	/// _FindAndUnlinkFrame before its storage is reused.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_CreateFrameInfo")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcmp")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int strcmp(sbyte* p0, sbyte* p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_ValidateWrite@@YAHPAXI@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int _ValidateWrite(void* p0, uint p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_FindAndUnlinkFrame")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void _FindAndUnlinkFrame(FrameInfo* p0);

	/// <summary>
	/// Correct for overlap: shifting "abcdef" one byte left inside the same buffer needs memmove,
	/// not memcpy.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* memmove(void* p0, void* p1, uint p2);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "islower")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int islower(int p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__unDNameHelper")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

	/// <summary>
	/// Reports a fatal invalid-parameter condition and ends the process; it does not return.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invoke_watson")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__crtLCMapStringW")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int __crtLCMapStringW(localeinfo_struct* p0, uint p1, uint p2, char* p3, int p4, char* p5, int p6, int p7);

	/// <summary>
	/// Frees a section's resources. It may run only when no thread holds or waits on the section,
	/// and the section needs InitializeCriticalSection again before reuse.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteCriticalSection")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Atomically stores p1 and returns the old value. If the flag was 0 and two threads each
	/// exchange in 1, exactly one gets 0 back and knows it came first.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "InterlockedExchange")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int InterlockedExchange(int* p0, int p1);

	/// <summary>
	/// Suspends the thread for p0 milliseconds; Sleep(0) gives up the rest of the time slice.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "Sleep")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// Must run once on a section before EnterCriticalSection or LeaveCriticalSection touch it.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "InitializeCriticalSection")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// sin and cos take radians, so degrees are multiplied by π/180: 90° is about 1.5708.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sin")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sin(double p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "cos")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double cos(double p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fabs")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double fabs(double p0);

	/// <summary>
	/// Returns NaN for negative input, so sqrt(-1) compares unequal even to itself.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sqrt")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double p0);

	/// <summary>
	/// Wraps C runtime descriptor p0 in a FILE*, or returns null. Together with GetStdHandle,
	/// _open_osfhandle and setvbuf it can attach C stdio to a console handle.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_fdopen")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern _iobuf* _fdopen(int p0, sbyte* p1);

	/// <summary>
	/// Turns OS handle p0, passed as an int, into a C runtime descriptor, or -1 on failure.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_open_osfhandle")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _open_osfhandle(int p0, int p1);

	/// <summary>
	/// Fills the structure and returns 0 on failure, for example when the handle is not a console.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetConsoleScreenBufferInfo")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int GetConsoleScreenBufferInfo(void* p0, _CONSOLE_SCREEN_BUFFER_INFO* p1);

	/// <summary>
	/// Standard handle ids are negative DWORDs: STD_OUTPUT_HANDLE is (DWORD)-11, which as this uint
	/// parameter is 4294967285.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetStdHandle")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* GetStdHandle(uint p0);

	/// <summary>
	/// Must come after the stream is opened and before any other I/O on it.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "setvbuf")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

	/// <summary>
	/// Writes zeros into the string and keeps its position in per-thread state. Tokenizing "a,,b"
	/// with "," yields "a" and then "b", skipping the empty field. Later calls pass null to
	/// continue.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strtok")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* strtok(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns the runtime's FILE array, in which entries 0, 1 and 2 are stdin, stdout and stderr.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "__iob_func")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern _iobuf* __iob_func();

	/// <summary>
	/// X is columns and Y is rows. The call fails if the requested size is smaller than the current
	/// window.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetConsoleScreenBufferSize")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int SetConsoleScreenBufferSize(void* p0, _COORD p1);

	/// <summary>
	/// Returns 0 if the process already has a console, since it can have only one.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.StdCall, EntryPoint = "AllocConsole")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int AllocConsole();

	/// <summary>
	/// Runs registered exit handlers and flushes C runtime streams, then ends the process without
	/// returning.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "exit")]
	[SuppressUnmanagedCodeSecurity]
	public static extern void exit(int p0);

	/// <summary>
	/// ExactSpelling true with an EntryPoint of "#n" binds WSOCK32 exports by ordinal, so the
	/// number, not the C# name, selects the native function. Returns 0 or -1; p2 is read and
	/// written.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#12")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int ioctlsocket(uint p0, int p1, uint* p2);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fclose")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int fclose(_iobuf* p0);

	/// <summary>
	/// int.MinValue has no positive int counterpart, so its result is not a valid absolute value.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "abs")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int abs(int p0);

	/// <summary>
	/// Origins 0, 1 and 2 mean start, current and end. Seeking to 0 from the end, reading ftell,
	/// then seeking back to 0 from the start gives a file's size. The int offset limits files to
	/// under 2 GB.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fseek")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// Returns the length of the leading run without any character of p1: strcspn("ab\r\n", "\r\n")
	/// is 2, the index at which to cut an fgets line.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strcspn")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern uint strcspn(sbyte* p0, sbyte* p1);

	/// <summary>
	/// The version word holds the major version in the low byte and the minor in the high byte: 2.2
	/// is 0x0202, or 514. Returns 0 on success and otherwise the error code directly.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#115")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int WSAStartup(ushort p0, WSAData* p1);

	/// <summary>
	/// Set *p5 to the address buffer's size before the call, 16 for a sockaddr_in; it receives the
	/// real length. Returns the byte count or -1, and a datagram longer than p2 is cut off and
	/// reported as an error.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#17")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int recvfrom(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int* p5);

	/// <summary>
	/// Returns -1 on error. In text mode its value is not a character count.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ftell")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int ftell(_iobuf* p0);

	/// <summary>
	/// stricmp and strcmpi both bind _stricmp, a case-insensitive compare: "ABC" against "abc"
	/// gives 0.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_stricmp")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int stricmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Swaps to network byte order on little-endian hosts: port 80, 0x0050, becomes 0x5000, which
	/// is 20480.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#9")]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort htons(ushort p0);

	/// <summary>
	/// Returns 0..32767. Because 32768 = 327 × 100 + 68, rand() % 100 yields each of 0..67 once
	/// more often than each of 68..99. Without srand the sequence repeats every run.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "rand")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int rand();

	/// <summary>
	/// Returns whole items read: reading items of 4 bytes, 10 at a time, with 38 bytes left returns
	/// 9.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fread")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Returns null on failure. Text mode turns CRLF into LF, so a 100-byte file of ten CRLF lines
	/// reads as 90 bytes.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fopen")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Reads at most p1 − 1 bytes and keeps the newline if it fits. With p1 = 8, "hello world\n"
	/// comes back as "hello w" and the rest is left for the next call. Returns null at end of file.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fgets")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

	/// <summary>
	/// Adds no terminator when the source has p2 or more bytes: copying "hello" with 3 gives "hel"
	/// and nothing more.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strncpy")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Returns the bytes sent or -1. p5 is the address length, 16 for sockaddr_in.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#20")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int sendto(uint p0, sbyte* p1, int p2, int p3, sockaddr* p4, int p5);

	/// <summary>
	/// Undoes one successful WSAStartup. After the last matching call, sockets still open become
	/// unusable.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#116")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int WSACleanup();

	/// <summary>
	/// Binds the socket to address p1, whose byte length p2 must match the structure, 16 for
	/// sockaddr_in. Returns 0 or -1.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#2")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int bind(uint p0, sockaddr* p1, int p2);

	/// <summary>
	/// On failure returns INVALID_SOCKET, which as this uint is 4294967295.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#23")]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint socket(int p0, int p1, int p2);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "localeconv")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern lconv* localeconv();

	/// <summary>
	/// Returns an int so that end of file (-1) stays apart from byte 255; storing it in an sbyte
	/// merges them.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fgetc")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int fgetc(_iobuf* p0);

	/// <summary>
	/// Points at the calling thread's errno, which is meaningful only right after a call that
	/// reported failure.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_errno")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int* _errno();

	/// <summary>
	/// No error is signalled: "42abc" gives 42 and "abc" gives 0. strtol below reports where
	/// parsing stopped.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "atoi")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int atoi(sbyte* p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "memchr")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void* memchr(void* p0, int p1, uint p2);

	/// <summary>
	/// Releases the handle from socket; it must not be used afterwards.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#3")]
	[SuppressUnmanagedCodeSecurity]
	public static extern int closesocket(uint p0);

	/// <summary>
	/// Returns a pointer into p0 at the first match of p1, or null.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strstr")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* strstr(sbyte* p0, sbyte* p1);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "fputs")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int fputs(sbyte* p0, _iobuf* p1);

	/// <summary>
	/// The buffer must hold every digit plus the terminator: base 10 needs 12 bytes for
	/// "-2147483648", and 255 in base 16 is "ff".
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_itoa")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* itoa(int p0, sbyte* p1, int p2);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "_stricmp")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int strcmpi(sbyte* p0, sbyte* p1);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Getgloballocale@locale@std@@CAPAV_Locimp@12@XZ")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern std.locale._Locimp* GetGlobalLocale();

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?facet_Register@facet@locale@std@@CAXPAV123@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void FacetRegister(std.locale.facet* p0);

	/// <summary>
	/// MarshalAs U1 reads the one-byte native bool; without it, the default four-byte BOOL
	/// marshaling would read three extra bytes.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_uncaught_exception_m@std@@YA_NXZ")]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool UncaughtException();

	/// <summary>
	/// Constructs a _Locinfo into p0 from the locale name p1. LocinfoDtor must run on it before
	/// that memory is reused.
	/// </summary>
	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Locinfo_ctor@_Locinfo@std@@SAXPAV12@PBD@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void LocinfoCtor(std._Locinfo* p0, sbyte* p1);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Locinfo_dtor@_Locinfo@std@@SAXPAV12@@Z")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void LocinfoDtor(std._Locinfo* p0);

	/// <summary>
	/// Prints p0 and the text for the current errno to stderr.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "perror")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern void perror(sbyte* p0);

	/// <summary>
	/// Becomes nonzero only after a read has tried to go past the end, so a loop that tests it
	/// before reading runs one extra time.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "feof")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int feof(_iobuf* p0);

	[DllImport("msvcm80.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?_Getcvt@@YA?AU_Cvtvec@@XZ")]
	[SuppressUnmanagedCodeSecurity]
	public static extern _Cvtvec _Getcvt();

	/// <summary>
	/// Uses the signs of both arguments: atan2(1, 1) is about 0.785 and atan2(1, -1) about 2.356,
	/// where atan(y / x) would give -0.785 for the second.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "atan2")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double atan2(double p0, double p1);

	/// <summary>
	/// Rounds toward negative infinity: floor(-2.5) is -3, ceil(-2.5) is -2, and an int cast gives
	/// -2.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "floor")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double floor(double p0);

	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "ceil")]
	[SuppressUnmanagedCodeSecurity]
	public static extern double ceil(double p0);

	/// <summary>
	/// Writes the stop position through p1: "42abc" in base 10 gives 42 with the pointer at "abc".
	/// Base 0 reads "0x1A" as 26.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strtol")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int strtol(sbyte* p0, sbyte** p1, int p2);

	/// <summary>
	/// Binds strchr under another name: strchr2("a=b", '=') points one byte in. Searching for 0
	/// finds the terminator.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strchr")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* strchr2(sbyte* p0, int p1);

	/// <summary>
	/// Compares at most p2 bytes: strncmp("GET /x", "GET", 3) is 0.
	/// </summary>
	[DllImport("MSVCR80.dll", SetLastError = true, ExactSpelling = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "strncmp")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int strncmp(sbyte* p0, sbyte* p1, uint p2);

	/// <summary>
	/// For a datagram socket it sets the default peer for send and recv. Returns 0 or -1.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#4")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int connect(uint p0, sockaddr* p1, int p2);

	/// <summary>
	/// The returned string sits in a per-thread buffer that the next Winsock call on that thread
	/// may overwrite, so it must be copied first.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#11")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern sbyte* inet_ntoa(in_addr p0);

	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#10")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern uint inet_addr(sbyte* p0);

	/// <summary>
	/// 0 means the peer closed the connection and -1 means an error. It may return fewer bytes than
	/// asked, so callers loop to collect a full message.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#16")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int recv(uint p0, sbyte* p1, int p2, int p3);

	/// <summary>
	/// Returns null on failure, or a hostent owned by Winsock, one per thread, that the next such
	/// call overwrites and that must not be freed.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#52")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern hostent* gethostbyname(sbyte* p0);

	/// <summary>
	/// Returns the bytes sent or -1. On a non-blocking socket it may send fewer bytes than p2, and
	/// the rest must be sent again.
	/// </summary>
	[DllImport("WSOCK32.dll", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, EntryPoint = "#19")]
	[SuppressUnmanagedCodeSecurity]
	unsafe public static extern int send(uint p0, sbyte* p1, int p2, int p3);
}
