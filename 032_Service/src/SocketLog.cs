/*
 * Broadcasts log text to every local client connected to a loopback TCP port, and lets those
 * clients switch the broadcast of messages and of exception dumps on or off. Creating the
 * singleton starts a listener thread, which accepts connections and starts one reader thread per
 * client. Readers handle text commands and echo other input. SendLog and SendExeption check their
 * switch and pass the text to SendStr. SendStr writes to each connected socket under the shared
 * lock and drops sockets whose send fails.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Security;
using System.Threading;
using System.Data.Common;
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace Service
{
    class SocketLog
    {
        static SocketLog instance = null;
        /// <summary>
        /// Guards both singleton creation and SendStr's walk over sockList.
        /// </summary>
        static object lockObj = new object();

        public static SocketLog Instance {
            get 
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new SocketLog();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Added by the accept loop and removed only by SendStr after a failed send; a reader
        /// thread ending does not remove its socket.
        /// </summary>
        List<Socket> sockList = new List<Socket>();

        /// <summary>
        /// Both switches start on and are shared by all clients, so a toggle from one client
        /// affects everyone.
        /// </summary>
        bool enableSendLog = true;
        bool enableSendExeption = true;

        SocketLog()
        {
            // The listener starts as soon as the first log line needs the instance.
            MyThread thread = new MyThread(new ThreadStart(Run));
            thread.Start();
        }

        void Run()
        {
            Socket fSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            fSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // The port is LogPort from settings, or 9500 without it, and a non-service process
            // adds one. A service and a UI on one machine therefore listen on 9500 and 9501. A
            // non-numeric LogPort throws FormatException here.
            int port = 9500;
            string localPort = ServiceUtil.Instance.GetAppSetting("LogPort");
            if (localPort != null)
                port = Convert.ToInt32(localPort);

            if (!ServiceUtil.Instance.IsRunAsService)
                port++;

            // Bound to loopback, so only processes on this machine can connect.
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Loopback, port);
            fSocket.Bind(localEndPoint);
            fSocket.Listen(100); 
           
            while (true)
            {
                Socket acceptedSocket = fSocket.Accept();
                sockList.Add(acceptedSocket);

                MyThread thread = new MyThread(new ParameterizedThreadStart(ConnectionRead));
                thread.Start(acceptedSocket);

                // Waits one second after each accepted client before accepting the next.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Each Receive result is compared whole with the command words, so a command is recognized
        /// only when it arrives alone in one read, with no trailing newline. Any error, such as an
        /// abrupt disconnect, ends the loop silently.
        /// </summary>
        void ConnectionRead(Object obj)
        {
            try
            {
                Socket acSock = obj as Socket;
                // At most 1024 bytes are read per call, so longer input is decoded piece by piece,
                // and a UTF-8 character split at the boundary decodes to replacement characters.
                byte[] buffer = new byte[1024];
                int iRecv = 0;
                while ((iRecv = acSock.Receive(buffer)) > 0)
                {
                    string re = Encoding.UTF8.GetString(buffer, 0, iRecv);
                    if (re == "enableSendLog")
                    {
                        enableSendLog = true;
                        SendStr("enableSendLog = true");
                    }
                    else if(re == "enableSendExeption")
                    {
                        enableSendExeption = true;
                        SendStr("enableSendExeption = true");
                    }
                    
                    if (re == "disableSendLog")
                    {
                        enableSendLog = false;
                        SendStr("enableSendLog = false");
                    }
                    else if (re == "disableSendExeption")
                    {
                        enableSendExeption = false;
                        SendStr("enableSendExeption = false;");
                    }
                    else if (re == "menu")
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine();
                        sb.AppendLine("----------------------------------");
                        sb.AppendLine("enableSendLog");
                        sb.AppendLine("enableSendExeption");
                        sb.AppendLine("disableSendLog");
                        sb.AppendLine("disableSendExeption");
                        SendStr(sb.ToString());
                    }
                    else
                    {
                        // Replies go through SendStr, so they reach every connected client, not
                        // only the sender.
                        SendStr(re);
                    }
                    Console.WriteLine(re);
                }
            }
            catch
            {
            }
            Console.WriteLine("ConnectionRead Thread Exit");
        }

        /// <summary>
        /// Frames each message as a 4-byte length from BitConverter, in the machine's byte order,
        /// followed by the UTF-8 bytes. For "abc" that is the length 3, then three bytes.
        /// </summary>
        void SendStr(string log)
        {
            bool lockTaken = false;
            try
            {
                // The lockTaken flag makes the finally block exit only a lock that was actually
                // entered.
                Monitor.Enter(lockObj, ref lockTaken);

                try
                {
                    if (sockList.Count > 0)
                    {
                        byte[] logBytes = Encoding.UTF8.GetBytes(log);
                        int len = logBytes.Length;

                        Byte[] bytes = BitConverter.GetBytes(len);//int 4 byte

                        // Failed sockets are collected and removed after the loop, because
                        // removing from sockList while enumerating it would throw.
                        List<Socket> removeList = null;
                        foreach (var item in sockList)
                        {
                            Socket sock = item;
                            try
                            {
                                sock.Send(bytes);
                                sock.Send(logBytes);
                            }
                            catch
                            {
                                if (removeList == null)
                                    removeList = new List<Socket>();
                                removeList.Add(sock);
                            }
                        }

                        if (removeList != null)
                        {
                            foreach (var item in removeList)
                            {
                                Socket sock = item;
                                sock.Close();
                                sockList.Remove(sock);
                            }
                        }
                    }
                }
                catch
                {
                }

            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        public void SendLog(string log)
        {
            // The switch is read without the lock, so a toggle from a reader thread applies to
            // later calls.
            if (!enableSendLog)
                return;

            SendStr(log);
        }

        public void SendExeption(string log)
        {
            if (!enableSendExeption)
                return;

            SendStr(log);
        }
    }
}
