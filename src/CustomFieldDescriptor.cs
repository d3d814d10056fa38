using System.Globalization;

using metadata = SOLLAVEX.CRM.metadata;

namespace SOLLAVEX.CRM
{
    /// <summary>
    /// Describes one click-to-call custom field: a text formula field on Contact or Lead whose
    /// value is a link to the plug-in's local listener. Clicking the link makes the browser send
    /// GET /?UserAccount=...&amp;Destination=...&amp;ContactId=... (LeadId= on leads) to
    /// http://localhost:port/, which SalesforcePlugin.tcpServer_OnDataArrival turns into an
    /// outbound call request.
    /// </summary>
    public class CustomFieldDescriptor
    {
        private readonly metadata.CustomField customField;

        /// <param name="objectName">The object the field is added to: "Contact" or "Lead".</param>
        /// <param name="fieldName">The field's name without the "__c" suffix.</param>
        /// <param name="description">The field's description.</param>
        /// <param name="helpText">The field's inline help text.</param>
        /// <param name="label">The field's label.</param>
        /// <param name="port">The local port the plug-in listens on (OutboundCallsPort).</param>
        /// <param name="phoneField">The record's phone field that is dialled, e.g. "MobilePhone".</param>
        /// <param name="isLead">True for a Lead field (LeadId=), false for a Contact field (ContactId=).</param>
        public CustomFieldDescriptor(string objectName, string fieldName, string description, string helpText, string label, int port, string phoneField, bool isLead)
        {
            customField = new metadata.CustomField();
            customField.fullName = objectName + "." + fieldName + "__c";
            customField.label = label;
            customField.description = description;
            customField.inlineHelpText = helpText;
            customField.type = metadata.FieldType.Text;
            customField.typeSpecified = true;
            customField.formula = buildFormula(port, phoneField, isLead);
        }

        /// <summary>
        /// The field definition sent to the metadata service by FieldCreator.
        /// </summary>
        public metadata.CustomField CustomField
        {
            get { return customField; }
        }

        /// <summary>
        /// Builds HYPERLINK(url, phone) where url is
        /// "http://localhost:port/?UserAccount=" &amp; $User.Username &amp; "&amp;Destination=" &amp; phone &amp; "&amp;ContactId=" &amp; Id.
        /// The query has exactly the three parameters the listener expects, so split on '?' and
        /// '&amp;' the path gives four parts. Values are not URL-encoded: the browser sends the
        /// spaces of a phone number as %20, and the listener decodes each parameter.
        /// </summary>
        private static string buildFormula(int port, string phoneField, bool isLead)
        {
            string url = string.Format(
                CultureInfo.InvariantCulture,
                "\"http://localhost:{0}/?UserAccount=\" & $User.Username & \"&Destination=\" & {1} & \"&{2}=\" & Id",
                port,
                phoneField,
                isLead ? "LeadId" : "ContactId");

            return string.Format(CultureInfo.InvariantCulture, "HYPERLINK({0}, {1})", url, phoneField);
        }
    }
}
