/*
 * Copies each argument into a native NUL-terminated ASCII buffer, prints the narrow and wide
 * lengths Module1 reports, checks that the buffer pointer survives an encode/decode round trip,
 * then frees it; no arguments prints usage and exits with 1.
 */
using System;
using System.Text;

internal static class Program
{
    private static unsafe int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example WORD...  (prints each word's strlen and wcslen, and the pointer round trip)");
            return 1;
        }
        foreach (string arg in args)
        {
            // The appended terminator is what strlen stops at.
            byte[] ascii = Encoding.ASCII.GetBytes(arg + "\0");
            void* copy = Module1._malloc_dbg((ulong)ascii.Length, 1, null, 0);
            fixed (byte* source = ascii)
            {
                Module1.memcpy(copy, source, (ulong)ascii.Length);
            }
            fixed (char* wide = arg)
            {
                Console.WriteLine($"{arg}: strlen {Module1.strlen((sbyte*)copy)}, wcslen {Module1.wcslen(wide)}");
            }
            Console.WriteLine($"pointer round trip: {Module1.DecodePointer(Module1.EncodePointer(copy)) == copy}");
            Module1._free_dbg(copy, 1);
        }
        return 0;
    }
}
