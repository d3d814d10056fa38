using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Xunit;

namespace SOLLAVEX.CRM.Tests
{
	/// <summary>
	/// Starts the stand-in server on 127.0.0.1:8091 with data.xml, in pages of two records so lookups page
	/// through queryMore, points the plug-in's login URL setting at it, and keeps the INI, log and trial files
	/// in a folder of its own.
	/// </summary>
	public sealed class PluginFixture : IDisposable
	{
		public const string Section = "Salesforce Plug-in";
		public const int ListenerPort = 15534;

		private readonly StringWriter output = new StringWriter();

		public PluginFixture()
		{
			ConfigFolder = Path.Combine(Path.GetTempPath(), "salesforce-plugin-tests-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);

			string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
			Server = new SalesforceServer.Server(dataFile, 8091, 2);
			Server.Output = TextWriter.Synchronized(output);
			Server.Start();

			// The test runner's AppDomain reads no .config under Mono: the setting is set where the plug-in reads it
			var settings = typeof(SalesforcePlugin).Assembly.GetType("SOLLAVEX.CRM.Properties.Settings");
			var defaultSettings = (SettingsBase)settings.GetProperty("Default").GetValue(null);
			defaultSettings["SOLLAVEX_CRM_enterprise_SforceService"] = Server.LoginUrl;
		}

		public string ConfigFolder { get; private set; }

		public SalesforceServer.Server Server { get; private set; }

		/// <summary>
		/// What the server printed so far.
		/// </summary>
		public string Output
		{
			get
			{
				lock (Server.Output)
				{
					return output.ToString();
				}
			}
		}

		/// <summary>
		/// Writes a new INI file: the first org's user, the listener's port, and the given keys.
		/// </summary>
		public ConfigurationManager ResetConfiguration(params string[] keyValues)
		{
			var configuration = new ConfigurationManager("BRIVOLIA CRM Integration.ini");
			File.Delete(configuration.FilePath);
			configuration.SetValue(Section, "UserName", "tester@example.com");
			configuration.SetCryptedValue(Section, "Password", "secret");
			configuration.SetValue(Section, "SecurityToken", "TOKEN1");
			configuration.SetValue(Section, "OutboundCallsPort", ListenerPort.ToString());
			for (int i = 0; i < keyValues.Length; i += 2)
			{
				configuration.SetValue(Section, keyValues[i], keyValues[i + 1]);
			}
			return configuration;
		}

		/// <summary>
		/// Waits up to ten seconds for a condition that the plug-in's asynchronous calls make true.
		/// </summary>
		public static bool Eventually(Func<bool> condition)
		{
			for (int i = 0; i < 100 && !condition(); i++)
			{
				Thread.Sleep(100);
			}
			return condition();
		}

		/// <summary>
		/// Sends a request to the click-to-call listener in one write and returns its whole answer.
		/// </summary>
		public static string Request(string request)
		{
			using (var client = new TcpClient("127.0.0.1", ListenerPort))
			{
				var stream = client.GetStream();
				byte[] bytes = Encoding.ASCII.GetBytes(request);
				stream.Write(bytes, 0, bytes.Length);
				using (var reader = new StreamReader(stream, Encoding.UTF8))
				{
					return reader.ReadToEnd();
				}
			}
		}

		public static bool IsListening()
		{
			try
			{
				using (new TcpClient("127.0.0.1", ListenerPort))
				{
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}

		public void Dispose()
		{
			Server.Stop();
		}
	}

	[CollectionDefinition("Plugin")]
	public class PluginCollection : ICollectionFixture<PluginFixture>
	{
	}

	/// <summary>
	/// The plug-in as the host program holds it: created on the test's thread, which gets the
	/// configuration control's Windows Forms context, and called from a worker thread of its own.
	/// </summary>
	public sealed class Host : IDisposable
	{
		public Host()
		{
			Plugin = new SalesforcePlugin();
		}

		public IPlugin Plugin { get; private set; }

		public T Call<T>(Func<IPlugin, T> call)
		{
			T result = default(T);
			Exception error = null;
			var worker = new Thread(() =>
			{
				try
				{
					result = call(Plugin);
				}
				catch (Exception ex)
				{
					error = ex;
				}
			});
			worker.Start();
			Assert.True(worker.Join(60000), "The plug-in did not answer within a minute.");
			if (error != null)
			{
				ExceptionDispatchInfo.Capture(error).Throw();
			}
			return result;
		}

		public void Call(Action<IPlugin> call)
		{
			Call(plugin =>
			{
				call(plugin);
				return true;
			});
		}

		public static string Text(string key)
		{
			return LocalizedResourceManager.GetString("Salesforce Plugin", key);
		}

		public void Dispose()
		{
			Call(plugin => plugin.Stop());
		}
	}
}
