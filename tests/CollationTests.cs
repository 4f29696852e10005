/*
 * Checks Module1._Strxfrm, which turns a byte string into a collation key. With no locale the key
 * is the source bytes; with a _Collvec the keys sort as the culture compares. Each case also
 * checks that a target too small for the key is left all zero while the full key length is still
 * returned.
 */
using Xunit;

public unsafe class CollationTests {
    /// <summary>
    /// Passes source and target as begin/end byte ranges; the result is the length the key needs,
    /// whether or not it fit.
    /// </summary>
    private static uint Transform(string text, byte[] target, _Collvec* locale) {
        byte[] source = System.Text.Encoding.ASCII.GetBytes(text);
        fixed (byte* from = source, to = target) {
            return Module1._Strxfrm((sbyte*)to, (sbyte*)to + target.Length, (sbyte*)from, (sbyte*)from + source.Length, locale);
        }
    }

    [Fact]
    public void WithoutALocaleTheKeyIsTheSourceBytes() {
        byte[] target = new byte[16];
        Assert.Equal(6u, Transform("Banana", target, null));
        Assert.Equal("Banana", System.Text.Encoding.ASCII.GetString(target, 0, 6));
        // Five bytes can't hold the 6-byte key, so the result is still 6 and no byte is written.
        byte[] small = new byte[5];
        Assert.Equal(6u, Transform("Banana", small, null));
        Assert.All(small, value => Assert.Equal(0, value));
    }

    [Fact]
    public void WithALocaleTheKeysSortAsTheCultureCompares() {
        // Fills the _Collvec layout: locale handle at +0, code page at +4.
        int* locale = stackalloc int[2];
        locale[0] = 0x0409;
        locale[1] = 1252;
        string[] words = { "apple", "Banana", "cherry" };
        string[] keys = new string[3];
        for (int i = 0; i < 3; i++) {
            byte[] target = new byte[256];
            uint length = Transform(words[i], target, (_Collvec*)locale);
            keys[i] = System.BitConverter.ToString(target, 0, (int)length);
            // One byte shorter than the key, so nothing may be written here.
            byte[] small = new byte[length - 1];
            Assert.Equal(length, Transform(words[i], small, (_Collvec*)locale));
            Assert.All(small, value => Assert.Equal(0, value));
        }
        // Byte by byte "Banana" sorts first; its culture key sorts between the other two.
        Assert.True(string.CompareOrdinal(keys[0], keys[1]) < 0 && string.CompareOrdinal(keys[1], keys[2]) < 0);
    }
}
