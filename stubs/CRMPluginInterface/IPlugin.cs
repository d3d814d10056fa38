// Stands in for the host program's plug-in SDK, which can't be had here.

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// Raised by a plug-in to ask the host to dial a contact.
	/// </summary>
	public delegate void OutboundCallRequestHandler(object sender, Contact contact);

	/// <summary>
	/// The interface the host loads plug-ins through.
	/// </summary>
	public interface IPlugin
	{
		void Start();
		void Stop();
		string GetName();
		System.Drawing.Icon GetIcon();
		PluginConfigurationControl GetConfigurationControl();
		void ReloadConfiguration();
		bool HasToStoreCallInformation { get; set; }
		Contact GetContactInformation(string contactNumber);
		void ShowContactRecord(Contact contact);
		void CreateContactRecord(Contact contact);
		void StoreCallInformation(CallInformation callInformation);
		void VerifyPluginState();
		string GetAdditionalWorkingStatusInformation();
		event OutboundCallRequestHandler OnOutboundCallRequest;
	}
}
