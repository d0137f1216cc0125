// Native types that Module1 names and no other file holds. Module1 reaches them only through
// pointers, and h.Progress is a fixed-address static, so each is an empty value type.

internal struct __std_exception_data
{
}

internal struct __std_type_info_data
{
}

internal struct __type_info_node
{
}

internal struct _Cvtvec
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal struct _s__ThrowInfo
{
}

namespace h
{
    internal struct Progress
    {
    }
}

namespace std
{
    internal struct _Locinfo
    {
    }

    internal struct _Lockit
    {
    }

    internal struct fq
    {
    }

    internal struct gh
    {
    }

    internal struct gi
    {
    }

    internal struct gj
    {
    }

    internal struct gk
    {
    }

    internal struct gl
    {
    }

    internal struct gm
    {
    }

    internal struct gn
    {
    }

    internal struct gp
    {
    }

    internal struct gq
    {
    }

    internal struct ios_base
    {
    }

    internal struct kj
    {
    }

    internal struct locale
    {
        internal struct _Locimp
        {
        }

        internal struct facet
        {
        }
    }
}
