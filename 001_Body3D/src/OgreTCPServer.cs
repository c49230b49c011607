/*
 * Listens for TCP clients on a port and sends each client's first read to the message handler
 * bound to its function code. Accepts are chained: each callback handles one client, then starts
 * the next accept while this listener is still the active one.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;

namespace Body3D
{
    public class OgreTCPServer
    {
        private TcpListener m_server;

        private OgreEngine m_engine;

        public OgreEngine Engine
        {
            get { return m_engine; }
        }

        private Dictionary<int, OgreTCPMessage> m_tcp_msg_map;

        public OgreTCPServer(OgreEngine engine)
        {
            m_engine = engine;
            m_tcp_msg_map = new Dictionary<int, OgreTCPMessage>();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so handlers run off the UI thread. A failed accept is
        /// swallowed, and a throwing handler is swallowed after its client is closed. After Stop,
        /// m_server no longer matches and the chain ends.
        /// </summary>
        private void AcceptTcpClientCallback(IAsyncResult result)
        {
            TcpListener listener = (TcpListener)result.AsyncState;
            try
            {
                TcpClient client = listener.EndAcceptTcpClient(result);
                try
                {
                    HandleTcpClient(client);
                }
                catch (Exception)
                {
                    client.Close();
                }
            }
            catch (Exception)
            {
            }
            if (listener != m_server)
                return;
            try
            {
                BeginAccept();
            }
            catch (Exception)
            {
            }
        }

        protected void BeginAccept()
        {
            m_server.BeginAcceptTcpClient(new AsyncCallback(AcceptTcpClientCallback), m_server);
        }

        protected virtual void HandleTcpClient(TcpClient client)
        {
            bool handled = false;
            NetworkStream stream = client.GetStream();
            byte[] msg_buffer = new byte[1024];
            // A single Read of up to 1024 bytes is parsed, and bytes it doesn't fill stay zero.
            // Clients with an invalid or unhandled message are closed, while handled ones are left
            // open.
            stream.Read(msg_buffer, 0, msg_buffer.Length);
            int code = OgreTCPMessage.ParseFunctionCode(msg_buffer);
            if (code < 0)
            {
                client.Close();
                return;
            }
            if (m_tcp_msg_map.ContainsKey(code))
                handled = m_tcp_msg_map[code].ParseBuffer(msg_buffer);
            if (!handled)
            {
                client.Close();
            }
        }

        public bool Start(int port)
        {
            if (m_server != null)
                return false;
            m_server = new TcpListener(IPAddress.Any, port);
            m_server.Start();
            BeginAccept();
            return true;
        }

        public void Stop()
        {
            m_server.Stop();
            m_server = null;
        }

        public void BindTCPFunctionCode(OgreTCPMessage msg)
        {
            // Binding another message with the same code replaces the earlier one.
            m_tcp_msg_map[msg.FunctionCode] = msg;
        }
    }
}
