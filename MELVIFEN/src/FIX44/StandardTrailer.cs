/*
 * Holds the message trailer: optional signature length, the signature, and the checksum kept as a
 * string.
 */
using System;

namespace MELVIFEN.FIX44
{
    public class StandardTrailer : MELVIFEN.FIX.FIXBase
    {
        public int? SignatureLength { get; set; } // Int
        public string Signature { get; set; } // String
        public string CheckSum { get; set; } // String
    }
}
