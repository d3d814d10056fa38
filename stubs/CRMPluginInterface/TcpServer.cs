// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// A TCP server on 127.0.0.1: each connection gets a number, and what it sends is handed to
	/// OnDataArrival chunk by chunk on a background thread; Send answers and closes the connection.
	/// </summary>
	public class TcpServer : IDisposable
	{
		public delegate void DataArrivalHandler(int index, string data);

		/// <summary>
		/// Raised on the connection's background thread with each chunk of text read from it.
		/// </summary>
		public event DataArrivalHandler OnDataArrival;

		private readonly object lockObj = new object();
		private readonly Dictionary<int, TcpClient> connections = new Dictionary<int, TcpClient>();
		private TcpListener listener;
		private int lastIndex;

		/// <summary>
		/// Starts listening on 127.0.0.1.
		/// </summary>
		/// <exception cref="SocketException"> AddressAlreadyInUse when the port is taken. </exception>
		public void Listen(int port)
		{
			// Mono's default (SO_REUSEADDR without SO_REUSEPORT) refuses a port another socket listens on,
			// yet allows listening again while closed connections of ours wait in TIME_WAIT.
			this.listener = new TcpListener(IPAddress.Loopback, port);
			this.listener.Start();

			Thread acceptThread = new Thread(this.Accept);
			acceptThread.IsBackground = true;
			acceptThread.Start(this.listener);
		}

		/// <summary>
		/// Writes the text to the connection and closes it.
		/// </summary>
		/// <exception cref="ObjectDisposedException"> When the connection is already closed. </exception>
		public void Send(int index, string text)
		{
			TcpClient connection;
			lock (this.lockObj)
			{
				if (!this.connections.TryGetValue(index, out connection))
				{
					throw new ObjectDisposedException("Connection " + index);
				}

				this.connections.Remove(index);
			}

			try
			{
				byte[] bytes = Encoding.UTF8.GetBytes(text);
				connection.GetStream().Write(bytes, 0, bytes.Length);
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary>
		/// Stops listening and closes the open connections.
		/// </summary>
		public void Dispose()
		{
			lock (this.lockObj)
			{
				if (this.listener != null)
				{
					this.listener.Stop();
					this.listener = null;
				}

				foreach (TcpClient connection in this.connections.Values)
				{
					connection.Close();
				}

				this.connections.Clear();
			}
		}

		private void Accept(object state)
		{
			TcpListener acceptingListener = (TcpListener)state;

			while (true)
			{
				TcpClient connection;
				try
				{
					connection = acceptingListener.AcceptTcpClient();
				}
				catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
				{
					// The listener was stopped.
					return;
				}

				int index;
				lock (this.lockObj)
				{
					if (this.listener != acceptingListener)
					{
						connection.Close();
						return;
					}

					index = ++this.lastIndex;
					this.connections.Add(index, connection);
				}

				Thread readThread = new Thread(() => this.Read(index, connection));
				readThread.IsBackground = true;
				readThread.Start();
			}
		}

		private void Read(int index, TcpClient connection)
		{
			Decoder decoder = Encoding.UTF8.GetDecoder();
			byte[] buffer = new byte[4096];
			char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];

			try
			{
				NetworkStream stream = connection.GetStream();
				int count;
				while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					int charCount = decoder.GetChars(buffer, 0, count, chars, 0);
					if (charCount > 0)
					{
						this.OnDataArrival?.Invoke(index, new string(chars, 0, charCount));
					}
				}
			}
			catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
			{
				// The connection was closed: by Send, by Dispose or by the other side.
			}

			lock (this.lockObj)
			{
				if (this.connections.Remove(index))
				{
					connection.Close();
				}
			}
		}
	}
}
