// Stand-in: the native C and C++ library types (MSVC CRT, STL, OpenCV, FLANN, msclr) that the
// program's C++/CLI module names only behind pointers or as opaque by-value arguments. Each is an
// empty type; no program job reads their contents. Prolang is the native engine's object: the
// managed code passes null for it.
namespace cv
{
	internal struct CascadeClassifier { }
	internal struct Mat { }
	internal struct String { }
	internal struct VideoCapture { }
	internal struct VideoWriter { }
	internal struct _InputArray { }
	internal struct _InputOutputArray { }
	internal struct _OutputArray { }
	namespace detail
	{
		internal struct PtrOwner { }
	}
	internal struct hl { }
	internal struct hm { }
	internal struct hq { }
	internal struct hr { }
}
namespace cvflann
{
	namespace anyimpl
	{
		internal struct empty_any { }
		internal struct hn { }
		internal struct ho { }
		internal struct hp { }
		internal struct ig { }
		internal struct ih { }
		internal struct ii { }
		internal struct ij { }
		internal struct ik { }
		internal struct nj { }
		internal struct nk { }
		internal struct nx { }
		internal struct ny { }
		internal struct nz { }
		internal struct oa { }
		internal struct ob { }
		internal struct oc { }
		internal struct od { }
		internal struct oe { }
	}
	internal enum flann_algorithm_t { }
	internal enum flann_centers_init_t { }
}
namespace d
{
	internal struct bp { }
}
namespace msclr
{
	namespace interop
	{
		namespace details
		{
			internal struct jp { }
		}
	}
}
namespace std
{
	internal struct NativeBlock24A { }
	internal struct NativeBlock24D { }
	internal struct NativeBlock24E { }
	internal struct NativeBlock24F { }
	internal struct NativeBlock24G { }
	internal struct NativeBlock24J { }
	internal struct NativeBlock24K { }
	internal struct NativeBlock24L { }
	internal struct NativeBlock24M { }
	internal struct NativeBlock24N { }
	internal struct NativeBlock24O { }
	internal struct NativeBlock24P { }
	internal struct NativeBlock56A { }
	internal struct NativeBlock8A { }
	internal struct _Container_base0 { }
	internal struct _Container_base12 { }
	internal struct _Container_proxy { }
	internal struct _Fac_node { }
	internal struct _Fac_tidy_reg_t { }
	internal struct _Iterator_base12 { }
	internal struct _Locinfo { }
	internal struct _Node_base { }
	internal enum _Node_flags { }
	internal enum _Node_type { head }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct aw { }
	internal struct ay { }
	internal struct az { }
	internal struct ba { }
	internal struct bad_cast { }
	internal struct bb { }
	internal struct bc { }
	internal struct bd { }
	internal struct bf { }
	internal struct bg { }
	internal struct bh { }
	internal struct bi { }
	internal struct bj { }
	internal struct bn { }
	internal struct ef { }
	internal struct eg { }
	internal struct exception { }
	internal struct forward_iterator_tag { }
	internal struct fr { }
	internal struct ge { }
	internal struct gg { }
	internal struct gh { }
	internal struct gi { }
	internal struct gj { }
	internal struct gm { }
	internal struct go { }
	internal struct gp { }
	internal struct gq { }
	internal struct gu { }
	internal struct hb { }
	internal struct hc { }
	internal struct hk { }
	internal struct ht { }
	internal struct hv { }
	internal struct hw { }
	internal struct hx { }
	internal struct ios_base { }
	internal struct iq { }
	internal struct ir { }
	internal struct it { }
	internal struct iw { }
	internal struct jb { }
	internal struct jc { }
	internal struct jf { }
	internal struct jh { }
	internal struct ji { }
	internal struct jl { }
	internal struct jn { }
	internal struct jo { }
	internal struct jq { }
	internal struct jr { }
	internal struct js { }
	internal struct jt { }
	internal struct ju { }
	internal struct jv { }
	internal struct jw { }
	internal struct jy { }
	internal struct kd { }
	internal struct kp { }
	internal struct kr { }
	internal struct ks { }
	internal struct kx { }
	internal struct ky { }
	internal struct kz { }
	internal struct la { }
	internal struct lc { }
	internal struct ld { }
	internal struct lk { }
	internal struct ll { }
	internal struct lm { }
	internal struct ln { }
	internal struct lo { }
	internal struct locale
	{
		internal struct _Locimp { }
		internal struct facet { }
		internal struct id { }
	}
	internal struct ls { }
	internal struct lt { }
	internal struct ly { }
	internal struct lz { }
	internal struct md { }
	internal struct mf { }
	internal struct mg { }
	internal struct mk { }
	internal struct mq { }
	internal struct mr { }
	internal struct mt { }
	internal struct mu { }
	internal struct mw { }
	internal struct mz { }
	internal struct nd { }
	internal struct nh { }
	internal struct nl { }
	internal struct no { }
	internal struct nr
	{
		internal struct _Grp_t { }
	}
	internal struct ns
	{
		internal struct _Grp_t { }
	}
	internal struct ok { }
	internal struct oo { }
	internal struct ow { }
	internal struct pd { }
	internal struct pj { }
	internal struct po { }
	internal struct r { }
	namespace regex_constants
	{
		internal enum error_type { }
	}
	internal struct rv { }
	internal struct u { }
	internal struct v { }
}

internal struct _iobuf { }
internal struct _Collvec { }
internal struct tm { }
internal struct _Cvtvec { }
internal struct lconv { }
internal struct _s__ThrowInfo { }
internal struct URL_COMPONENTSW { }
internal struct HWND__ { }
internal struct _EXCEPTION_POINTERS { }
internal struct sc { }
internal struct Prolang { }
