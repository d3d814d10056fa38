/*
 * Registers a fixed set of custom phone fields on the Contact and Lead objects through an
 * asynchronous metadata service, then handles the outcome. CreateCustomFields builds the field
 * descriptors and submits them in one create request, passing the descriptor array as the call's
 * user state. The create callback polls status until each request settles; a field that already
 * exists is resent as an update, and any other error is logged. The update callback polls its
 * single request in the same way and logs a failure, so no error ever leaves either callback.
 */
using System;

using SOLLAVEX.CRM.metadata;

namespace SOLLAVEX.CRM
{
    public class FieldCreator
    {
        /// <summary>
        /// Shared service proxy used both to send requests and to poll their status; the
        /// constructor also hooks this object's callbacks onto it.
        /// </summary>
        private MetadataService metadataBinding;

        public FieldCreator(MetadataService metadataBinding)
        {
            this.metadataBinding = metadataBinding;

            // The handlers are attached to the shared binding, so the session builds one
            // FieldCreator beside it and uses it for every start and reload.
            this.metadataBinding.createCompleted += metadataBinding_createCompleted;
            this.metadataBinding.updateCompleted += metadataBinding_updateCompleted;
        }

        /// <summary>
        /// Submits nine descriptors, six for Contact and three for Lead, and returns once the
        /// create request is queued; results arrive later in metadataBinding_createCompleted.
        /// </summary>
        public void CreateCustomFields(int port)
        {
            // Every descriptor receives the same port and its own standard phone field name; the
            // final flag is false for each Contact entry and true for each Lead entry.
            var customFieldDescriptors = new[]
            {
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_AssistantPhone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallAssistantPhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallAssistantPhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallAssistantPhoneLabel"),
                    port, "AssistantPhone", false),
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_Fax",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallFaxDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallFaxHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallFaxLabel"),
                    port, "Fax", false),
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_HomePhone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallHomePhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallHomePhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallHomePhoneLabel"),
                    port, "HomePhone", false),
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_MobilePhone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallMobilePhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallMobilePhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallMobilePhoneLabel"),
                    port, "MobilePhone", false),
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_OtherPhone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallOtherPhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallOtherPhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallOtherPhoneLabel"),
                    port, "OtherPhone", false),
                new CustomFieldDescriptor("Contact", "Call_via_BRIVOLIA_Phone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallPhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallPhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Contact.CallPhoneLabel"),
                    port, "Phone", false),
                new CustomFieldDescriptor("Lead", "Call_via_BRIVOLIA_Fax",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallFaxDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallFaxHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallFaxLabel"),
                    port, "Fax", true),
                new CustomFieldDescriptor("Lead", "Call_via_BRIVOLIA_MobilePhone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallMobilePhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallMobilePhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallMobilePhoneLabel"),
                    port, "MobilePhone", true),
                new CustomFieldDescriptor("Lead", "Call_via_BRIVOLIA_Phone",
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallPhoneDescription"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallPhoneHelpText"),
                    LocalizedResourceManager.GetString("Salesforce Plugin", "SalesforceSession.CustomFieldDescriptor.Lead.CallPhoneLabel"),
                    port, "Phone", true)
            };

            createCustomFields(customFieldDescriptors);
        }

        /// <summary>
        /// Sends the descriptors' CustomField objects in one batch, keeping index order so the
        /// callback can pair result i with descriptor i.
        /// </summary>
        private void createCustomFields(CustomFieldDescriptor[] customFieldDescriptors)
        {
            var metadata = new Metadata[customFieldDescriptors.Length];
            for (var i = 0; i < customFieldDescriptors.Length; i++)
            {
                metadata[i] = customFieldDescriptors[i].CustomField;
            }
            // The descriptor array travels as user state because the create callback needs the
            // original fields to build update requests.
            metadataBinding.createAsync(metadata, customFieldDescriptors);
        }

        /// <summary>
        /// Projects the pending results onto their ids in the same order, which keeps positions
        /// aligned for checkStatus.
        /// </summary>
        private string[] getIdArray(AsyncResult[] asyncResultArray)
        {
            var ids = new string[asyncResultArray.Length];
            for (int i = 0; i < asyncResultArray.Length; i++)
            {
                ids[i] = asyncResultArray[i].id;
            }
            return ids;
        }

        #region Create callback functions

        /// <summary>
        /// Runs when the batch create returns. Reading e.Result rethrows a failure from the async
        /// call, and a missing or mistyped user state leaves customFieldDescriptors null; in both
        /// cases the catch below logs the exception.
        /// </summary>
        private void metadataBinding_createCompleted(object sender, createCompletedEventArgs e)
        {
            try
            {
                var customFieldDescriptors = e.UserState as CustomFieldDescriptor[];
                // One status query covers the whole batch, so result stays indexed like e.Result
                // and the descriptors.
                var result = metadataBinding.checkStatus(getIdArray(e.Result));
                for (var i = 0; i < e.Result.Length; i++)
                {
                    // Blocks the callback's thread until entry i settles. Each retry re-queries
                    // every id, so later entries may already be finished when the loop reaches
                    // them. Entries that finish without an error fall through untouched.
                    while (result[i].state == AsyncRequestState.InProgress)
                    {
                        // The service supplies the wait in seconds: a secondsToWait of 3 sleeps
                        // 3000 ms, and a value of 0 polls again immediately.
                        System.Threading.Thread.Sleep(result[i].secondsToWait * 1000);
                        result = metadataBinding.checkStatus(getIdArray(e.Result));
                    }
                    if (result[i].state == AsyncRequestState.Error)
                    {
                        // A duplicate developer name means the field already exists, so it is
                        // redefined instead of being reported as an error.
                        if (result[i].statusCode == StatusCode.DUPLICATE_DEVELOPER_NAME)
                        {
                            var updateMetadata = new UpdateMetadata();
                            // The existing fullName identifies which field to replace with the
                            // descriptor's current definition.
                            updateMetadata.currentName = customFieldDescriptors[i].CustomField.fullName;
                            updateMetadata.metadata = customFieldDescriptors[i].CustomField;
                            // Each duplicate becomes its own single-item update request, with the
                            // descriptor as user state, which is why the update callback reads
                            // only index 0.
                            metadataBinding.updateAsync(new[] { updateMetadata }, customFieldDescriptors[i]);
                        }
                        else
                            LogHelper.Log("Salesforce.log", string.Format("Custom field creation failed - StatusCode = {0} - Message = {1}", result[i].statusCode, result[i].message));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log("Salesforce.log", "Error creating Salesforce custom fields: " + ErrorHelper.GetErrorDescription(ex));
            }
        }

        #endregion

        #region Update callback functions

        /// <summary>
        /// Handles one update request at a time, as sent by the create callback, and waits for its
        /// final state.
        /// </summary>
        private void metadataBinding_updateCompleted(object sender, updateCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows an error from the update call itself, and the catch
                // below logs it.
                var result = e.Result[0];
                while (result.state == AsyncRequestState.InProgress)
                {
                    System.Threading.Thread.Sleep(result.secondsToWait * 1000);
                    // Polls by the single request id until the state leaves InProgress, sleeping
                    // secondsToWait seconds between checks as in the create callback.
                    result = metadataBinding.checkStatus(new[] { result.id })[0];
                }
                // The exception is caught directly below, so an update error ends up only in the
                // log file.
                if (result.state == AsyncRequestState.Error)
                    throw new ApplicationException(string.Format("Custom field could not be updated - StatusCode = {0} - Message = {1}", result.statusCode, result.message));
            }
            catch (Exception ex)
            {
                // Both the thrown update error and failures of the call or the polling land here,
                // with the same log prefix.
                LogHelper.Log("Salesforce.log", "Error updating Salesforce custom fields: " + ErrorHelper.GetErrorDescription(ex));
            }
        }

        #endregion
    }
}
