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
}
