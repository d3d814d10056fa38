#pragma warning disable 1591

namespace SOLLAVEX.CRM.enterprise {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:enterprise.soap.sforce.com")]
    public enum DebugLevel {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DebugOnly,
        
        /// <remarks/>
        Db,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fault.enterprise.soap.sforce.com")]
    public enum ExceptionCode {
        
        /// <remarks/>
        API_CURRENTLY_DISABLED,
        
        /// <remarks/>
        API_DISABLED_FOR_ORG,
        
        /// <remarks/>
        CANT_ADD_STANDADRD_PORTAL_USER_TO_TERRITORY,
        
        /// <remarks/>
        CANT_ADD_STANDARD_PORTAL_USER_TO_TERRITORY,
        
        /// <remarks/>
        CIRCULAR_OBJECT_GRAPH,
        
        /// <remarks/>
        CLIENT_NOT_ACCESSIBLE_FOR_USER,
        
        /// <remarks/>
        CLIENT_REQUIRE_UPDATE_FOR_USER,
        
        /// <remarks/>
        CUSTOM_METADATA_LIMIT_EXCEEDED,
        
        /// <remarks/>
        DUPLICATE_VALUE,
        
        /// <remarks/>
        EMAIL_BATCH_SIZE_LIMIT_EXCEEDED,
        
        /// <remarks/>
        EMAIL_TO_CASE_INVALID_ROUTING,
        
        /// <remarks/>
        EMAIL_TO_CASE_LIMIT_EXCEEDED,
        
        /// <remarks/>
        EMAIL_TO_CASE_NOT_ENABLED,
        
        /// <remarks/>
        EXCEEDED_ID_LIMIT,
        
        /// <remarks/>
        EXCEEDED_LEAD_CONVERT_LIMIT,
        
        /// <remarks/>
        EXCEEDED_MAX_SIZE_REQUEST,
        
        /// <remarks/>
        EXCEEDED_MAX_TYPES_LIMIT,
        
        /// <remarks/>
        EXCEEDED_QUOTA,
        
        /// <remarks/>
        FUNCTIONALITY_NOT_ENABLED,
        
        /// <remarks/>
        INACTIVE_OWNER_OR_USER,
        
        /// <remarks/>
        INACTIVE_PORTAL,
        
        /// <remarks/>
        INSUFFICIENT_ACCESS,
        
        /// <remarks/>
        INVALID_ASSIGNMENT_RULE,
        
        /// <remarks/>
        INVALID_BATCH_SIZE,
        
        /// <remarks/>
        INVALID_CLIENT,
        
        /// <remarks/>
        INVALID_CROSS_REFERENCE_KEY,
        
        /// <remarks/>
        INVALID_FIELD,
        
        /// <remarks/>
        INVALID_FILTER_LANGUAGE,
        
        /// <remarks/>
        INVALID_FILTER_VALUE,
        
        /// <remarks/>
        INVALID_ID_FIELD,
        
        /// <remarks/>
        INVALID_LOCALE_LANGUAGE,
        
        /// <remarks/>
        INVALID_LOCATOR,
        
        /// <remarks/>
        INVALID_LOGIN,
        
        /// <remarks/>
        INVALID_NEW_PASSWORD,
        
        /// <remarks/>
        INVALID_OPERATION,
        
        /// <remarks/>
        INVALID_OPERATION_WITH_EXPIRED_PASSWORD,
        
        /// <remarks/>
        INVALID_QUERY_FILTER_OPERATOR,
        
        /// <remarks/>
        INVALID_QUERY_LOCATOR,
        
        /// <remarks/>
        INVALID_QUERY_SCOPE,
        
        /// <remarks/>
        INVALID_REPLICATION_DATE,
        
        /// <remarks/>
        INVALID_SEARCH,
        
        /// <remarks/>
        INVALID_SEARCH_SCOPE,
        
        /// <remarks/>
        INVALID_SESSION_ID,
        
        /// <remarks/>
        INVALID_SOAP_HEADER,
        
        /// <remarks/>
        INVALID_SSO_GATEWAY_URL,
        
        /// <remarks/>
        INVALID_TYPE,
        
        /// <remarks/>
        INVALID_TYPE_FOR_OPERATION,
        
        /// <remarks/>
        LIMIT_EXCEEDED,
        
        /// <remarks/>
        LOGIN_CHALLENGE_ISSUED,
        
        /// <remarks/>
        LOGIN_CHALLENGE_PENDING,
        
        /// <remarks/>
        LOGIN_DURING_RESTRICTED_DOMAIN,
        
        /// <remarks/>
        LOGIN_DURING_RESTRICTED_TIME,
        
        /// <remarks/>
        LOGIN_MUST_USE_SECURITY_TOKEN,
        
        /// <remarks/>
        MALFORMED_ID,
        
        /// <remarks/>
        MALFORMED_QUERY,
        
        /// <remarks/>
        MALFORMED_SEARCH,
        
        /// <remarks/>
        MISSING_ARGUMENT,
        
        /// <remarks/>
        NOT_MODIFIED,
        
        /// <remarks/>
        NO_SOFTPHONE_LAYOUT,
        
        /// <remarks/>
        NUMBER_OUTSIDE_VALID_RANGE,
        
        /// <remarks/>
        OPERATION_TOO_LARGE,
        
        /// <remarks/>
        ORG_LOCKED,
        
        /// <remarks/>
        ORG_NOT_OWNED_BY_INSTANCE,
        
        /// <remarks/>
        PASSWORD_LOCKOUT,
        
        /// <remarks/>
        PORTAL_NO_ACCESS,
        
        /// <remarks/>
        QUERY_TIMEOUT,
        
        /// <remarks/>
        QUERY_TOO_COMPLICATED,
        
        /// <remarks/>
        REQUEST_LIMIT_EXCEEDED,
        
        /// <remarks/>
        REQUEST_RUNNING_TOO_LONG,
        
        /// <remarks/>
        SERVER_UNAVAILABLE,
        
        /// <remarks/>
        SSO_SERVICE_DOWN,
        
        /// <remarks/>
        TOO_MANY_APEX_REQUESTS,
        
        /// <remarks/>
        TRIAL_EXPIRED,
        
        /// <remarks/>
        UNKNOWN_EXCEPTION,
        
        /// <remarks/>
        UNSUPPORTED_API_VERSION,
        
        /// <remarks/>
        UNSUPPORTED_CLIENT,
    }
}

#pragma warning restore 1591
