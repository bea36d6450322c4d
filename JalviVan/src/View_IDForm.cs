/*
 * Two interop structs with sequential layout. View_ID marshals two inline 48-element arrays, 96
 * plus 48 bytes, and View_26 marshals five UInt16 fields, 10 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace JalviVan
{
    public struct View_ID
    {
        /// <summary>
        /// The managed arrays are null in a default instance; SizeConst fixes only the marshaled
        /// length, not the length of the managed array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public UInt16[] nVar;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] ByteData;
    }


    public struct View_26
    {
        public UInt16 Var_Point;
        public UInt16 Var_Position1_X;
        public UInt16 Var_Position1_Y;
        public UInt16 Var_Position2_X;
        public UInt16 Var_Position2_Y;
   
    }
}
