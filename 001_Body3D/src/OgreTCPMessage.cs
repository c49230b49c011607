/*
 * Frames and checks binary TCP messages and passes the payload of a valid one to the subclass
 * bound to its function code.
 */
using System;
using System.Net.Sockets;

namespace Body3D
{
    public abstract class OgreTCPMessage
    {
        private OgreEngine m_engine;
        public OgreEngine OgreEngine
        {
            get { return m_engine; }
        }

        private const char START_CHAR_1 = 'e';
        private const char START_CHAR_2 = '!';
        private const char END_CHAR = ';';

        public OgreTCPMessage(OgreEngine engine)
        {
            m_engine = engine;
        }

        private const int MIN_MSG_BYTES = 5; 
        public abstract int FunctionCode { get; }
        public abstract int MessageLength { get; }

        /// <summary>
        /// Layout: 'e', '!', byte n, payload, check byte at 1 + n, ';' at 2 + n. The check byte
        /// must equal the wrapping byte sum of indices 2 to n - 1. For example, n = 4 means 7
        /// bytes, with the sum of bytes 2 and 3 at index 5. Short or null buffers and out-of-range
        /// indices all end in false through the catch.
        /// </summary>
        public static bool ValidateMessage(byte[] buffer)
        {
            try
            {
                if (buffer.Length < MIN_MSG_BYTES)
                    throw new Exception("Incomplete message");
                if (buffer[0] != START_CHAR_1 ||
                    buffer[1] != START_CHAR_2)
                    throw new Exception("Bad start characters");
                int n = (int)buffer[2];
                if (n < 2)
                    throw new Exception("Incomplete message");
                if (buffer[(2 + n)] != END_CHAR)
                    throw new Exception("Bad end character");
                byte LRC = buffer[1 + n];
                byte sum = 0;
                for (int i = 2; i < n; ++i)
                    sum += buffer[i];
                if (LRC != sum)
                    throw new Exception("Bad LRC");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Byte 2 is both the length byte checked by ValidateMessage and the function code returned
        /// here.
        /// </summary>
        public static int ParseFunctionCode(byte[] buffer)
        {
            if (ValidateMessage(buffer))
                return buffer[2];
            return -1;
        }

        public bool ParseBuffer(byte[] buffer)
        {
            int code = ParseFunctionCode(buffer);
            if (code < 0)
                return false;
            if (code != FunctionCode)
                return false;
            // The payload is the n - 2 bytes from index 3 and must match MessageLength exactly
            // before ParseMessage sees it; ParseMessage's result is not returned.
            int msg_len = buffer[2] - 2;
            if (msg_len != MessageLength)
                return false;
            byte[] msg = new byte[msg_len];
            int src_index = 3;
            int dst_index = 0;
            while (dst_index < msg_len)
            {
                msg[dst_index] = buffer[src_index];
                ++src_index;
                ++dst_index;
            }
            ParseMessage(msg);
            return true;
        }

        protected abstract bool ParseMessage(byte[] buffer);
    }
}
