/*
 * Builds command packets for the unit, writes them over a TcpClient and reads back the replies.
 * Each packet starts with an 8-byte header: command code in bytes 0–1, data length in bytes 2–3
 * and a checksum in bytes 4–7, followed by an optional 4-byte start address and then data.
 * UnitSend sizes the reply from GetNumExpectedResponseBytes, ConstructTcpCommand or
 * ConstructTcpReadCommand build the packet, and CheckTcpResponse with isCheckSumValid screen the
 * reply before the header is stripped. Any exception during a transfer runs CloseTcp, so tcpClient
 * must be assigned and connected again before the next command.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace MADIe
{
    public class UnitCommands
    {
        /// <summary>
        /// Milliseconds applied to the stream before every transfer; an expired read or write
        /// throws and reaches the catch block, which closes the connection.
        /// </summary>
        private const int StandardTcpWriteTimeout = 10000;
        private const int StandardTcpReadTimeout = 10000;
        public const uint NumHeaderBytes = 8u;
        /// <summary>
        /// Sentinel meaning the packet carries no address field, so 0xFFFFFFFF itself can never be
        /// sent as an address.
        /// </summary>
        public const uint NoStartAddress = 0xFFFFFFFF;

        /// <summary>
        /// Static, so each constructor call replaces the logger used by every instance.
        /// </summary>
        public static LogFile Logger;
        public TcpClient tcpClient;
        /// <summary>
        /// This class only ever clears this flag: on disconnect, on a missing or dropped connection
        /// and in CloseTcp.
        /// </summary>
        public bool DefaultIpAddressOk;
        /// <summary>
        /// Stamped when UnitSend finishes a transfer without an exception, and after each write and
        /// read in UnitSendReadRequest.
        /// </summary>
        public DateTime lastCmdSentToUnitDateTime = DateTime.Now;

        public UnitCommands(LogFile log)
        {
            Logger = log;
        }

        public byte[] UnitSendReset()
        {
            byte[] response = null;
            // TCP_RESET_PIC expects no reply, so UnitSend returns null here even when the write
            // succeeds.
            response = UnitSend(teTcpCommands.TCP_RESET_PIC);
            return response;
        }

        public byte[] UnitSendDisconnect()
        {
            // Cleared before sending, so the flag is false whether or not the disconnect gets
            // through.
            DefaultIpAddressOk = false;
            return UnitSend(teTcpCommands.TCP_DISCONNECT, null, NoStartAddress, 0);
        }

        public byte[] UnitSend(teTcpCommands TcpCommand, byte[] data, short NumDataBytes)
        {
            return UnitSend(TcpCommand, data, NoStartAddress, NumDataBytes);
        }

        public byte[] UnitSend(teTcpCommands TcpCommand)
        {
            return UnitSend(TcpCommand, null, NoStartAddress, 0);
        }

        /// <summary>
        /// Returns the reply minus its 8-byte header, the whole reply when it is shorter than the
        /// header (a lone ACK byte), or null when no reply is expected, the client is missing, or
        /// the reply is short, NAKed, fails its checksum or throws. data must fit in NumDataBytes;
        /// the address, when given, is counted on top.
        /// </summary>
        public byte[] UnitSend(teTcpCommands TcpCommand, byte[] data, uint StartAddress, short NumDataBytes)
        {
            byte[] response = null;
            byte[] payload = null;
            byte[] command = null;
            byte[] discard = new byte[100];
            short numExpectedBytes = 0;

            if (tcpClient == null)
            {
                if (teTcpCommands.TCP_PING != TcpCommand)
                    Logger.WriteToLog(" --- No TCP Client open. Unable to send command  " + TcpCommand.ToString());
                DefaultIpAddressOk = false;
                return null;
            }
            if (!tcpClient.Connected)
            {
                if (teTcpCommands.TCP_PING != TcpCommand)
                    Logger.WriteToLog(" --- No TCP Client connected.   Unable to send command  " + TcpCommand.ToString());
                DefaultIpAddressOk = false;
                return null;
            }

            try
            {
                NetworkStream stream = tcpClient.GetStream();
                stream.WriteTimeout = StandardTcpWriteTimeout;
                stream.ReadTimeout = StandardTcpReadTimeout;
                command = ConstructTcpCommand(TcpCommand, NumDataBytes, data, StartAddress);
                stream.Write(command, 0, command.Length);
                numExpectedBytes = GetNumExpectedResponseBytes(TcpCommand);
                // A zero count means the command has no reply, so nothing is read and the method
                // returns null below.
                if (numExpectedBytes != 0)
                {
                    response = new byte[numExpectedBytes];
                    if (stream.CanRead)
                    {
                        int bytesRead = 0;
                        int totalRead = 0;
                        int expected = response.Length;
                        if (0 < expected)
                        {
                            // Reads until the buffer is full or no more bytes are waiting; the 100
                            // ms pause after a partial read gives the rest time to arrive before
                            // DataAvailable is checked. For example, 9 expected bytes arriving as
                            // 4 then 5 take two passes.
                            do
                            {
                                bytesRead = stream.Read(response, totalRead, expected - totalRead);
                                totalRead += bytesRead;
                                if (expected != totalRead)
                                    Thread.Sleep(100);
                            } while (stream.DataAvailable && 0 < expected - totalRead);

                            if (expected != totalRead)
                            {
                                response = null;
                                Logger.WriteToLog(" - Did not receive number of bytes expected. Expected: " + expected + " Received: " + totalRead);
                            }

                            //throw away anything left over in the stream
                            while (stream.DataAvailable)
                            {
                                // Drains extra bytes 100 at a time so they are not taken as the
                                // start of the next command's reply.
                                stream.Read(discard, 0, 100);
                                Thread.Sleep(100);
                            }
                        }
                    }
                    else
                    {
                        Logger.WriteToLog(" -- Cannot read the response from the unit");
                        response = null;
                    }
                }
                lastCmdSentToUnitDateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                Logger.WriteToLog(" -- Send/Receive error.  Details:");
                Logger.LogError(ex);
                // Dropping the connection here means every later call returns null until tcpClient
                // is replaced.
                CloseTcp();
                response = null;
                return response;
            }

            if (numExpectedBytes == 0)
                return null;

            // A reply whose first byte is the ACK code passes without a checksum check; anything
            // else at least 8 bytes long must carry a valid checksum.
            response = CheckTcpResponse(response);
            if (response == null)
                return null;

            // A 1-byte ACK reply has no header to strip and is returned as it is.
            if (NumHeaderBytes > response.Length)
                return response;

            //strip the header
            payload = new byte[response.Length - (int)NumHeaderBytes];
            for (int i = 0; i < payload.Length; i++)
                payload[i] = response[i + (int)NumHeaderBytes];
            return payload;
        }

        /// <summary>
        /// Can be called when no client exists; it still clears the field and the flag.
        /// </summary>
        public void CloseTcp()
        {
            if (tcpClient != null)
            {
                Logger.WriteToLog(" -- TCP Client closing.");
                if (tcpClient.Connected)
                    tcpClient.Client.Shutdown(SocketShutdown.Both);
                tcpClient.Close();
            }
            tcpClient = null;
            DefaultIpAddressOk = false;
        }

        /// <summary>
        /// Returns only the payload of a read of NumBytesToRead bytes at StartingAddress, or null.
        /// The reply must begin with the low byte of the command code; reading then continues until
        /// header plus requested bytes are in, giving up once 3 seconds have passed since the
        /// start, though a single Read can still block up to the stream timeout.
        /// </summary>
        public byte[] UnitSendReadRequest(string ip, teTcpCommands TcpCommand, short NumBytesToRead, uint StartingAddress)
        {
            byte[] response = null;
            byte[] payload = null;
            int totalRead = 0;

            try
            {
                NetworkStream stream = tcpClient.GetStream();
                stream.WriteTimeout = StandardTcpWriteTimeout;
                stream.ReadTimeout = StandardTcpReadTimeout;
                byte[] command = ConstructTcpReadCommand(TcpCommand, NumBytesToRead, StartingAddress);
                stream.Write(command, 0, command.Length);
                lastCmdSentToUnitDateTime = DateTime.Now;

                response = new byte[NumBytesToRead + (int)NumHeaderBytes];
                // From here NumBytesToRead holds the full reply length, header included; 256
                // requested bytes become 264.
                NumBytesToRead = (short)response.Length;
                DateTime startTime = DateTime.Now;
                totalRead = stream.Read(response, 0, 1);
                // A mismatched first byte leaves totalRead at 1, so the length check below logs
                // and returns null.
                if ((byte)TcpCommand == response[0])
                {
                    do
                    {
                        totalRead += stream.Read(response, totalRead, NumBytesToRead - totalRead);
                        lastCmdSentToUnitDateTime = DateTime.Now;
                        if (totalRead >= NumBytesToRead)
                            break;
                    } while (3d > DateTime.Now.Subtract(startTime).TotalSeconds);
                }
                else
                {
                    Logger.WriteToLog("\n - First byte response was incorrect: 0x" + response[0].ToString("x"));
                }
            }
            catch (Exception ex)
            {
                Logger.WriteToLog(" -- Read error.  Details: ");
                Logger.LogError(ex);
                CloseTcp();
                return null;
            }

            if (totalRead != NumBytesToRead)
            {
                Logger.WriteToLog(" - Unit did not send required number of bytes.  Expected: " + NumBytesToRead + " Received: " + totalRead);
                return null;
            }

            if (response != null)
                response = CheckTcpResponse(response);

            if (response != null)
            {
                payload = new byte[response.Length - (int)NumHeaderBytes];
                for (int i = 0; i < payload.Length; i++)
                    payload[i] = response[i + (int)NumHeaderBytes];
            }
            return payload;
        }

        /// <summary>
        /// Builds a fixed 14-byte request: command code in byte 0 with byte 1 zero, data length 6
        /// in bytes 2–3 (4 address bytes plus 2 count bytes), checksum in bytes 4–7, address in
        /// bytes 8–11 and byte count in bytes 12–13, all in BitConverter's byte order.
        /// </summary>
        public byte[] ConstructTcpReadCommand(teTcpCommands teTcpCommand, short NumBytesToRead, uint StartAddress)
        {
            byte[] packet = new byte[14];
            byte[] countBytes = BitConverter.GetBytes(NumBytesToRead);
            byte[] addressBytes = BitConverter.GetBytes(StartAddress);

            packet[0] = Convert.ToByte((short)teTcpCommand);
            packet[1] = 0;
            packet[2] = 6;
            packet[3] = 0;
            packet[8] = addressBytes[0];
            packet[9] = addressBytes[1];
            packet[10] = addressBytes[2];
            packet[11] = addressBytes[3];
            packet[12] = countBytes[0];
            packet[13] = countBytes[1];
            packet = setHeaderCheckSum(packet);
            return packet;
        }

        /// <summary>
        /// With an address, 4 is added to both packet length and length field and data moves to
        /// offset 12; for example 10 data bytes with an address give a 22-byte packet whose length
        /// field is 14. data may be shorter than NumDataBytes, leaving zeros, but a longer array
        /// overruns the packet and throws.
        /// </summary>
        public byte[] ConstructTcpCommand(teTcpCommands teTcpCommand, short NumDataBytes, byte[] data, uint StartAddress)
        {
            byte[] packet = null;
            int packetLength = (int)(NumHeaderBytes + NumDataBytes);
            uint dataOffset = NumHeaderBytes;
            byte[] lengthBytes = null;

            if (NoStartAddress != StartAddress)
            {
                dataOffset += 4u;
                packetLength += 4;
                NumDataBytes += 4;
            }

            packet = new byte[packetLength];
            lengthBytes = BitConverter.GetBytes(NumDataBytes);
            packet[0] = Convert.ToByte((short)teTcpCommand & 0xFF);
            packet[1] = Convert.ToByte((short)teTcpCommand >> 8);
            packet[2] = lengthBytes[0];
            packet[3] = lengthBytes[1];

            if (NoStartAddress != StartAddress)
            {
                byte[] addressBytes = BitConverter.GetBytes(StartAddress);
                packet[8] = addressBytes[0];
                packet[9] = addressBytes[1];
                packet[10] = addressBytes[2];
                packet[11] = addressBytes[3];
            }

            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                    packet[dataOffset + i] = data[i];
            }

            // Bytes 4–7 are still zero from allocation, so the checksum covers only the other
            // bytes, matching what isCheckSumValid recomputes.
            packet = setHeaderCheckSum(packet);
            return packet;
        }

        public byte[] CheckTcpResponse(byte[] UnitResponse)
        {
            if (UnitResponse == null)
            {
                Logger.WriteToLog(" -- Unit did not send a response.");
                return null;
            }
            if ((byte)teTcpCommands.TCP_ACK == UnitResponse[0])
                return UnitResponse;
            if ((byte)teTcpCommands.TCP_NAK == UnitResponse[0])
            {
                Logger.WriteToLog(" -- Unit NAKed the command.");
                return null;
            }
            if (NumHeaderBytes <= UnitResponse.Length)
            {
                if (isCheckSumValid(UnitResponse))
                    return UnitResponse;
                Logger.WriteToLog(" -- Response Checksum Failure.");
                return null;
            }
            Logger.WriteToLog(" -- Unexpected response from unit.  First byte: 0x" + UnitResponse[0].ToString("x2") + " Length: " + UnitResponse.Length);
            return null;
        }

        /// <summary>
        /// Stores the negated 32-bit byte sum in bytes 4–7, so the other bytes plus that value wrap
        /// to zero; bytes summing to 0x10 give 0xFFFFFFF0. Bytes 4–7 must be zero on entry because
        /// they are summed too, and the array is changed in place.
        /// </summary>
        public static byte[] setHeaderCheckSum(byte[] b)
        {
            uint sum = 0u;
            for (int i = 0; i < b.Length; i++)
                sum += b[i];
            sum = (uint)(-(long)sum);
            byte[] sumBytes = BitConverter.GetBytes(sum);
            for (int i = 0; i < 4; i++)
                b[i + 4] = sumBytes[i];
            return b;
        }

        /// <summary>
        /// Recomputes the negated sum over every byte except 4–7 and compares it, byte by byte,
        /// with what the reply carries there.
        /// </summary>
        public bool isCheckSumValid(byte[] b)
        {
            uint sum = 0u;
            for (int i = 0; i < b.Length; i++)
            {
                //skip the checksum bytes themselves
                if (i < 4 | i > 7)
                    sum += b[i];
            }
            sum = (uint)(-(long)sum);
            byte[] sumBytes = BitConverter.GetBytes(sum);
            for (int i = 0; i < 4; i++)
            {
                if (b[i + 4] != sumBytes[i])
                {
                    Logger.WriteToLog(" --- Invalid Checksum from unit.  Sent: " + BitConverter.ToUInt32(b, 4) + " Calculated: " + sum);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the full reply size, header included: header plus the marshalled struct size for
        /// data replies, 9 (header plus one byte) for the three one-byte queries, 0 for reset, and
        /// 1 for commands answered by a single ACK or NAK byte. Unlisted commands are logged and
        /// also get 1.
        /// </summary>
        public short GetNumExpectedResponseBytes(teTcpCommands cmd)
        {
            short numBytes = 1;
            switch (cmd)
            {
                case teTcpCommands.TCP_READ_USER_PARAMETERS:
                    numBytes = (short)(NumHeaderBytes + Marshal.SizeOf(typeof(tsUserSettings)));
                    break;
                case teTcpCommands.TCP_GET_VERSION_INFO:
                    numBytes = (short)(NumHeaderBytes + Marshal.SizeOf(typeof(tsVersionInfo)));
                    break;
                case teTcpCommands.TCP_GET_PRESET_NAMES:
                    numBytes = (short)(NumHeaderBytes + Marshal.SizeOf(typeof(tsPresetNames)));
                    break;
                case teTcpCommands.TCP_GET_IP:
                    numBytes = (short)(NumHeaderBytes + Marshal.SizeOf(typeof(tsEthernetInfo)));
                    break;
                case teTcpCommands.TCP_GET_LOCK_FLAGS:
                case teTcpCommands.TCP_PIC_IS_IN_BL_MODE:
                case teTcpCommands.TCP_GET_UNIT_TYPE:
                    numBytes = 9;
                    break;
                case teTcpCommands.TCP_RESET_PIC:
                    numBytes = 0;
                    break;
                case teTcpCommands.TCP_GET_BOOTLOAD_VERSION:
                    numBytes = (short)(NumHeaderBytes + Marshal.SizeOf(typeof(tsGetBlVersion)));
                    break;
                case teTcpCommands.TCP_WRITE_MAIN_FPGA_FLASH:
                case teTcpCommands.TCP_WRITE_GRAPHICS_FPGA_FLASH:
                case teTcpCommands.TCP_WRITE_USER_PARAMETERS:
                case teTcpCommands.TCP_PING:
                case teTcpCommands.TCP_SET_IP:
                case teTcpCommands.TCP_SET_LOCK_FLAGS:
                case teTcpCommands.TCP_RECALL_PRESET:
                case teTcpCommands.TCP_CONNECT:
                case teTcpCommands.TCP_DISCONNECT:
                case teTcpCommands.TCP_SET_FOR_BOOTLOADER_105:
                case teTcpCommands.TCP_SET_BOOTLOAD_FLAGS:
                case teTcpCommands.TCP_RUN_APPLICATION:
                case teTcpCommands.TCP_PROGRAM_PIC:
                    numBytes = 1;
                    break;
                default:
                    Logger.WriteToLog(" -- Unexpected command in GetNumExpectedResponseBytes(): " + cmd.ToString());
                    break;
            }
            return numBytes;
        }

        /// <summary>
        /// Values travel as the command code in packet bytes 0–1; TCP_ACK and TCP_NAK are also
        /// matched against a reply's first byte by CheckTcpResponse.
        /// </summary>
        public enum teTcpCommands : int
        {
            TCP_NOP = 0,
            TCP_WRITE_MAIN_FPGA_FLASH = 1,
            TCP_READ_MAIN_FPGA_FLASH = 2,
            TCP_WRITE_GRAPHICS_FPGA_FLASH = 3,
            TCP_READ_GRAPHICS_FPGA_FLASH = 4,
            TCP_RESERVED_A = 5,
            TCP_ACK = 6,
            TCP_GET_IP = 7,
            TCP_WRITE_USER_PARAMETERS = 8,
            TCP_READ_USER_PARAMETERS = 9,
            TCP_RESET_PIC = 10,
            TCP_PING = 11,
            TCP_GET_VERSION_INFO = 12,
            TCP_SET_IP = 13,
            TCP_GET_LOCK_FLAGS = 14,
            TCP_SET_LOCK_FLAGS = 15,
            TCP_RECALL_PRESET = 16,
            TCP_GET_PRESET_NAMES = 17,
            TCP_NAK = 21,
            TCP_CONNECT = 22,
            TCP_DISCONNECT = 23,
            TCP_PIC_IS_IN_BL_MODE = 32,
            TCP_SET_FOR_BOOTLOADER_105 = 47,
            TCP_SET_BOOTLOAD_FLAGS = 48,
            TCP_GET_BOOTLOAD_VERSION = 49,
            TCP_GET_UNIT_TYPE = 50,
            TCP_RUN_APPLICATION = 240,
            TCP_READ_PIC_BL_INSTALLER = 252,
            TCP_READ_PIC_PROGRAM_FLASH = 253,
            TCP_PROGRAM_PIC = 254,
            TCP_PROGRAM_PIC_BL_INSTALLER = 251,
            TCP_RESERVED_B = 1536,
            TCP_RESERVED_C = 5376,
        }
    }
}
