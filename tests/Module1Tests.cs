/*
 * Each test checks Module1's pointer-level members against hand-built memory, mostly stackalloc
 * buffers that need no freeing, while heap blocks go back through the matching free or delete
 * call. Pointers are compared as IntPtr so Assert can handle them.
 */
using System;
using Xunit;

public class Module1Tests
{
    [Fact]
    public unsafe void FixedAddressStaticsKeepAddressAndValueAcrossCollection()
    {
        Module1.ddj = 42;
        Module1.ddl = new h.Progress();
        void* intBefore, progressBefore;
        fixed (int* p = &Module1.ddj)
        {
            intBefore = p;
        }
        fixed (h.Progress* p = &Module1.ddl)
        {
            progressBefore = p;
        }
        // Collecting between taking and re-reading the addresses would expose a movable static, so
        // the same address and value are expected afterwards.
        GC.Collect();
        fixed (int* p = &Module1.ddj)
        {
            Assert.Equal((IntPtr)intBefore, (IntPtr)p);
            Assert.Equal(42, *p);
        }
        fixed (h.Progress* p = &Module1.ddl)
        {
            Assert.Equal((IntPtr)progressBefore, (IntPtr)p);
        }
    }

    [Fact]
    public unsafe void MemorySetCopyAndMove()
    {
        int* a = stackalloc int[10];
        // Only the low byte of 0x1FF, 0xFF, is used, so each 4-byte int becomes 0xFFFFFFFF, read
        // as -1; 40 bytes covers all ten ints, and the destination comes back.
        Assert.Equal((IntPtr)a, (IntPtr)Module1.memset(a, 0x1FF, 40));
        for (int i = 0; i < 10; i++)
        {
            Assert.Equal(-1, a[i]);
        }

        int* b = stackalloc int[4];
        int* c = stackalloc int[4];
        for (int i = 0; i < 4; i++)
        {
            b[i] = i + 1;
        }
        Module1.memcpy(c, b, 16);
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { c[0], c[1], c[2], c[3] });

        // Moving 12 bytes, three ints, one slot right over themselves turns {1,2,3,4} into
        // {1,1,2,3} only if the source is read before it is overwritten.
        Module1.memmove(b + 1, b, 12);
        Assert.Equal(new[] { 1, 1, 2, 3 }, new[] { b[0], b[1], b[2], b[3] });
    }

    [Fact]
    public unsafe void StringLengths()
    {
        sbyte* narrow = stackalloc sbyte[] { (sbyte)'a', (sbyte)'b', (sbyte)'c', 0 };
        Assert.Equal(3UL, Module1.strlen(narrow));
        fixed (char* wide = "abc")
        {
            Assert.Equal(3UL, Module1.wcslen(wide));
        }
    }

    [Fact]
    public unsafe void HeapBlocks()
    {
        // Three 8-byte elements give 24 bytes, all expected zero.
        byte* zeroed = (byte*)Module1._calloc_dbg(3, 8, 1, null, 0);
        Assert.True(zeroed != null);
        for (int i = 0; i < 24; i++)
        {
            Assert.Equal(0, zeroed[i]);
        }
        Module1._free_dbg(zeroed, 1);

        long* block = (long*)Module1.@new(8);
        Assert.True(block != null);
        *block = long.MaxValue;
        Module1.delete(block, 8);
    }

    [Fact]
    public unsafe void DecodingAnEncodedPointerGivesItBack()
    {
        int x;
        void* p = &x;
        void* encoded = Module1.EncodePointer(p);
        Assert.NotEqual((IntPtr)p, (IntPtr)encoded);
        Assert.Equal((IntPtr)p, (IntPtr)Module1.DecodePointer(encoded));
    }

    [Fact]
    public unsafe void FindsSixteenBitValue()
    {
        ushort* items = stackalloc ushort[] { 5, 7, 9, 7 };
        Assert.Equal((IntPtr)(items + 1), (IntPtr)Module1.__std_find_trivial_2(items, items + 4, 7));
        Assert.Equal((IntPtr)(items + 4), (IntPtr)Module1.__std_find_trivial_2(items, items + 4, 8));
    }

    [Fact]
    public unsafe void CopyOfOwnedExceptionMessageOwnsNewBuffer()
    {
        sbyte* message = stackalloc sbyte[] { (sbyte)'b', (sbyte)'o', (sbyte)'o', (sbyte)'m', 0 };
        byte* from = stackalloc byte[16];
        byte* to = stackalloc byte[16];
        *(sbyte**)from = message;
        from[8] = 1;

        Module1.__std_exception_copy((__std_exception_data*)from, (__std_exception_data*)to);
        sbyte* copied = *(sbyte**)to;
        Assert.True(copied != message);
        Assert.Equal("boom", new string(copied));
        Assert.Equal(1, to[8]);

        Module1.__std_exception_destroy((__std_exception_data*)to);
        Assert.True(*(sbyte**)to == null);
        Assert.Equal(0, to[8]);
    }

    [Fact]
    public void SleepAndCexitReturn()
    {
        Module1.Sleep(0);
        Module1._cexit();
    }
}
