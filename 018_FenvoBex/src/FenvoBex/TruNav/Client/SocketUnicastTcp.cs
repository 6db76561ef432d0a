/*
 * Sends one byte message per call to a fixed remote TCP endpoint over IPv4 and reports the outcome
 * through events rather than by throwing. Each Send opens a fresh connection, writes the bytes,
 * closes, then raises CommandSucceeded. Any exception from those steps is wrapped in a formatted
 * message carrying the thread name and raised through CommandFailed. The endpoint and thread name
 * are set once in the constructor and shared by every call.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace FenvoBex.TruNav.Client
{
    public class SocketUnicastTcp
    {
        #region Private Fields

        /// <summary>
        /// Built once from the constructor's address and port; every Send connects here and hands
        /// it to the event handlers.
        /// </summary>
        private IPEndPoint _remoteEndPoint;

        // Thread name
        private String _threadName;

        #endregion

        #region Constructors

        public SocketUnicastTcp(
            String threadName,
            IPAddress remoteAddress,
            Int32 remotePort)
        {
            // Used only as the first format argument of the failure messages.
            _threadName = threadName;
            _remoteEndPoint = new IPEndPoint(remoteAddress, remotePort);
        }

        #endregion

        public void Send(String commandName, byte[] message, HardwareInfo hardwareInfo)
        {
            // A new client per call, so no connection is kept between sends.
            var client = new TcpClient(AddressFamily.InterNetwork);
            try
            {
                client.Connect(_remoteEndPoint);

                // Writes the buffer on the underlying socket; no reply is read.
                client.Client.Send(message);

                client.Close();

                // Raised inside the try, so an exception from a success handler is caught below
                // and reported through CommandFailed.
                FireCommandSucceeded(commandName, hardwareInfo, _remoteEndPoint, message);
            }
            catch (SocketException exception)
            {
                // Error code 10060 gets the not-responding message and any other socket error the
                // generic socket one; both keep the original as inner exception.
                if (exception.ErrorCode == 10060)
                {
                    var text = string.Format(BuildResources.UnicastTcp_TargerMachineNotResponding, _threadName, exception.Message);
                    FireCommandFailed(commandName, hardwareInfo, _remoteEndPoint, new Exception(text, exception));
                }
                else
                {
                    var text = string.Format(BuildResources.UnicastTcp_SocketException, _threadName, exception.Message);
                    FireCommandFailed(commandName, hardwareInfo, _remoteEndPoint, new Exception(text, exception));
                }
            }
            catch (Exception exception)
            {
                var text = string.Format(BuildResources.UnicastTcp_GeneralException, _threadName, exception.Message);
                FireCommandFailed(commandName, hardwareInfo, _remoteEndPoint, new Exception(text, exception));
            }
            finally
            {
                // Runs on every path, so the client is closed even when Connect throws.
                client.Close();
            }
        }

        #region Events

        public event ExceptionHandler Exception;

        private void FireException(Exception ex)
        {
            // With no subscribers, raising does nothing.
            if (Exception != null)
                Exception(ex);
        }

        public delegate void ExceptionHandler(Exception ex);

        public event CommandFailedHandler CommandFailed;

        private void FireCommandFailed(
            String commandName,
            HardwareInfo hardware,
            IPEndPoint endPoint,
            Exception ex)
        {
            // Handlers get the wrapped exception, whose inner exception is the original.
            if (CommandFailed != null)
                CommandFailed(commandName, hardware, endPoint, ex);
        }

        public delegate void CommandFailedHandler(
            String commandName,
            HardwareInfo hardware,
            IPEndPoint endPoint,
            Exception ex);

        public event CommandSucceededHandler CommandSucceeded;

        private void FireCommandSucceeded(
            String commandName,
            HardwareInfo hardware,
            IPEndPoint endPoint,
            byte[] bytes)
        {
            if (CommandSucceeded != null)
                CommandSucceeded(commandName, hardware, endPoint, bytes);
        }

        public delegate void CommandSucceededHandler(
            String commandName,
            HardwareInfo hardware,
            IPEndPoint endPoint,
            byte[] bytes);

        #endregion
    }
}
