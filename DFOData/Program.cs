/*
 * Prints a fixed string raw, then the same string with each character XORed with 96, then a
 * message encoded the same way. XOR with one constant is its own inverse, so one operation both
 * encodes and decodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DFOData
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (char c in "3%.$@9/52@2%35-%@4/@./3,!#+%23 !2#526%N#/-")
            {
                Console.Write(c);
            }
            Console.WriteLine();
            foreach (char c in "3%.$@9/52@2%35-%@4/@./3,!#+%23 !2#526%N#/-")
            {
                // XOR with 96 flips bits 5 and 6, so 'A' (65) becomes '!' (33), and XORing 33
                // again gives back 65.
                Console.Write((char)(c ^ 96));
            }
            var message = "SEND YOUR RESUME TO JOBS@COMPANY.EXAMPLE";
            var encoded = EncodeString(message);
            Console.WriteLine();
            foreach (char c in encoded)
            {
                Console.Write(c);
            }

        }
        static IEnumerable<char> EncodeString(string input)
        {
            // Select is deferred, so the XOR runs only when the caller's foreach enumerates the
            // result.
            return input.Select(c => (char)(c ^ 96));
        }
    }
}
