// Stands in for the host program's plug-in SDK, which can't be had here.

using System;
using CRMPluginInterface;

namespace CRMPluginInterface
{
	/// <summary>
	/// The direction of a call.
	/// </summary>
	public enum CallTypes
	{
		Inbound,
		Outbound
	}

	/// <summary>
	/// How a call ended.
	/// </summary>
	public enum CallStates
	{
		Successfull,
		Failed
	}
}

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// A finished call, handed to a plug-in to store.
	/// </summary>
	public class CallInformation
	{
		public Contact Contact { get; set; }

		public DateTime Start { get; set; }

		public DateTime End { get; set; }

		public CallTypes CallType { get; set; }

		public CallStates CallState { get; set; }
	}
}
