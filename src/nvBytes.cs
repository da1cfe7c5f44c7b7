/*
 * Converts between the packed structs and byte arrays using the interop marshaller. StructToBytes
 * sizes a new array with Marshal.SizeOf, pins it and writes the struct into it. The *ToStruct
 * methods copy a buffer into unmanaged memory and read a struct back from its start, replacing the
 * struct argument rather than filling it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MADIe
{
    public static class nvBytes
    {
        /// <summary>
        /// Equals Marshal.SizeOf(tsNvRam), since the field sizes of tsNvRam add up to 2868.
        /// </summary>
        public const int tsNvRamDataGramLength = 2868;
        /**** Struct To Bytes function overloads ***/
        public static byte[] StructToBytes(tsNvRam data)
        {
            int len = Marshal.SizeOf(typeof(tsNvRam));

            byte[] arr = new byte[len];

            // Pinning stops the array from moving while StructureToPtr writes through its address.
            GCHandle h = GCHandle.Alloc(arr, GCHandleType.Pinned);

            // Passes false because the target is freshly allocated and holds nothing to release.
            // An embedded array shorter than its SizeConst makes this call throw.
            Marshal.StructureToPtr(data, h.AddrOfPinnedObject(), false);

            h.Free();


            return arr;
        }

        public static byte[] StructToBytes(tsEthernetConfig data)
        {
            int len = Marshal.SizeOf(typeof(tsEthernetConfig));

            byte[] arr = new byte[len];

            GCHandle h = GCHandle.Alloc(arr, GCHandleType.Pinned);

            // The finally block releases the pin even when marshalling throws.
            try
            {
                Marshal.StructureToPtr(data, h.AddrOfPinnedObject(), false);
            }
            finally
            {
                h.Free();
            }


            return arr;
        }

        public static byte[] StructToBytes(tsUserSettings data)
        {
            int len = Marshal.SizeOf(typeof(tsUserSettings));

            byte[] arr = new byte[len];

            GCHandle h = GCHandle.Alloc(arr, GCHandleType.Pinned);

            Marshal.StructureToPtr(data, h.AddrOfPinnedObject(), false);

            h.Free();


            return arr;
        }
        /**********************************************/


        public static tsNvRam nvRamBytesToStruct(byte[] buffer, tsNvRam data)
        {
            // Allocates buffer.Length bytes, so the read stays inside the allocation only when the
            // buffer holds at least Marshal.SizeOf(tsNvRam), 2868 bytes. Any extra bytes are
            // ignored.
            IntPtr ptr = Marshal.AllocHGlobal(buffer.Length);

            Marshal.Copy(buffer, 0, ptr, buffer.Length);

            data = (tsNvRam)Marshal.PtrToStructure(ptr, typeof(tsNvRam));

            // Freed after PtrToStructure has copied the data, arrays included, into managed
            // memory.
            Marshal.FreeHGlobal(ptr);

              

            return data;
        }

        public static tsTcpVersionInfo TcpVersionBytesToStruct(byte[] buffer, tsTcpVersionInfo data)
        {
            
            // Only the leading 38 bytes are used, so nvClass can pass its whole 2868-byte buffer.
            IntPtr ptr = Marshal.AllocHGlobal(buffer.Length);

            Marshal.Copy(buffer, 0, ptr, buffer.Length);

            data = (tsTcpVersionInfo)Marshal.PtrToStructure(ptr, typeof(tsTcpVersionInfo));

            Marshal.FreeHGlobal(ptr);

            

            

            return data;
        }

        public static tsEthernetInfo EthernetInfoToStruct(byte[] buffer, tsEthernetInfo data)
        {

            IntPtr ptr = Marshal.AllocHGlobal(buffer.Length);

            Marshal.Copy(buffer, 0, ptr, buffer.Length);

            data = (tsEthernetInfo)Marshal.PtrToStructure(ptr, typeof(tsEthernetInfo));
            

            Marshal.FreeHGlobal(ptr);

            return data;
        }

        public static tsUserSettings UserSettingsDataToStruct(byte[] buffer, tsUserSettings StructuredUserSettings)
        {
            IntPtr ptr = Marshal.AllocHGlobal(buffer.Length);

            Marshal.Copy(buffer, 0, ptr, buffer.Length);

            StructuredUserSettings = (tsUserSettings)Marshal.PtrToStructure(ptr, typeof(tsUserSettings));


            Marshal.FreeHGlobal(ptr);

            return StructuredUserSettings;
        }
        

        

        

        



        

    }
}
