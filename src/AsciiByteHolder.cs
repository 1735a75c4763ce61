/*
 * Copies a resource string's ASCII bytes into a fixed 16-byte static buffer once, when the type
 * initializes.
 */
using System;



internal sealed partial class AsciiByteHolder
{
  private static readonly byte[] bytes;
  static AsciiByteHolder()
  {
    AsciiByteHolder.bytes = new byte[16];
    byte[] array = System.Text.Encoding.ASCII.GetBytes(ResourceStrings.Get(2827600));
    // Text over 16 bytes makes CopyTo throw; shorter text leaves trailing zero bytes.
    array.CopyTo(AsciiByteHolder.bytes, 0);
  }
}
